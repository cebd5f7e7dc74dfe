/*
 * xUnit tests for the settings side: each builds a Station, with or without serial ports and a
 * main form, then presses SettingsForm, Login or MainForm buttons by handler name through
 * Station.Click. Field and Type read and set a control's Text by field name, bypassing the UI.
 * They check the spec, COM and registration files that the buttons write, and a fresh MainForm or
 * AutoResetSpec reloads those files to show that the form reads back what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AdvancedHMICS.Tests
{
    /// <summary>The jobs of the settings side: counter reset, Login, spec, PQM, COM and registration.</summary>
    public class SettingsTests
    {
        private static string Field(SettingsForm settings, string name)
        {
            return Station.Get<Control>(settings, name).Text;
        }

        private static void Type(SettingsForm settings, string name, string text)
        {
            Station.Get<Control>(settings, name).Text = text;
        }

        [Fact]
        public void ResetCounterWritesZero()
        {
            // No main form is built yet, so the daily file can be written before MainForm reads it
            // in its constructor.
            using (Station station = new Station(ports: false, form: false))
            {
                DateTime today = DateTime.Now;
                // The file holds today's date and a counter of 7, so the reset must rewrite it
                // with 0 for the same date.
                File.WriteAllText(Station.Daily, Station.DailyFile(today, 7));
                station.Form = new MainForm();
                Station.Click(station.Form, "btnResetCounter_Click");
                Assert.Equal("0", station.Text("lblResultCounter"));
                Assert.Equal(Station.DailyFile(today, 0), File.ReadAllText(Station.Daily));
            }
        }

        [Theory]
        [InlineData("2", true)]
        [InlineData("1", false)]
        public void SettingsButtonOpensLoginThenSettings(string typed, bool registerShown)
        {
            using (Station station = new Station(ports: false))
            {
                Station.Click(station.Form, "btnSettings_Click");
                Login login = Application.OpenForms.OfType<Login>().Single();
                Station.Get<TextBox>(login, "txtPassword").Text = typed;
                Station.Click(login, "btnOK_Click");
                // Pressing OK closes Login in either case and opens SettingsForm.
                Assert.Empty(Application.OpenForms.OfType<Login>());
                using (SettingsForm settings = Application.OpenForms.OfType<SettingsForm>().Single())
                {
                    // Pump returns false when the 1.5-second limit passes, which is the expected
                    // answer for password "1".
                    Assert.Equal(registerShown, Station.Pump(() => Station.Get<GroupBox>(settings, "grpRegister").Visible, 1500));
                }
            }
        }

        [Fact]
        public void SpecResetAndSaveWriteTheFileThatMainFormLoads()
        {
            using (Station station = new Station(ports: false))
            using (SettingsForm settings = new SettingsForm())
            {
                // The file list is taken first, so neither save may add a file: the first save
                // must write nothing, and the second only overwrites the spec file.
                string[] before = Directory.GetFiles(".");
                Station.Click(settings, "btnParameterReset_Click");
                Type(settings, "txtParameterLot", "LOT2");
                // With no setting name typed, the save produces a message instead of writing.
                Assert.NotNull(Station.Message(() => Station.Click(settings, "btnControllerSave_Click")));
                Assert.Equal(before, Directory.GetFiles("."));

                Type(settings, "txtSettingName", Station.Spec);
                Station.Click(settings, "btnControllerSave_Click");
                Assert.Equal(before, Directory.GetFiles("."));
                Assert.Equal(20, File.ReadAllLines(Station.Spec).Length);
                // AutoResetSpec reloads the saved spec into MainForm, whose labels show the typed
                // lot and the defaults from the reset, such as 12.35 and 50.
                Station.Call(station.Form, "AutoResetSpec");
                Assert.Equal("LOT2", station.Text("lblLot"));
                Assert.Equal(Field(settings, "txtParameterSpecFile"), station.Text("lblSpec"));
                Assert.Equal("12.35", station.Text("lblMinVotage"));
                Assert.Equal("50", station.Text("lblCtime"));
            }
        }

        [Fact]
        public void PqmResetAndSaveRewriteTheSpecFile()
        {
            using (new Station(ports: false, form: false))
            using (SettingsForm settings = new SettingsForm())
            {
                Station.Click(settings, "btnParameterReset_Click");
                Type(settings, "txtSettingName", Station.Spec);
                Type(settings, "txtPQMPath", "elsewhere");
                Station.Click(settings, "btnPQMReset_Click");
                // The PQM reset puts back the default path over the typed one.
                Assert.Equal(@"C:\BraranexDAQ\PQM", Field(settings, "txtPQMPath"));
                Type(settings, "txtParameterModel", "M2");
                Station.Click(settings, "btnPQMSave_Click");
                string[] lines = File.ReadAllLines(Station.Spec);
                Assert.Equal("M2", lines[0]);
                Assert.Equal(@"C:\BraranexDAQ\PQM", lines[19]);
            }
        }

        [Theory]
        [InlineData("btnSaveComFile_Click")]
        [InlineData("btnNewComFile_Click")]
        public void ComResetThenSaveOrNewWritesTheFileThatMainFormLoads(string button)
        {
            using (Station station = new Station(ports: false, form: false))
            using (SettingsForm settings = new SettingsForm())
            {
                // Every line differs from what the reset gives, so the assertion shows that each
                // one was replaced.
                File.WriteAllText(Station.Init, "COM1\n19200\nCOM2\n4800\n1\n");
                Station.Click(settings, "btnResetComFile_Click");
                Type(settings, "txtBCBaud", "19200");
                Station.Click(settings, button);
                // Both buttons write the same five lines: the reset defaults with the typed BC
                // baud 19200 in the fourth line.
                Assert.Equal(new[] { "COM4", "9600", "COM5", "19200", "0" }, File.ReadAllLines(Station.Init));
                // A fresh MainForm reads the file, so the BC COM label and serialPort2's baud rate
                // come from the saved lines.
                station.Form = new MainForm();
                Assert.Equal("COM5", station.Text("lblBCCOM"));
                Assert.Equal(19200, Station.Get<System.IO.Ports.SerialPort>(station.Form, "serialPort2").BaudRate);
            }
        }

        [Fact]
        public void RegisterLoadAndSaveRegisterThisPc()
        {
            using (new Station(ports: false, form: false))
            {
                // The form is shown, not put in a using block, because saving the registration
                // disposes it, as checked at the end.
                SettingsForm settings = new SettingsForm();
                settings.Show();
                ControlID.NowID = "3";
                Station.Click(settings, "btnRegLoad_Click");
                Assert.Equal(File.ReadAllText("/etc/machine-id").Trim(), Field(settings, "txtCpu"));
                Assert.Equal("3", Field(settings, "txtHWId"));
                Type(settings, "txtHWId", "4");
                Station.Click(settings, "btnRegSave_Click");
                string[] lines = File.ReadAllLines(@"C:\BraranexDAQ\OpcNetApiCfg.dll");
                // The registration file holds the CPU ID in its first line and the HW ID in its
                // fourth.
                Assert.Equal(new[] { File.ReadAllText("/etc/machine-id").Trim(), "4" }, new[] { lines[0], lines[3] });
                Assert.Equal("4", ControlID.NowID);
                // Saving also sets NowID to the new ID and changedID to "1".
                Assert.Equal("1", ControlID.changedID);
                Assert.True(settings.IsDisposed);
            }
        }
    }
}
