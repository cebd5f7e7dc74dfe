using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AdvancedHMICS.Tests
{
    /// <summary>The jobs that run between the board and the main window, through real ptys.</summary>
    public class BoardTests
    {
        /// <summary>
        /// The tests find this file, and the PQM files, in the working directory under the whole
        /// backslashed string as one Linux file name. Its name is the model and lot that the CSV
        /// row shows.
        /// </summary>
        private const string DataFile = @"C:\BraranexDAQ\Data\GP13F527M050_8X17AAV.csv";

        // Inputs are handled once the board shows the registered HW ID, which changedID writes to it.
        private static void Registered(Station station)
        {
            // Waits until the status ends in OK and the ID label reads 12, so the steps that
            // follow start from a registered station.
            Station.Register("12");
            Assert.True(Station.Pump(() => station.Text("lblMFStatus").EndsWith("OK") && station.Text("bslblID") == "12"));
        }

        // A registered station with a motor at 180 (x 0.01 A), 12.4 V and speed 50123, IN0 on.
        private static void Running(Station station)
        {
            Registered(station);
            // 40016 and 40017 are shown at 0.01 of their value, so 18000 gives "180" and 1240
            // gives "12.4". 40018 and 40019 together must give nowSpeed 50123, and 40006 is IN0.
            station.Board[40016] = 18000;
            station.Board[40017] = 1240;
            station.Board[40018] = 50;
            station.Board[40019] = 123;
            station.Board[40006] = 1;
            // Waiting on the last-polled values as well as IN0 lets the callers assert on labels
            // at once, without pumping again.
            Assert.True(Station.Pump(() => Station.Get<int>(station.Form, "nowSpeed") == 50123 && station.Text("nmlblIN0") == "1"));
        }

        [Fact]
        public void OnlyARegisteredPcWritesToTheBoard()
        {
            using (Station station = new Station())
            {
                int writes = 0;
                // Written is raised on the board's server thread, so the count is raised with
                // Interlocked rather than a plain increment.
                station.Board.Written += (register, value) => Interlocked.Increment(ref writes);
                Assert.True(Station.Pump(() => station.Text("lblMFStatus").Contains("PC App Wrong Register!!!") && station.Text("lblIN0") == "0"));
                Station.Click(station.Form, "btnOUT0_Click");
                // Six seconds of pumping gives any write from the click, or from polling, time to
                // reach the board before the count is checked.
                Station.Pump(6000);
                Assert.Equal(0, writes);

                Registered(station);
                // Once registered, the program writes 50 to 40031 on its own. The 12-second limit
                // waits longer than the default.
                Assert.True(Station.Pump(() => station.Board[40031] == 50, 12000));
            }
        }

        [Fact]
        public void LabelsShowTheBoardRegisters()
        {
            using (Station station = new Station())
            {
                // Set before Running, so these values are already on the board when the ADC labels
                // first read them, and they are shown unscaled.
                station.Board[40014] = 77;
                station.Board[40015] = 88;
                Running(station);
                Assert.Equal("180", station.Text("bslblCurrent"));
                Assert.Equal("12.4", station.Text("bslblVotage"));
                Assert.Equal("77", station.Text("nmlblAdc0"));
                Assert.Equal("88", station.Text("nmlblAdc1"));
                Assert.Equal("1", station.Text("nmlblIN0"));
            }
        }

        [Fact]
        public void InputZeroResetsTheCycle()
        {
            using (Station station = new Station())
            {
                Registered(station);
                // IN0 is raised and seen by the form first, so setting it to 0 later is a change
                // that the form notices.
                station.Board[40006] = 1;
                Assert.True(Station.Pump(() => station.Text("nmlblIN0") == "1"));
                // These registers hold 3 before the reset, so finding 0 afterwards shows that the
                // reset wrote each one.
                foreach (int register in new[] { 40001, 40016, 40017, 40018, 40021 })
                {
                    station.Board[register] = 3;
                }
                station.Board[40006] = 0;
                // The program setting 40002 (the register that OUT0's button toggles) to 1 marks
                // that the reset has run, so the registers are compared only after it.
                Assert.True(Station.Pump(() => station.Board[40002] == 1));
                Assert.Equal(new ushort[] { 0, 0, 0, 0, 0 }, new[] { 40001, 40016, 40017, 40018, 40021 }.Select(r => station.Board[r]));
                Assert.False(Station.Get<CheckBox>(station.Form, "chkChn2").Enabled);
            }
        }

        [Fact]
        public void InputSevenPicksTheChannel()
        {
            using (Station station = new Station())
            {
                Registered(station);
                CheckBox one = Station.Get<CheckBox>(station.Form, "chkChn1");
                CheckBox two = Station.Get<CheckBox>(station.Form, "chkChn2");
                station.Board[40013] = 2;
                Assert.True(Station.Pump(() => two.Checked && !one.Checked));
                Assert.Equal("2", Station.Get<string>(station.Form, "paraChannel"));
                // Switching back and forth checks that choosing either channel clears the other
                // box.
                station.Board[40013] = 1;
                Assert.True(Station.Pump(() => one.Checked && !two.Checked));
                station.Board[40013] = 2;
                Assert.True(Station.Pump(() => two.Checked));
                // Another value clears both boxes; channelChoice then falls back to channel 1.
                station.Board[40013] = 5;
                // Waiting for the label first makes sure the value 5 was read before the boxes are
                // checked.
                Assert.True(Station.Pump(() => station.Text("nmlblIN7") == "5"));
                Assert.True(Station.Pump(() => one.Checked && !two.Checked && Station.Get<string>(station.Form, "paraChannel") == "1"));
            }
        }

        [Fact]
        public void EachResultIsShownAndWrittenOnce()
        {
            using (Station station = new Station())
            {
                Running(station);
                // No result has been given yet, so no data file may exist.
                Assert.False(File.Exists(DataFile));

                // 40021 is the result register: 3 shows TESTING, 1 gives OK and 2 gives NG.
                station.Board[40021] = 3;
                Assert.True(Station.Pump(() => station.Text("lblResult1") == "TESTING"));
                station.Board[40021] = 1;
                Assert.True(Station.Pump(() => station.Text("lblResultCounter") == "1"));
                Assert.Equal("OK", station.Text("lblResult1"));
                Assert.Equal(Color.Green, Station.Get<GroupBox>(station.Form, "grResult1").BackColor);
                // Gives the form time to write the CSV and PQM files before they are read.
                Station.Pump(1500);
                string[] rows = File.ReadAllLines(DataFile);
                Assert.Equal("DATE,TIME,MODEL,LOT,SN,CHANNEL,SPEED,VOLTAGE,CURRENT,RESULT", rows[0]);
                Assert.Equal(2, rows.Length);
                // SN is empty because txtSN was never filled. Channel 1, speed 50123, voltage 12.4
                // and current 180 come from Running.
                Assert.EndsWith(",GP13F527M050,8X17AAV,,1,50123,12.4,180,OK", rows[1]);
                string[] pqm = File.ReadAllLines(Directory.GetFiles(".", @"C:\BraranexDAQ\PQM\GP13F527M050_*.txt").Single());
                Assert.Equal("#INSPECT#", pqm[0]);
                Assert.EndsWith(",NCVH,VH12,GREENPLANET,AA,EI01,E-TESTER4,GP13F527M050,8X17AAV,,INITIAL", pqm[1]);
                // Each measured value gets its own line in the PQM file, and JUDGMENT carries 1
                // for an OK result.
                Assert.Equal(new[] { "SPEED,50123,OK", "VOL,12.4,OK", "CURRENT,180,OK", "JUDGMENT,1,OK" }, pqm.Skip(2));

                station.Board[40006] = 0;
                // Dropping IN0 makes the program clear 40021 and the result label.
                Assert.True(Station.Pump(() => station.Board[40021] == 0 && station.Text("lblResult1") == "--"));
                Station.Pump(1500);
                // After the reset, the counter and the row count stay the same, so a result is
                // counted and written only once.
                Assert.Equal("1", station.Text("lblResultCounter"));
                Assert.Equal(2, File.ReadAllLines(DataFile).Length);
                station.Board[40016] = 18000;
                // 1300 at 0.01 is 13, shown as "13" with no decimals. 40019 still holds 123 from
                // Running.
                station.Board[40017] = 1300;
                station.Board[40018] = 50;
                station.Board[40006] = 1;
                Assert.True(Station.Pump(() => station.Text("nmlblIN0") == "1" && station.Text("bslblVotage") == "13"));
                station.Board[40021] = 2;
                Assert.True(Station.Pump(() => station.Text("lblResultCounter") == "2"));
                Assert.Equal("NG", station.Text("lblResult1"));
                Assert.Equal(Color.Red, Station.Get<GroupBox>(station.Form, "grResult1").BackColor);
                // Each result writes its own PQM file, so after the NG result there are two.
                Assert.True(Station.Pump(() => Directory.GetFiles(".", @"C:\BraranexDAQ\PQM\*").Length == 2));
                Assert.EndsWith(",13,180,NG", File.ReadAllLines(DataFile)[2]);
            }
        }

        [Fact]
        public void OutputButtonsToggleTheirRegisters()
        {
            using (Station station = new Station())
            {
                Registered(station);
                for (int output = 0; output < 4; output++)
                {
                    Station.Click(station.Form, "btnOUT" + output + "_Click");
                    Assert.True(Station.Pump(() => station.Board[40002 + output] == 1));
                    Station.Click(station.Form, "btnOUT" + output + "_Click");
                    Assert.True(Station.Pump(() => station.Board[40002 + output] == 0));
                }
            }
        }

        [Fact]
        public void InputsAreHandledWhileTheBoardShowsTheRegisteredHardwareId()
        {
            using (Station station = new Station())
            {
                Registered(station);
                // Registration wrote the HW ID 12 to 40020.
                Assert.Equal(12, station.Board[40020]);
                station.Board[40006] = 1;
                Assert.True(Station.Pump(() => station.Text("nmlblIN0") == "1"));

                // A different ID on the board clears HWIDRight. The raw lblIN0 still follows the
                // board, but nmlblIN0 keeps "1", so inputs are no longer handled.
                station.Board[40020] = 5;
                Assert.True(Station.Pump(() => !Station.Get<bool>(station.Form, "HWIDRight")));
                station.Board[40006] = 0;
                Assert.True(Station.Pump(() => station.Text("lblIN0") == "0"));
                Station.Pump(1000);
                Assert.Equal("1", station.Text("nmlblIN0"));
            }
        }

        [Fact]
        public void ScannedTextIsAppendedWhenBarcodeIsEnabled()
        {
            using (Station station = new Station(ports: false))
            {
                // Without ports, the scanner port cannot open.
                Assert.True(Station.Pump(() => station.Text("lblBCStatus") == "Disconnected"));
            }
            using (Station station = new Station())
            {
                Assert.True(Station.Pump(() => station.Text("lblBCStatus") == "Connected"));
                Scan(station, "SN12");
                Scan(station, "34");
                Assert.Equal("SN1234", station.Text("txtSN"));
                Station.Get<CheckBox>(station.Form, "ChkEnableBarcode").Checked = false;
                Scan(station, "X");
                Assert.Equal("SN1234", station.Text("txtSN"));
            }
        }

        // Writes real bytes to the scanner's end, then raises DataReceived, which Mono never does itself.
        private static void Scan(Station station, string code)
        {
            // "scanner" is opened in the working directory and written like a file.
            using (FileStream scanner = new FileStream("scanner", FileMode.Open, FileAccess.Write))
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);
                scanner.Write(bytes, 0, bytes.Length);
            }
            SerialPort port = Station.Get<SerialPort>(station.Form, "serialPort2");
            // Waits until every byte is in the port's buffer, so the handler reads the whole code
            // in one event.
            Assert.True(Station.Pump(() => port.BytesToRead == code.Length));
            // SerialDataReceivedEventArgs has no public constructor, and OnDataReceived is not
            // public, so both are reached by reflection.
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(port, new[] { args });
        }
    }
}
