/*
 * Edits two plain-text configuration files through the form's boxes, plus a registration file
 * built from machine identifiers. The settings file is twenty lines in a fixed order: OPEN reads
 * it into the parameter boxes, while NEW, the controller SAVE and the PQM SAVE write the same
 * boxes back in that order. A field added to one of these must go in the same position in all of
 * them. The communication file is five lines at a fixed path, written by its SAVE and NEW buttons
 * and read by its OPEN button. The register group starts hidden until a timer sees
 * ControlID.TextData equal to "2"; its LOAD fills the boxes from WMI, and its SAVE writes them
 * out, updates ControlID and closes the form.
 */
using System;
using System.Collections;
using System.Management;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using AdvancedHMIControls;
using AdvancedHMIDrivers;
using MfgControl.AdvancedHMI.Drivers;
using System.Diagnostics.Eventing.Reader;

namespace AdvancedHMICS
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Gets one HardDrive entry per disk on each LOAD click, so repeated clicks keep appending
        /// the same drives.
        /// </summary>
        private ArrayList hardDriveDetails = new ArrayList();
        /// <summary>
        /// Starts at the same folder the PQM RESET button restores. The PQM buttons copy it into
        /// txtPQMPath, and it is that box, not this field, that the settings file stores.
        /// </summary>
        private string PQMFolderPath = "C:\\BraranexDAQ\\PQM";
        private string PQMName = "";
        private string PQMPath = "";
        public SettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks a settings file, fills the parameter boxes from it, then replaces the spec file
        /// and data file boxes with values derived from the chosen path, the loaded model and lot,
        /// and today's date.
        /// </summary>
        private void btnSettingsOK_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strFullName = dlg.FileName;
                txtSettingName.Text = strFullName;
                if (System.IO.File.Exists(strFullName))
                {
                    // Read a text file line by line.
                    using (StreamReader sr = new StreamReader(strFullName))
                    {

                        // ReadLine returns null past the end of the file, which a TextBox shows as
                        // empty. A short file therefore leaves the later boxes blank, and lines
                        // after the twentieth are ignored.
                        txtParameterModel.Text = sr.ReadLine();
                        txtParameterSpecFile.Text = sr.ReadLine();
                        txtParameterDataFile.Text = sr.ReadLine();
                        txtParameterSite.Text = sr.ReadLine();
                        txtParameterFactory.Text = sr.ReadLine();
                        txtParameterProduct.Text = sr.ReadLine();
                        txtParameterLine.Text = sr.ReadLine();
                        txtParameterProcess.Text = sr.ReadLine();
                        txtParameterTestSystem.Text = sr.ReadLine();
                        txtParameterMaxSpeed.Text = sr.ReadLine();
                        txtParameterMinSpeed.Text = sr.ReadLine();
                        txtParameterMaxVotage.Text = sr.ReadLine();
                        txtParameterMinVotage.Text = sr.ReadLine();
                        txtParameterMaxPower.Text = sr.ReadLine();
                        txtParameterMinPower.Text = sr.ReadLine();
                        txtParameterLot.Text = sr.ReadLine();
                        txtParameterChannel.Text = sr.ReadLine();
                        txtParameterCTime.Text = sr.ReadLine();
                        txtParameterRepeat.Text = sr.ReadLine();
                        txtPQMPath.Text = sr.ReadLine();
                        sr.Close();
                    }
                }
                // The data file name is built after reading, so it uses the model and lot just
                // loaded. If the file could not be read, it uses whatever the boxes held before.
                string DataFileName;
                string strDay;
                string strMonth;
                string strYear;
                string strTime;
                //Datafile save in today date
                strDay = System.DateTime.Now.Day.ToString();
                strMonth = System.DateTime.Now.Month.ToString();
                strYear = System.DateTime.Now.Year.ToString();
                // Day and month are not zero-padded here. Day 5 and month 11 give "511" followed
                // by the four-digit year, while btnParameterReset_Click would give "0511". Files
                // named by the two methods on the same day therefore differ.
                DataFileName = strDay + strMonth + strYear;
                // With model "M1", lot "L2", day 12 and month 3, this gives M1_L2_123 followed by
                // the year and ".csv", under the Data folder.
                string DataFileName1 = "C:\\BraranexDAQ\\Data\\" + txtParameterModel.Text + "_" + txtParameterLot.Text + "_" + DataFileName + ".csv";
                // These two assignments override lines two and three of the file just read. A
                // later save writes the derived values back in their place.
                txtParameterSpecFile.Text = strFullName;
                txtParameterDataFile.Text = DataFileName1;
            }

        }

        /// <summary>
        /// The Timer is enabled in the designer with the default interval of 100 ms. It only ever
        /// shows the register group and never hides it again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (ControlID.TextData == "2")
            {
                grpRegister.Visible = true;
            }
        }

        private void btnRegLoad_Click(object sender, EventArgs e)
        {

            // Each drive overwrites the two boxes, so they end up showing the last drive the query
            // returns.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            foreach (ManagementObject dr in searcher.Get())
            {
                HardDrive hd = new HardDrive();
                // Convert.ToString turns a missing (null) property into an empty string, so a
                // drive without a reported serial shows a blank box.
                hd.Model = Convert.ToString(dr["Model"]);
                hd.SerialNo = Convert.ToString(dr["SerialNumber"]);
                hardDriveDetails.Add(hd);
                txtDiskModel.Text = hd.Model;
                txtDiskNo.Text = hd.SerialNo;
            }
            string strCpuID = "";
            ManagementObjectSearcher cp = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
            ManagementObjectCollection coll = cp.Get();

            // As with the disks, only the last processor's id is kept when there are several.
            foreach (ManagementObject obj in coll)
            {
                strCpuID = Convert.ToString(obj["ProcessorId"]);
            }
            txtCpu.Text = strCpuID;
            // Shows the current ControlID.NowID so it can be edited before SAVE writes it.
            txtHWId.Text = ControlID.NowID;
        }
        private void btnRegSave_Click(object sender, EventArgs e)
        {
            string path = "C:\\BraranexDAQ\\OpcNetApiCfg.dll";
            // Both branches end with a fresh file of four lines: CPU id, disk model, disk serial,
            // HW ID. The existing file is deleted first, so AppendText starts empty.
            if (!File.Exists(path))
            {
                // Create a file to write to.


                using (StreamWriter tw = File.AppendText(path))
                {
                    tw.WriteLine(txtCpu.Text);
                    tw.WriteLine(txtDiskModel.Text);
                    tw.WriteLine(txtDiskNo.Text);
                    tw.WriteLine(txtHWId.Text);
                    // NowID changes only after all four lines are written. There is no catch here,
                    // so a write error propagates and leaves NowID, changedID and the open form as
                    // they were.
                    ControlID.NowID = txtHWId.Text;
                    tw.Close();
                }
            }
            else
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                    using (StreamWriter tw = File.AppendText(path))
                    {
                        tw.WriteLine(txtCpu.Text);
                        tw.WriteLine(txtDiskModel.Text);
                        tw.WriteLine(txtDiskNo.Text);
                        tw.WriteLine(txtHWId.Text);
                        ControlID.NowID = txtHWId.Text;
                        tw.Close();
                    }
                }
            }
            // Reached only after a successful write, and it signals the change through ControlID
            // before closing.
            ControlID.changedID = "1";
            this.Close();
        }

        private void btnSettingNew_Click(object sender, EventArgs e)
        {

            // This local dialog shadows the designer field of the same name, so the field's
            // settings play no part here.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = "C:\\BraranexDAQ\\Config\\";
            saveFileDialog1.Title = "Save text Files";
            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects "All files".
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string FileName = saveFileDialog1.FileName;
                txtSettingName.Text = FileName;

                // Create a file to write to. An old file of that name is replaced only once the new
                // one is fully written.
                try
                {
                    // The ".new" file sits next to the chosen name. File.Delete raises no error
                    // when the chosen name does not exist yet, so a brand-new name works too.
                    using (StreamWriter sw = File.CreateText(FileName + ".new"))
                    {
                        sw.WriteLine(txtParameterModel.Text);
                        sw.WriteLine(txtParameterSpecFile.Text);
                        sw.WriteLine(txtParameterDataFile.Text);
                        sw.WriteLine(txtParameterSite.Text);
                        sw.WriteLine(txtParameterFactory.Text);
                        sw.WriteLine(txtParameterProduct.Text);
                        sw.WriteLine(txtParameterLine.Text);
                        sw.WriteLine(txtParameterProcess.Text);
                        sw.WriteLine(txtParameterTestSystem.Text);
                        sw.WriteLine(txtParameterMaxSpeed.Text);
                        sw.WriteLine(txtParameterMinSpeed.Text);
                        sw.WriteLine(txtParameterMaxVotage.Text);
                        sw.WriteLine(txtParameterMinVotage.Text);
                        sw.WriteLine(txtParameterMaxPower.Text);
                        sw.WriteLine(txtParameterMinPower.Text);
                        sw.WriteLine(txtParameterLot.Text);
                        sw.WriteLine(txtParameterChannel.Text);
                        sw.WriteLine(txtParameterCTime.Text);
                        sw.WriteLine(txtParameterRepeat.Text);
                        sw.WriteLine(txtPQMPath.Text);

                        sw.Close();
                    }
                    File.Delete(FileName);
                    File.Move(FileName + ".new", FileName);
                }
                catch (Exception ex)
                {
                    // On failure the error is only shown. txtSettingName already holds the new
                    // name, so a later controller SAVE targets it.
                    MessageBox.Show(ex.Message);
                }

            }

        }

        /// <summary>
        /// Writes the fields to the path shown in txtSettingName, in the same 20-line order the
        /// loader reads. An empty or invalid name makes AppendText throw: nothing is saved and the
        /// error is shown.
        /// </summary>
        private void SaveSPECFile()
        {
            // The target is whatever txtSettingName holds, whether set by OPEN, by NEW or typed by
            // hand.
            string FileName = txtSettingName.Text;
            if (!File.Exists(FileName))
            {
                // Create a file to write to.
                try
                {
                    // The file does not exist here, so AppendText creates it and the twenty lines
                    // are its whole content.
                    using (StreamWriter sw = File.AppendText(FileName))
                    {
                        sw.WriteLine(txtParameterModel.Text);
                        sw.WriteLine(txtParameterSpecFile.Text);
                        sw.WriteLine(txtParameterDataFile.Text);
                        sw.WriteLine(txtParameterSite.Text);
                        sw.WriteLine(txtParameterFactory.Text);
                        sw.WriteLine(txtParameterProduct.Text);
                        sw.WriteLine(txtParameterLine.Text);
                        sw.WriteLine(txtParameterProcess.Text);
                        sw.WriteLine(txtParameterTestSystem.Text);
                        sw.WriteLine(txtParameterMaxSpeed.Text);
                        sw.WriteLine(txtParameterMinSpeed.Text);
                        sw.WriteLine(txtParameterMaxVotage.Text);
                        sw.WriteLine(txtParameterMinVotage.Text);
                        sw.WriteLine(txtParameterMaxPower.Text);
                        sw.WriteLine(txtParameterMinPower.Text);
                        sw.WriteLine(txtParameterLot.Text);
                        sw.WriteLine(txtParameterChannel.Text);
                        sw.WriteLine(txtParameterCTime.Text);
                        sw.WriteLine(txtParameterRepeat.Text);
                        sw.WriteLine(txtPQMPath.Text);

                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The rewrite goes to a new file that replaces the old one only once it is fully
                // written, so a failed write keeps the old file.
                if (File.Exists(FileName))
                {
                    try
                    {
                        // CreateText overwrites any ".new" left by an earlier failed save.
                        using (StreamWriter sw = File.CreateText(FileName + ".new"))
                        {
                            sw.WriteLine(txtParameterModel.Text);
                            sw.WriteLine(txtParameterSpecFile.Text);
                            sw.WriteLine(txtParameterDataFile.Text);
                            sw.WriteLine(txtParameterSite.Text);
                            sw.WriteLine(txtParameterFactory.Text);
                            sw.WriteLine(txtParameterProduct.Text);
                            sw.WriteLine(txtParameterLine.Text);
                            sw.WriteLine(txtParameterProcess.Text);
                            sw.WriteLine(txtParameterTestSystem.Text);
                            sw.WriteLine(txtParameterMaxSpeed.Text);
                            sw.WriteLine(txtParameterMinSpeed.Text);
                            sw.WriteLine(txtParameterMaxVotage.Text);
                            sw.WriteLine(txtParameterMinVotage.Text);
                            sw.WriteLine(txtParameterMaxPower.Text);
                            sw.WriteLine(txtParameterMinPower.Text);
                            sw.WriteLine(txtParameterLot.Text);
                            sw.WriteLine(txtParameterChannel.Text);
                            sw.WriteLine(txtParameterCTime.Text);
                            sw.WriteLine(txtParameterRepeat.Text);
                            sw.WriteLine(txtPQMPath.Text);
                            sw.Close();
                        }
                        File.Delete(FileName);
                        File.Move(FileName + ".new", FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same routine as the PQM SAVE button; both write the full settings file.
        /// </summary>
        private void btnControllerSave_Click(object sender, EventArgs e)
        {
            SaveSPECFile();
        }

        private void btnParameterReset_Click(object sender, EventArgs e)
        {
            // Builds the date as two-digit day, two-digit month, then the year.
            string _Filename = "";
            int _day = System.DateTime.Now.Day;
            int _month = System.DateTime.Now.Month;
            int _year = System.DateTime.Now.Year;
            // Day 7 and month 9 give "07" then "09", so the string is "0709" followed by the year.
            if (_day < 10)
            {
                _Filename += "0";
                _Filename += _day.ToString();
            }
            else
            {
                _Filename += _day.ToString();
            }
            if (_month < 10)
            {
                _Filename += "0";
                _Filename += _month.ToString();
            }
            else
            {
                _Filename += _month.ToString();
            }
            _Filename += _year.ToString();
            // Only the boxes change. Nothing is written until one of the save buttons is pressed.
            txtParameterModel.Text = "GP13F527M050";
            // The spec and data file names embed the date string built above, so they change from
            // day to day.
            txtParameterSpecFile.Text = "C:\\BraranexDAQ\\Config\\13F527M050-EtesterNo04-12.4V-" + _Filename + ".txt";
            txtParameterDataFile.Text = "C:\\BraranexDAQ\\Data\\DATA\\GP13F527M050\\GP13F527M050_8X17AAV_" + _Filename + ".csv";
            txtParameterSite.Text = "NCVH";
            txtParameterFactory.Text = "VH12";
            txtParameterProduct.Text = "GREENPLANET";
            txtParameterLine.Text = "AA";
            txtParameterProcess.Text = "EI01";
            txtParameterTestSystem.Text = "E-TESTER4";
            txtParameterMaxSpeed.Text = "59661.59";
            txtParameterMinSpeed.Text = "48814.03";
            txtParameterMaxVotage.Text = "12.45";
            txtParameterMinVotage.Text = "12.35";
            txtParameterMaxPower.Text = "203.57";
            txtParameterMinPower.Text = "166.56";
            txtParameterLot.Text = "8X17AAV";
            txtParameterChannel.Text = "1";
            txtParameterCTime.Text = "50";
            txtParameterRepeat.Text = "2";
            txtPQMPath.Text = "C:\\BraranexDAQ\\PQM";
        }

        /// <summary>
        /// Loads the communication file as five lines, in the order MainForm.loadCom reads them:
        /// app port, an ignored line, barcode port, barcode baud, RS232 flag.
        /// </summary>
        private void btnOpenComFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strFullName;
                string enaBC;
                strFullName = dlg.FileName;
                // enaBC stays empty when the file is missing, and ReadLine gives null when the
                // fifth line is absent. Both cases fall to the "checked" branch below.
                enaBC = "";
                if (System.IO.File.Exists(strFullName))
                {
                    // Read a text file line by line.
                    using (StreamReader sr = new StreamReader(strFullName))
                    {
                        txtAppCom.Text = sr.ReadLine();
                        sr.ReadLine();
                        txtBCCom.Text = sr.ReadLine();
                        txtBCBaud.Text = sr.ReadLine();
                        enaBC = sr.ReadLine();
                        sr.Close();
                    }
                }
                // Only the exact text "0" unchecks the box. "1", an empty line, a missing line or
                // " 0" all check it.
                if (enaBC == "0")
                {
                    chkUseRS232.Checked = false;
                }
                else
                {
                    chkUseRS232.Checked = true;
                }
            }
        }

        /// <summary>
        /// Always writes the fixed init.txt path, whatever file OPEN loaded.
        /// </summary>
        private void btnSaveComFile_Click(object sender, EventArgs e)
        {
            string path = "C:\\BraranexDAQ\\Core\\init.txt";
            // Both branches produce a fresh five-line file, because an existing file is deleted
            // before AppendText.
            if (!File.Exists(path))
            {
                // Create a file to write to.


                using (StreamWriter tw = File.AppendText(path))
                {
                    tw.WriteLine(txtAppCom.Text);
                    // The second line is always written as "9600", whatever the boxes hold. The
                    // barcode baud from txtBCBaud goes on the fourth line.
                    tw.WriteLine("9600");
                    tw.WriteLine(txtBCCom.Text);
                    tw.WriteLine(txtBCBaud.Text);
                    // The flag is written as "1" or "0", which the "0" test in the open handler
                    // reads back to the same checkbox state.
                    if (chkUseRS232.Checked)
                    {
                        tw.WriteLine("1");
                    }
                    else
                    {
                        tw.WriteLine("0");
                    }
                }
            }
            else
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                    using (StreamWriter tw = File.AppendText(path))
                    {
                        tw.WriteLine(txtAppCom.Text);
                        tw.WriteLine("9600");
                        tw.WriteLine(txtBCCom.Text);
                        tw.WriteLine(txtBCBaud.Text);
                        if (chkUseRS232.Checked)
                        {
                            tw.WriteLine("1");
                        }
                        else
                        {
                            tw.WriteLine("0");
                        }
                    }
                }
            }
        }

        private void btnNewComFile_Click(object sender, EventArgs e)
        {
            // Writes the same five lines as SAVE. File.Delete raises no error when the file is
            // absent, so no existence check is needed.
            string path = "C:\\BraranexDAQ\\Core\\init.txt";
            // Create a file to write to.

            File.Delete(path);
            using (StreamWriter tw = File.AppendText(path))
            {
                tw.WriteLine(txtAppCom.Text);
                tw.WriteLine("9600");
                tw.WriteLine(txtBCCom.Text);
                tw.WriteLine(txtBCBaud.Text);
                if (chkUseRS232.Checked)
                {
                    tw.WriteLine("1");
                }
                else
                {
                    tw.WriteLine("0");
                }
            }

        }

        /// <summary>
        /// Resets only the boxes. The file changes when SAVE or NEW is pressed.
        /// </summary>
        private void btnResetComFile_Click(object sender, EventArgs e)
        {
            txtAppCom.Text = "COM4";
            txtBCCom.Text = "COM5";
            chkUseRS232.Checked = false;
            txtBCBaud.Text = "9600";
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores both the field and the box to the same default folder used by the field
        /// initializer.
        /// </summary>
        private void btnPQMReset_Click(object sender, EventArgs e)
        {
            PQMFolderPath = "C:\\BraranexDAQ\\PQM";
            txtPQMPath.Text = PQMFolderPath;
        }

        /// <summary>
        /// PQM OPEN and PQM NEW both just pick a folder, and a cancelled dialog leaves the path
        /// unchanged.
        /// </summary>
        private void btnPQMOpen_Click(object sender, EventArgs e)
        {


            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.ShowNewFolderButton = true;
            // Show the FolderBrowserDialog.
            DialogResult result = folderDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                PQMFolderPath = folderDlg.SelectedPath;
                txtPQMPath.Text = PQMFolderPath;
            }
        }

        /// <summary>
        /// Behaves exactly like PQM OPEN.
        /// </summary>
        private void btnPQMNew_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.ShowNewFolderButton = true;
            // Show the FolderBrowserDialog.
            DialogResult result = folderDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                PQMFolderPath = folderDlg.SelectedPath;
                txtPQMPath.Text = PQMFolderPath;
            }
        }

        /// <summary>
        /// Writes the whole twenty-line settings file to the path in txtSettingName. The PQM folder
        /// is saved as its twentieth line, not into the folder itself.
        /// </summary>
        private void btnPQMSave_Click(object sender, EventArgs e)
        {
            SaveSPECFile();
        }
    }

    /// <summary>
    /// Holds the model and serial that the register LOAD reads from Win32_DiskDrive for each drive.
    /// </summary>
    internal class HardDrive
    {
        private string model = null;
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        private string type = null;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string serialNo = null;
        public string SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }
    }
}
