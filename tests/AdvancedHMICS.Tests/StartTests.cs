/*
 * Checks what MainForm's constructor does at start-up with the files in the station folder: which
 * config values reach the labels and the board's serial port, and how daily.txt's date and counter
 * are kept or reset. Each test builds a Station with no ports and no form, writes or leaves out a
 * file, and then constructs the form itself so the file is already in place when the constructor
 * reads it.
 */
using System;
using System.IO;
using AdvancedHMIDrivers;
using Xunit;

namespace AdvancedHMICS.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsTheFilesAndKeepsTheCounterOnTheSameDay()
        {
            using (Station station = new Station(ports: false, form: false))
            {
                // A daily file dated today with counter 7 must be kept as it is: the label shows 7
                // and the file is unchanged afterwards.
                File.WriteAllText(Station.Daily, Station.DailyFile(DateTime.Now, 7));
                station.Form = new MainForm();
                Assert.Equal("GP13F527M050", station.Text("lblModel"));
                Assert.Equal("8X17AAV", station.Text("lblLot"));
                Assert.Equal("59661.59", station.Text("lblMaxSpeed"));
                Assert.Equal(@"C:\BraranexDAQ\PQM", station.Text("lblPQMFolder"));
                Assert.Equal("COM5", station.Text("lblBCCOM"));
                // The board's port is not shown on a label, so it is read from the form's private
                // modbusRTUCom1 field instead.
                Assert.Equal("COM4", Station.Get<ModbusRTUCom>(station.Form, "modbusRTUCom1").PortName);
                Assert.Equal("7", station.Text("lblResultCounter"));
                Assert.Equal(Station.DailyFile(DateTime.Now, 7), File.ReadAllText(Station.Daily));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartResetsTheCounterOnANewDayOrAnEmptyDailyFile(bool empty)
        {
            using (Station station = new Station(ports: false, form: false))
            {
                // A file dated yesterday and an empty file both count as a new day: the counter
                // shows 0 and the file is rewritten for today.
                File.WriteAllText(Station.Daily, empty ? "" : Station.DailyFile(DateTime.Now.AddDays(-1), 7));
                station.Form = new MainForm();
                Assert.Equal("0", station.Text("lblResultCounter"));
                Assert.Equal(Station.DailyFile(DateTime.Now, 0), File.ReadAllText(Station.Daily));
            }
        }

        [Theory]
        [InlineData(null, "COM4")]
        [InlineData("COM7\n", "COM7")]
        public void StartWithoutOrWithAShortInitFileKeepsTheDefaultPorts(string init, string port)
        {
            // With init false the folder has no init.txt unless the test writes one below.
            using (Station station = new Station(ports: false, init: false, form: false))
            {
                if (init != null)
                {
                    File.WriteAllText(Station.Init, init);
                }
                station.Form = new MainForm();
                ModbusRTUCom board = Station.Get<ModbusRTUCom>(station.Form, "modbusRTUCom1");
                // The one-line file changes only the board port; baud rate 9600 and scanner port
                // COM11 are what the form keeps when the file gives no value.
                Assert.Equal(new object[] { port, 9600, "COM11" }, new object[] { board.PortName, board.BaudRate, station.Text("lblBCCOM") });
            }
        }
    }
}
