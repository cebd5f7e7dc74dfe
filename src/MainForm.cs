/*
 * Runs a motor test station as a timer-driven Windows form. At start it reads port, spec and
 * daily-count settings from text files. It talks to the test board over Modbus RTU, takes serial
 * numbers from a barcode port, and records each OK or NG result. Every tick of timer1 runs a fixed
 * chain: hardware-registration check, board ID write, channel defaulting, speed merging, result
 * display, the delayed data-file write, then the PQM file write that the data-file write arms.
 * allowProgramStart, set from the registration check, gates every Modbus write, while qltyResult,
 * allowWrite, fileWriteCounter and PQMName carry one result through display, logging and export.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace AdvancedHMICS
{
    public partial class MainForm : Form
    {
        int nowVotage = 0;
        int nowCurrent = 0;
        /// <summary>
        /// nowSpeed is rebuilt by mergeSpeed from the two speed halves and written to the data file
        /// as the result's speed.
        /// </summary>
        int nowSpeed = 0;
        int maxVotage = 0;
        int maxCurrent = 0;
        /// <summary>
        /// maxSpeed is set back to 0 on every change of input 0, and again when a new cycle is set
        /// up.
        /// </summary>
        int maxSpeed = 0;
        int allowRunTestCounter = 0;
        private AdvancedHMIDrivers.ModbusRTUCom modbusRTUCom1;
        private Button btnSettings;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private GroupBox groupBox9;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private CheckBox chkChn2;
        private CheckBox chkChn1;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label lblSpeed;
        private Label lblVotage;
        private Label lblCurrent;
        private Label lblLot;
        private Label lblSpec;
        private Label lblModel;
        private Label lblSysTime;
        private Label label14;
        private Label label15;
        private Label label12;
        private Label label13;
        private Label label10;
        private Label label11;
        private Label label8;
        private Label label9;
        private Label label7;
        private Label label6;
        private Label lblResult1;
        private Button button2;
        private Button button1;
        private Label label18;
        private System.Windows.Forms.Timer timer1;
        private AdvancedHMIControls.BasicLabel lblIN0;
        private AdvancedHMIControls.BasicLabel lblADC2;
        private AdvancedHMIControls.BasicLabel lblADC1;
        private AdvancedHMIControls.BasicLabel lblIN6;
        private AdvancedHMIControls.BasicLabel lblIN7;
        private AdvancedHMIControls.BasicLabel lblIN5;
        private AdvancedHMIControls.BasicLabel lblIN4;
        private AdvancedHMIControls.BasicLabel lblIN2;
        private AdvancedHMIControls.BasicLabel lblIN3;
        private AdvancedHMIControls.BasicLabel lblIN1;
        private AdvancedHMIControls.BasicTrendChart chartSpeed;
        private CheckBox ChkEnableBarcode;
        private TextBox txtSN;
        private AdvancedHMIControls.BasicLabel bslblID;
        private Label lblMFStatus;
        private AdvancedHMIControls.BasicLabel bslblVotage;
        private AdvancedHMIControls.BasicLabel bslblSpeed;
        private AdvancedHMIControls.BasicLabel bslblCurrent;
        private Label label1;
        private OpenFileDialog openFileDialog1;
        private Button btnReset;
        private Button btnOpen;
        private Label lblPath;
        private Label label4;
        private GroupBox groupBox17;
        private Label label3;
        private Button btnResetCounter;
        private AdvancedHMIControls.BasicLabel bslblSpeedSub;
        private AdvancedHMIControls.BasicTrendChart chartCurrent;
        private AdvancedHMIControls.BasicTrendChart chartVotage;
        private Label lblMinCurrent;
        private Label label36;
        private Label lblMaxCurrent;
        private Label label38;
        private Label lblMinVotage;
        private Label label25;
        private Label lblMaxVotage;
        private Label label32;
        private Label lblMinSpeed;
        private Label label23;
        private Label lblMaxSpeed;
        private Label label22;
        private Button btnResetBC;
        private AdvancedHMIControls.BasicLabel basicLabel1;
        private AdvancedHMIControls.BasicLabel basicLabel2;
        private AdvancedHMIControls.BasicLabel basicLabel3;
        private Label label5;
        private Label lblAutoTestingTime;
        private AdvancedHMIControls.BasicLabel bslbMaxCurrent;
        private AdvancedHMIControls.BasicLabel bslbMinSpeed;
        private AdvancedHMIControls.BasicLabel bslbMinCurrent;
        private AdvancedHMIControls.BasicLabel bslbMinVotage;
        private AdvancedHMIControls.BasicLabel bslbMaxVotage;
        private AdvancedHMIControls.BasicLabel bslbMaxSpeed;
        private AdvancedHMIControls.BasicLabel bslbRT;
        private GroupBox groupBox12;
        private GroupBox groupBox14;
        private Label nmlblAdc1;
        private Label nmlblAdc0;
        private Label label51;
        private Label label59;
        private GroupBox groupBox10;
        private GroupBox groupBox8;
        private Label lblCtime;
        private GroupBox groupBox13;
        private Label nmlblIN7;
        private Label nmlblIN6;
        private Label nmlblIN5;
        private Label nmlblIN4;
        private Label nmlblIN3;
        private Label nmlblIN2;
        private Label nmlblIN1;
        private Label nmlblIN0;
        private Label label16;
        private Label label17;
        private Label label19;
        private Label label20;
        private Label label33;
        private Label label35;
        private Label label31;
        private Label label29;
        private Label lblResultCounter;
        private Label label34;
        private Label label24;
        private Label label30;
        private AdvancedHMIControls.BasicLabel basicLabel8;
        private AdvancedHMIControls.BasicLabel basicLabel7;
        private AdvancedHMIControls.BasicLabel basicLabel6;
        private AdvancedHMIControls.BasicLabel basicLabel5;
        private Label label2;
        private AdvancedHMIControls.BasicLabel basicLabel4;
        private Label label21;
        private GroupBox groupBox2;
        private GroupBox groupBox11;
        private Label lblResultChannel;
        private Label lblResult2;
        private GroupBox groupBox4;
        private GroupBox grResult1;
        private GroupBox groupBox15;
        private GroupBox grResult2;
        private Label label40;
        private System.IO.Ports.SerialPort serialPort1;
        private System.IO.Ports.SerialPort serialPort2;
        /// <summary>
        /// Barcode port defaults, used as they stand unless loadCom finds them in init.txt.
        /// </summary>
        private string paraBCCOM = "COM11";
        private string paraBCBaud = "9600";
        private string paraBCUsed = "1";
        private Label label37;
        private Label lblBCStatus;
        private Label lblBCCOM;
        private Label lblSN;
        private Label lblPQMFolder;
        private Label label41;

        #region Parameter
        //COM settting
        string paraCOM = "COM4";
        string paraBaud = "9600";
        //Recipe setting
        string paraModel = "";
        string paraSpec = "";
        //Data Path
        string paraDataFilePath = "";
        //MPS Customer
        string paraSite = "";
        string paraFactory = "";
        string paraProduct = "";
        string paraLine = "";
        string paraProcess = "";
        string paraTestSystem = "";
        //Critria Details
        string paraMaxSpeed = "";
        string paraMinSpeed = "";
        string paraMaxVotage = "";
        string paraMinVotage = "";
        string paraMaxCurrent = "";
        string paraMinCurrent = "";
        string paraLot = "";
        string paraSN = "";
        string paraChannel = "";
        string paraCTime = "";
        string paraRepeat = "";
        string paraResult = "";
        //Hardware Monitoring
        string dataIn0 = "";
        string dataIn1 = "";
        string dataIn2 = "";
        string dataIn3 = "";
        string dataIn4 = "";
        string dataIn5 = "";
        string dataIn6 = "";
        string dataIn7 = "";
        string dataAdc1 = "";
        string dataAdc2 = "";
        string dataPwm = "";
        //Logic Output
        string dataOut0 = "";
        string dataOut1 = "";
        string dataOut2 = "";
        string dataOut3 = "";
        //Motor Parameter
        string dataCurrent = "";
        string dataVotage = "";
        string dataSpeed = "";
        string dataSpeed_high = "0";
        string dataSpeed_low = "0";
        //Quality Result and Judgment
        string qltyResult = "0";
        /// <summary>
        /// Tick count since start; mergeSpeed leaves nowSpeed alone until this passes 20.
        /// </summary>
        int internalCounter = 0;
        bool allowWrite = false;
        /// <summary>
        /// Counts the write attempts for the current result; only the first one produces a data
        /// file entry.
        /// </summary>
        int fileWriteCounter = 0;
        /// <summary>
        /// Ticks since allowWrite was last set; the write happens once this passes 10.
        /// </summary>
        int timerWriteFile = 0;
        /// <summary>
        /// Ticks toward the periodic spec reload and register write, which run every 50 ticks.
        /// </summary>
        int HarwareControllTimer = 0;
        bool logicOutPWM = false;
        bool logicOut0 = false;
        bool logicOut1 = false;
        bool logicOut2 = false;
        bool logicOut3 = false;
        bool flaghold = false;
        bool overWrite = false;
        /// <summary>
        /// Copied from HWRight after each hardware check; every Modbus write in this form waits on
        /// it, so it starts false and writes stay blocked until the first check has run.
        /// </summary>
        bool allowProgramStart = false;
        //Daily Parameter
        string paraCounter = "";
        int CounterItem = 0;
        string _year = "";
        string _month = "";
        string _day = "";
        string dateTime = "";
        //Hardware
        bool HWRight = true;
        bool HWIDRight = true;
        //Status
        bool ToggleStatus = true;
        /// <summary>
        /// True until fisrtRunProject has read the hardware and register file; changedID can set it
        /// again to force a reread.
        /// </summary>
        bool FirstRun = true;
        bool HWIdRight = false;
        bool ngArlert = false;
        bool usedBarcode = false;
        string _sysStatus = "";
        string currentCpu = "";
        string currentDiskModel = "";
        string currentDiskNo = "";
        string currentHWId = "";
        string registerCpu = "";
        string registerDiskModel = "";
        string registerDiskNo = "";
        string registerHWId = "";
        /// <summary>
        /// Tick counter for checkSysHardware, which acts only on every 5th tick.
        /// </summary>
        int timerCounter = 0;
        /// <summary>
        /// Loaded from the spec's cycle time when input 0 starts a new cycle.
        /// </summary>
        int CtimeCounter = 0;
        int CtimeRepaeat = 0;
        int _step = 0;
        bool allowRunTest = true;
        bool onRunning = false;
        //Barcode
        private string InputData = string.Empty;
        bool barcodeRecivedChecked = false;
        int barcodeReciverCounter = 0;
        //PQM File
        string PQMSpeedData = "";
        string PQMVotageData = "";
        string PQMCurrentData = "";
        string PQMJudgmentData = "";
        /// <summary>
        /// Fixed texts written into each PQM file; the value and status fields below are
        /// overwritten by CreatePQMFile before they are used.
        /// </summary>
        string inspect = "#INSPECT#";
        /// <summary>
        /// Replaced with the current date and time by CreateAndUpdateDataFile before any PQM file
        /// is written, so both records of one result share a timestamp.
        /// </summary>
        string Date = "2022/06/01";
        string Time = "16:25:44";
        string SPEED = "SPEED";
        string VOL = "VOL";
        string CURRENT = "CURRENT";
        string S_VALUE = "S_VALUE";
        string V_VALUE = "V_VALUE";
        string C_VALUE = "C_VALUE";
        string J_VALUE = "J_VALUE";
        string S_STATUS = "S_STATUS";
        string V_STATUS = "V_STATUS";
        string C_STATUS = "C_STATUS";
        string J_STATUS = "J_STATUS";
        string Initial = "INITIAL";
        /// <summary>
        /// Default PQM output folder, replaced by the last value read from default.txt when that
        /// file exists.
        /// </summary>
        string PQMFolderPath = "C:\\BraranexDAQ\\PQM";
        /// <summary>
        /// A non-empty name means a PQM file is due: CreateAndUpdateDataFile sets it and
        /// CreatePQMFile clears it.
        /// </summary>
        string PQMName = "";
        string PQMPath = "";
        /// <summary>
        /// Compact date and time for the PQM file name, taken from the same moment as Date and
        /// Time.
        /// </summary>
        string uDate = "20220601";
        string uTime = "162544";
        #endregion
        /// <summary>
        /// Collects every disk that fisrtRunProject finds, but the comparison uses only the last
        /// one.
        /// </summary>
        private System.Collections.ArrayList hardDriveDetails = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters here. loadCom fills the port fields before they are applied below.
        /// InitializeComponent must run before the loaders write to labels and checkboxes.
        /// loadDailyParmeter must run before dailyParametterProcess, which compares the date it
        /// read with today. timer1 is started last, so the first tick sees every parameter loaded.
        /// </summary>
        public MainForm()
        {
            loadCom();
            
            InitializeComponent();
            Thread.Sleep(100);
            loadDefaultParameter();
            loadDailyParmeter();
            dailyParametterProcess();
            // If init.txt was missing or short, the ports keep their declared defaults.
            modbusRTUCom1.BaudRate = int.Parse(paraBaud);
            modbusRTUCom1.PortName = paraCOM;
            serialPort1.PortName = paraCOM;
            serialPort2.PortName = paraBCCOM;
            serialPort2.BaudRate = int.Parse(paraBCBaud);
            lblBCCOM.Text = paraBCCOM;
            // SerialPort raises DataReceived on a worker thread, which is why DataReceive passes
            // the text to SetText instead of touching controls itself. The port is not opened
            // here; timer1_Tick opens it.
            serialPort2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceive);

            // Cleared so that no pending request to rerun the hardware check is carried into the
            // first tick.
            ControlID.changedID = "0";
            timer1.Enabled = true;
        }
        private void loadCom()
        {
            string _path = "C:\\BraranexDAQ\\Core\\init.txt";
            if (File.Exists(_path))
            {

                using (StreamReader sr = new StreamReader(_path))
                {

                    // init.txt is read by line position: main COM, main baud, barcode COM, barcode
                    // baud, barcode-enabled flag. A short file keeps the defaults for the missing
                    // ports and bauds, and gives null for a missing flag.
                    paraCOM = sr.ReadLine() ?? paraCOM;
                    paraBaud = sr.ReadLine() ?? paraBaud;
                    paraBCCOM= sr.ReadLine() ?? paraBCCOM;
                    paraBCBaud = sr.ReadLine() ?? paraBCBaud;
                    // Any value other than "1", null included, leaves barcode input unchecked once
                    // the timer opens the port.
                    paraBCUsed = sr.ReadLine();
                    sr.Close();
                }
            }
            Thread.Sleep(100);
        }
        private void checkNG()
        {

        }
        private void loadDefaultParameter()
        {

            // default.txt holds one value per line in the order read below. A shorter file leaves
            // the rest null, which shows as blank labels and makes PQMStatus report NG for any
            // range it lacks.
            string _path = "C:\\BraranexDAQ\\Config\\default.txt";
            lblPath.Text = _path;
            if (File.Exists(_path))
            {

                using (StreamReader sr = new StreamReader(_path))
                {
                    paraModel = sr.ReadLine();
                    paraSpec = sr.ReadLine();
                    paraDataFilePath = sr.ReadLine();
                    paraSite = sr.ReadLine();
                    paraFactory = sr.ReadLine();
                    paraProduct = sr.ReadLine();
                    paraLine = sr.ReadLine();
                    paraProcess = sr.ReadLine();
                    paraTestSystem = sr.ReadLine();
                    paraMaxSpeed = sr.ReadLine();
                    paraMinSpeed = sr.ReadLine();
                    paraMaxVotage = sr.ReadLine();
                    paraMinVotage = sr.ReadLine();
                    paraMaxCurrent = sr.ReadLine();
                    paraMinCurrent = sr.ReadLine();
                    paraLot = sr.ReadLine();
                    paraChannel = sr.ReadLine();
                    paraCTime = sr.ReadLine();
                    paraRepeat = sr.ReadLine();
                    // When the file stops before this line, PQMFolderPath becomes null and the PQM
                    // path later starts with just the backslash.
                    PQMFolderPath = sr.ReadLine();
                    lblModel.Text = paraModel;
                    lblSpec.Text = paraSpec;
                    lblLot.Text = paraLot;
                    lblCtime.Text = paraCTime;
                    lblMaxCurrent.Text = paraMaxCurrent;
                    lblMinCurrent.Text = paraMinCurrent;
                    lblMaxSpeed.Text = paraMaxSpeed;
                    lblMinSpeed.Text = paraMinSpeed;
                    lblMaxVotage.Text = paraMaxVotage;
                    lblMinVotage.Text = paraMinVotage;
                    lblPQMFolder.Text = PQMFolderPath;

                    // A channel other than "1" or "2" clears both boxes, and channelChoice then
                    // selects channel 1 on the next tick.
                    if (paraChannel=="1")
                    {
                        chkChn1.Checked = true;
                        chkChn2.Checked = false;
                    }
                    else if(paraChannel == "2")
                    {
                        chkChn1.Checked = false;
                        chkChn2.Checked = true;
                    }
                    else
                    {
                        chkChn1.Checked = false;
                        chkChn2.Checked = false;
                    }
                   
                    sr.Close();
                }
            }

        }
        /// <summary>
        /// Re-applies the spec file, so a change saved from the settings window takes effect.
        /// </summary>
        private void AutoResetSpec()
        {
            loadDefaultParameter();
        }
        private void loadDailyParmeter()
        {
            string _path = "C:\\BraranexDAQ\\Core\\daily.txt";
            if (File.Exists(_path))
            {

                using (StreamReader sr = new StreamReader(_path))
                {
                    // daily.txt stores year, month, day, then the counter. A missing counter line
                    // counts as 0; a non-numeric one makes int.Parse throw.
                    _year = sr.ReadLine();
                    _month = sr.ReadLine();
                    _day = sr.ReadLine();
                    paraCounter = sr.ReadLine() ?? "0";

                    lblResultCounter.Text = paraCounter;
                    CounterItem = int.Parse(paraCounter);

                    sr.Close();
                }
            }
            else
            {
                // With no file yet, _year, _month and _day are still empty, so the file gets three
                // blank lines and a zero count. dailyParametterProcess then sees a stored date
                // that cannot equal today and rewrites it with today's date.
                using (StreamWriter sw = File.AppendText(_path))
                {
                    paraCounter = "0";
                    sw.WriteLine(_year);
                    sw.WriteLine(_month);
                    sw.WriteLine(_day);
                    sw.WriteLine(paraCounter);
                    lblResultCounter.Text = paraCounter;
                    CounterItem = int.Parse(paraCounter);
                }
            }
        }
        private void dailyParametterProcess()
        {
            // Day, month and year are joined with separators, so two different dates never give
            // the same string.
            dateTime = _day + "/" + _month + "/" + _year;
            // dateTime is captured from the stored fields before they are overwritten with today,
            // so the test below compares the last saved date with now. Example: day 5 stored and
            // today is day 6, so the strings differ and the count restarts at 0.
            _day = DateTime.Now.Day.ToString();
            _month = DateTime.Now.Month.ToString();
            _year = DateTime.Now.Year.ToString();
            string Ndate = _day + "/" + _month + "/" + _year;
            // Same day: the file is rewritten with the current paraCounter. This is how
            // CreateAndUpdateDataFile saves its incremented count.
            if (Ndate == dateTime)
            {
                string _path = "C:\\BraranexDAQ\\Core\\daily.txt";
                if (!File.Exists(_path))
                {

                    using (StreamWriter sw = File.AppendText(_path))
                    {
                        sw.WriteLine(_year);
                        sw.WriteLine(_month);
                        sw.WriteLine(_day);
                        sw.WriteLine(paraCounter);
                        lblResultCounter.Text = paraCounter;
                        CounterItem = int.Parse(paraCounter);
                    }
                }
                else if (File.Exists(_path))
                {
                    // Delete followed by AppendText replaces the whole file instead of adding a
                    // second record below the old one.
                    File.Delete(_path);
                    using (StreamWriter sw = File.AppendText(_path))
                    {
                        sw.WriteLine(_year);
                        sw.WriteLine(_month);
                        sw.WriteLine(_day);
                        sw.WriteLine(paraCounter);
                        lblResultCounter.Text = paraCounter;
                        CounterItem = int.Parse(paraCounter);
                    }
                }
            }
            else
            {
                // New date or unusable stored date: the count restarts at 0 in the file, in
                // paraCounter, in CounterItem and on the label. When reached from
                // CreateAndUpdateDataFile, this replaces the count that was just incremented.
                string _path = "C:\\BraranexDAQ\\Core\\daily.txt";
                if (!File.Exists(_path))
                {

                    using (StreamWriter sw = File.AppendText(_path))
                    {
                        paraCounter = "0";
                        sw.WriteLine(_year);
                        sw.WriteLine(_month);
                        sw.WriteLine(_day);
                        sw.WriteLine(paraCounter);
                        lblResultCounter.Text = paraCounter;
                        CounterItem = int.Parse(paraCounter);
                    }
                }
                else if (File.Exists(_path))
                {
                    File.Delete(_path);
                    using (StreamWriter sw = File.AppendText(_path))
                    {
                        paraCounter = "0";
                        sw.WriteLine(_year);
                        sw.WriteLine(_month);
                        sw.WriteLine(_day);
                        sw.WriteLine(paraCounter);
                        lblResultCounter.Text = paraCounter;
                        CounterItem = int.Parse(paraCounter);
                    }
                }
            }
        }
        /// <summary>
        /// Runs once per result: appends one row to the data file (with a header line when the file
        /// is new), counts the result in daily.txt and marks a PQM file as due.
        /// </summary>
        private void CreateAndUpdateDataFile()
        {
            DateTime _now = DateTime.Now;
            // Speed comes from nowSpeed as merged by mergeSpeed, while voltage and current are
            // taken as the text the board labels show, so they are logged exactly as displayed.
            dataSpeed = nowSpeed.ToString();
            dataVotage = bslblVotage.Text;
            dataCurrent = bslblCurrent.Text;
            // The serial number is whatever txtSN holds, including barcode text appended by
            // SetText.
            paraSN = txtSN.Text;
            // Invariant culture keeps the separators as slash and colon whatever the PC's regional
            // settings are. The same Date and Time are reused by CreatePQMFile for this result.
            Date = _now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            Time = _now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            try
            {
                // Existence is checked before AppendText creates the file, so the header is
                // written only once per file.
                bool _newFile = !File.Exists(paraDataFilePath);
                using (StreamWriter sw = File.AppendText(paraDataFilePath))
                {
                    if (_newFile)
                    {
                        sw.WriteLine("DATE,TIME,MODEL,LOT,SN,CHANNEL,SPEED,VOLTAGE,CURRENT,RESULT");
                    }
                    // The column order here matches the header line above; any column added must
                    // go in both.
                    sw.WriteLine(string.Join(",", Date, Time, paraModel, paraLot, paraSN, paraChannel,
                        dataSpeed, dataVotage, dataCurrent, paraResult));
                }
            }
            catch
            {

            }
            // The count goes up even if the write above failed, because the catch discards the
            // error. paraCounter is updated before dailyParametterProcess, which saves it or, on a
            // new date, restarts it at 0.
            CounterItem++;
            paraCounter = CounterItem.ToString();
            dailyParametterProcess();
            // PQMName becomes the model, an underscore, a 14-digit yyyyMMddHHmmss stamp and .txt.
            // Setting it arms CreatePQMFile, which runs later in this same tick.
            uDate = _now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            uTime = _now.ToString("HHmmss", CultureInfo.InvariantCulture);
            PQMName = paraModel + "_" + uDate + uTime + ".txt";
        }
        /// <summary>
        /// Writes the PQM file that CreateAndUpdateDataFile marked as due, then clears the mark.
        /// </summary>
        private void CreatePQMFile()
        {
            // This runs every tick; an empty name means nothing is due.
            if (PQMName == "")
            {
                return;
            }
            PQMPath = PQMFolderPath + "\\" + PQMName;
            // The name is cleared before writing, so each result gets one attempt and a failed
            // write is not retried.
            PQMName = "";
            S_VALUE = dataSpeed;
            V_VALUE = dataVotage;
            C_VALUE = dataCurrent;
            // J_VALUE carries the raw qltyResult code, while J_STATUS carries the OK or NG text
            // that qualtyResult stored in paraResult.
            J_VALUE = qltyResult;
            // Each measured value gets its own OK or NG against its own spec range, independent of
            // the overall judgment.
            S_STATUS = PQMStatus(S_VALUE, paraMinSpeed, paraMaxSpeed);
            V_STATUS = PQMStatus(V_VALUE, paraMinVotage, paraMaxVotage);
            C_STATUS = PQMStatus(C_VALUE, paraMinCurrent, paraMaxCurrent);
            J_STATUS = paraResult;
            PQMSpeedData = SPEED + "," + S_VALUE + "," + S_STATUS;
            PQMVotageData = VOL + "," + V_VALUE + "," + V_STATUS;
            PQMCurrentData = CURRENT + "," + C_VALUE + "," + C_STATUS;
            PQMJudgmentData = "JUDGMENT," + J_VALUE + "," + J_STATUS;
            try
            {
                // CreateText overwrites a file of the same name; names differ only by the second
                // in their stamp.
                using (StreamWriter sw = File.CreateText(PQMPath))
                {
                    // File layout: the marker line, then one header line (date, time, site fields,
                    // model, lot, SN, INITIAL), then one name,value,status line each for speed,
                    // voltage, current and judgment.
                    sw.WriteLine(inspect);
                    sw.WriteLine(string.Join(",", Date, Time, paraSite, paraFactory, paraProduct, paraLine,
                        paraProcess, paraTestSystem, paraModel, paraLot, paraSN, Initial));
                    sw.WriteLine(PQMSpeedData);
                    sw.WriteLine(PQMVotageData);
                    sw.WriteLine(PQMCurrentData);
                    sw.WriteLine(PQMJudgmentData);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// "OK" when the value lies within the spec's min and max, else "NG".
        /// </summary>
        private string PQMStatus(string _value, string _min, string _max)
        {
            // Bounds are inclusive and parsed in invariant culture with a dot as decimal point.
            // Example: min 1000 and max 2000 give OK for 1500 and for 2000, and NG for 2001. Text
            // that fails to parse, null or empty included, gives NG, as does "1,5", because Float
            // style accepts no group separator.
            double v, min, max;
            if (double.TryParse(_value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                && double.TryParse(_min, NumberStyles.Float, CultureInfo.InvariantCulture, out min)
                && double.TryParse(_max, NumberStyles.Float, CultureInfo.InvariantCulture, out max)
                && v >= min && v <= max)
            {
                return "OK";
            }
            return "NG";
        }
        private void resetParametter()
        {


        }
        private void DataReceive(object obj, SerialDataReceivedEventArgs e)
        {

            // ReadExisting returns only the bytes that have arrived so far, so one scan can come
            // in several pieces; SetText appends each piece to txtSN, where they join up.
            InputData = serialPort2.ReadExisting();
            if (InputData != string.Empty)
            {
                SetText(InputData);
            }
        }
        private delegate void SetTextCallback(string text);

        /// <summary>
        /// Invoke blocks the serial thread until the UI thread has handled the text. Text that
        /// arrives while ChkEnableBarcode is unchecked is dropped, not buffered.
        /// </summary>
        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (txtSN.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                if (ChkEnableBarcode.Checked)
                {
                    txtSN.Text += text;
                }

            }
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Login is shown without blocking, so timer1 keeps testing and checking hardware while
            // it is open.
            Login _login = new Login();
            _login.Show();
        }

        private void fisrtRunProject()
        {

            // Runs on the first tick, and again only after changedID sets FirstRun back to true.
            if (FirstRun)
            {
                ManagementObjectSearcher searcher
                    = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    HardDrive hd = new HardDrive();
                    // A null Model or SerialNumber is taken as empty. With several drives, only
                    // the last one enumerated is kept for comparison.
                    hd.Model = Convert.ToString(wmi_HD["Model"]);
                    hd.SerialNo = Convert.ToString(wmi_HD["SerialNumber"]);
                    hardDriveDetails.Add(hd);
                    currentDiskModel = hd.Model;
                    currentDiskNo = hd.SerialNo;
                }

                string strCpuID = "";
                ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
                ManagementObjectCollection moc = mos.Get();
                // With several processors, the last ProcessorId enumerated is kept; a null id
                // becomes an empty string.
                foreach (ManagementObject mo in moc)
                {
                    strCpuID = Convert.ToString(mo["ProcessorId"]);
                }
                currentCpu = strCpuID;

                // The registration file is read as plain text in four lines: CPU id, disk model,
                // disk serial and board ID. When it is absent, the register values stay empty and
                // any non-empty current value fails checkSysHardware.
                string _path = "C:\\BraranexDAQ\\OpcNetApiCfg.dll";
                if (File.Exists(_path))
                {

                    using (StreamReader sr = new StreamReader(_path))
                    {
                        registerCpu = sr.ReadLine();
                        registerDiskModel = sr.ReadLine();
                        registerDiskNo = sr.ReadLine();
                        registerHWId = sr.ReadLine();
                        sr.Close();
                    }
                }
                FirstRun = false;

            }
        }
        /// <summary>
        /// Runs every 5th tick. HWRight and HWIDRight are only ever set back to true outside this
        /// method: HWRight by changedID after a registration SAVE, HWIDRight whenever bslblID shows
        /// a new board ID.
        /// </summary>
        private void checkSysHardware()
        {
            // Counting ticks here means the check and the status text refresh only on every 5th
            // tick, which also sets the blink rate of the red status.
            timerCounter++;
            if (timerCounter >= 5)
            {
                timerCounter = 0;
                lblMFStatus.Text = "SYSTEM STATUS:";
                _sysStatus = "";

                // One mismatch among CPU, disk model and disk serial is enough to clear HWRight,
                // and it stays clear on later passes even if the values come to match.
                if (currentCpu != registerCpu)
                {
                    HWRight = false;
                }
                if (currentDiskModel != registerDiskModel)
                {
                    HWRight = false;
                }
                if (currentDiskNo != registerDiskNo)
                {
                    HWRight = false;
                }
                // currentHWId is the board's ID register 40020, as bslblID shows it.
                if (currentHWId != registerHWId)
                {
                    HWIDRight = false;
                }
                if (HWRight)
                {
                    _sysStatus = _sysStatus + "";
                }
                else
                {
                    _sysStatus = _sysStatus + "\r\nPC App Wrong Register!!! \r\n";
                }
                if (HWIDRight)
                {
                    _sysStatus = _sysStatus + "";
                }
                else
                {
                    _sysStatus = _sysStatus + "Hardware Wrong Register!!! \r\n";
                }

                // Only HWRight decides the final text and colour. When it is true the text becomes
                // OK, dropping any hardware-ID line built above. When it is false, the background
                // alternates white and red on each pass.
                if (HWRight)
                {
                    _sysStatus = "OK";
                    lblMFStatus.BackColor = Color.Green;
                }
                else
                {
                    ToggleStatus = !ToggleStatus;
                    if (ToggleStatus)
                    {
                        lblMFStatus.BackColor = Color.White;
                    }
                    else
                    {
                        lblMFStatus.BackColor = Color.Red;
                    }
                }

                lblMFStatus.Text += _sysStatus;
                // Because every Modbus write checks allowProgramStart, a PC mismatch stops all
                // output to the board from the next call on.
                allowProgramStart = HWRight;
            }
        }
        private void changedID()
        {
            // When NowID differs from OldID, the write below is tried on each tick until
            // allowProgramStart permits it.
            if (ControlID.NowID != ControlID.OldID)
            {
                bslblID.Visible = true;
                if (allowProgramStart)
                {

                    try
                    {
                        modbusRTUCom1.Write("40020", ControlID.NowID);
                        // bslblID is hidden only when the write did not throw, so a visible ID
                        // label points at a write that is pending or failed.
                        bslblID.Visible = false;
                    }
                    catch
                    {


                    }

                    // OldID is updated even when the write threw, so a failed write is not tried
                    // again.
                    ControlID.OldID = ControlID.NowID;
                }

                // A changedID of "1" restarts the registration check: FirstRun makes
                // fisrtRunProject reload the register file, and HWRight starts from true again. It
                // is only seen while NowID differs from OldID.
                if (ControlID.changedID == "1")
                {
                    FirstRun = true;
                    HWRight = true;
                    ControlID.changedID = "0";
                }

            }
        }
        private void channelChoice()
        {
            // When both boxes are clear, channel 1 is selected and paraChannel is set to "1" to
            // match.
            if(!chkChn1.Checked & !chkChn2.Checked)
            {
                chkChn1.Checked = true;
                chkChn2.Checked = false;
                paraChannel = "1";
               
            }
        }
        private void mergeSpeed()
        { 
            // Merging starts only once more than 20 ticks have passed; before that nowSpeed keeps
            // its last value.
            if(internalCounter > 20)
            {
                // Speed arrives as a thousands part and a remainder: high "3" and low "250" give 3
                // * 1000 + 250 = 3250. Both strings must be integers, or int.Parse throws.
                nowSpeed = (int.Parse(dataSpeed_high) * 1000) + int.Parse(dataSpeed_low);
               
            }
        }
        private void qualtyResult()
        {
            // qltyResult codes: "0" clears both result boxes, "1" shows OK, "2" shows NG, "3"
            // shows TESTING; any other value leaves the display as it is. This runs every tick, so
            // the OK and NG branches repeat for as long as the code stays the same.
            if (qltyResult == "0")
            {
                // Each text has its own position in its box, and the longer TESTING is placed
                // further left.
                lblResult1.Location = new Point(62, 34);
                lblResult1.Text = "--";
                grResult1.BackColor = Color.White;
                grResult2.BackColor = Color.White;
                lblResult2.Location = new Point(59, 38);
                lblResult2.Text = "--";
            }
            else if (qltyResult == "1")
            {
                if (paraChannel == "1")
                {
                    lblResult1.Location = new Point(62, 34);
                    lblResult1.Text = "OK";
                    grResult1.BackColor = Color.Green;
                }
                else if (paraChannel == "2")
                {
                    grResult2.BackColor = Color.Green;
                    lblResult2.Location = new Point(59, 38);
                    lblResult2.Text = "OK";
                }
                paraResult = "OK";
                // allowWrite is set again on every tick the result stays OK; the fileWriteCounter
                // check in timer1_Tick keeps that to one entry.
                allowWrite = true;
                AutoResetSpec();
                // CtimeRepaeat and the cycle-time label go back to the spec's cycle time;
                // paraCTime must hold an integer.
                CtimeRepaeat = int.Parse(paraCTime);
                lblCtime.Text = paraCTime;
                allowRunTest = false;
                // Only an OK result re-enables button1; after NG it keeps whatever state it had.
                button1.Enabled = true;
                chkChn1.Enabled = true;
                chkChn2.Enabled = true;
            }
            else if (qltyResult == "2")
            {
                if (paraChannel == "1")
                {
                    lblResult1.Location = new Point(62, 34);
                    lblResult1.Text = "NG";
                    grResult1.BackColor = Color.Red;
                }
                else if (paraChannel == "2")
                {
                    grResult2.BackColor = Color.Red;
                    lblResult2.Location = new Point(59, 38);
                    lblResult2.Text = "NG";
                }
                paraResult = "NG";
                allowWrite = true;
                CtimeRepaeat = int.Parse(paraCTime);
                lblCtime.Text = paraCTime;
                allowRunTest = false;
                chkChn1.Enabled = true;
                chkChn2.Enabled = true;
            }
            else if(qltyResult == "3")
            {
                if (paraChannel == "1")
                {
                    grResult1.BackColor = Color.Yellow;
                    lblResult1.Location = new Point(17, 38);
                    lblResult1.Text = "TESTING";
                }
                else if (paraChannel == "2")
                {
                    grResult2.BackColor = Color.Yellow;
                    lblResult2.Location = new Point(13, 42);
                    lblResult2.Text = "TESTING";
                }
            }
        }
      
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblSysTime.Text = DateTime.Now.ToString();
            // internalCounter only grows, and mergeSpeed waits for it to pass 20.
            internalCounter++;
         
            // The order matters. fisrtRunProject loads the current and registered IDs before
            // checkSysHardware compares them. qualtyResult runs after the write block, so a new
            // result arms allowWrite from the next tick.
            fisrtRunProject();
            checkSysHardware();
            changedID();
            channelChoice();
            mergeSpeed();
            
            if (allowWrite)
            {
                timerWriteFile++;
                // The data file is written about 11 ticks after a result. fileWriteCounter means
                // each result is written only once, until lblIN0_TextChanged sets it back to
                // 0.
                if(timerWriteFile > 10)
                {
                    allowWrite = false;
                    timerWriteFile = 0;
                    fileWriteCounter++;
                    if (fileWriteCounter == 1)
                    {
                        CreateAndUpdateDataFile();
                    }
                        
                }
            }
            
            HarwareControllTimer++;
            // Every 50 ticks, while the PC check passes, the spec file is reloaded and 50 is
            // written to register 40031; a failed write is ignored.
            if (HarwareControllTimer >= 50)
            {
                if (allowProgramStart)
                {
                    AutoResetSpec();
                    try
                    {
                        modbusRTUCom1.Write("40031", "50");
                    }
                    catch 
                    {


                    }
                }
                HarwareControllTimer = 0;
            }

            qualtyResult();
            
            // A closed barcode port is retried on every tick, and the enable box follows
            // paraBCUsed only after an open succeeds.
            if (!serialPort2.IsOpen)
            {
                try
                {
                    serialPort2.Open();
                    if(paraBCUsed == "1")
                    {
                        ChkEnableBarcode.Checked = true;
                    }
                    else
                    {
                        ChkEnableBarcode.Checked=false;
                    }
                }
                catch
                {


                }
            }
            else
            {

            }
         
            // Runs after the write block, so a PQM file armed by CreateAndUpdateDataFile in this
            // tick is written in the same tick, with the same Date and Time.
            CreatePQMFile();
            if (!serialPort2.IsOpen)
            {
                lblBCStatus.Text = "Disconnected";
                lblBCStatus.ForeColor = Color.Red;
            }
            else if (serialPort2.IsOpen)
            {
                lblBCStatus.Text = "Connected";
                lblBCStatus.ForeColor = Color.Green;
            }
        }
        private void btnOUT0_Click(object sender, EventArgs e)
        {
            // Manual outputs are guarded by HWIDRight, which checkSysHardware clears when the
            // registered hardware ID does not match.
            if (HWIDRight)
            {
                // logicOut0 flips on each press whether or not Out0 reaches the board, since Out0
                // does its own allowProgramStart check.
                logicOut0 = !logicOut0;
                if (logicOut0) { dataOut0 = "1"; } else { dataOut0 = "0"; };
                Out0(dataOut0);
            }
        }
        private void btnOUT1_Click(object sender, EventArgs e)
        {
            if (HWIDRight)
            {
                logicOut1 = !logicOut1;
                if (logicOut1) { dataOut1 = "1"; } else { dataOut1 = "0"; };
                Out1(dataOut1);
            }
        }
        private void btnOUT2_Click(object sender, EventArgs e)
        {
            if (HWIDRight)
            {
                logicOut2 = !logicOut2;
                if (logicOut2) { dataOut2 = "1"; } else { dataOut2 = "0"; };
                Out2(dataOut2);
            }
        }
        private void btnOUT3_Click(object sender, EventArgs e)
        {
            if (HWIDRight)
            {
                logicOut3 = !logicOut3;
                if (logicOut3) { dataOut3 = "1"; } else { dataOut3 = "0"; };
                Out3(dataOut3);
            }
        }
        /// <summary>
        /// These helpers map to holding registers: OutHold writes 40001, and Out0 to Out3 write
        /// 40002 to 40005. Each write is skipped unless allowProgramStart is true, and a failed
        /// write is ignored.
        /// </summary>
        private void OutHold(string _data)
        {
            if (allowProgramStart)
            {
                try
                {
                    modbusRTUCom1.Write("40001", _data);
                }
                catch
                {


                }
            }
        }
        private void Out0(string _data)
        {
            if (allowProgramStart)
            {
                try
                {
                    modbusRTUCom1.Write("40002", _data);
                }
                catch
                {


                }
            }
        }
        private void Out1(string _data)
        {
            if (allowProgramStart)
            {
                try
                {
                    modbusRTUCom1.Write("40003", _data);
                }
                catch
                {


                }
            }
        }
        private void Out2(string _data)
        {
            if (allowProgramStart)
            {
                try
                {
                    modbusRTUCom1.Write("40004", _data);
                }
                catch
                {


                }
            }
        }
        private void Out3(string _data)
        {
            if (allowProgramStart)
            {
                try
                {
                    modbusRTUCom1.Write("40005", _data);
                }
                catch
                {


                }
            }
        }
        /// <summary>
        /// A change of input 0, shown in lblIN0, clears maxSpeed and the write-once guard on any
        /// value. A change to "0" also sets up channel 1 and resets the board for a new cycle.
        /// </summary>
        private void lblIN0_TextChanged(object sender, EventArgs e)
        {
            if (HWIDRight)
            {
                dataIn0 = lblIN0.Text;
                nmlblIN0.Text = lblIN0.Text;
                maxSpeed = 0;
                // Sets the write-once guard back, so the next result produces a new data file
                // entry. A result that is already written is dropped first, so that its pending
                // write and its still-shown value do not make a second entry.
                if (fileWriteCounter > 0)
                {
                    allowWrite = false;
                    qltyResult = "0";
                }
                fileWriteCounter = 0;
                // Input 0 reading "0" locks the channel boxes on channel 1 until qualtyResult
                // re-enables them with an OK or NG result.
                if (dataIn0 == "0")
                {
                    chkChn1.Checked = true;
                    chkChn2.Checked = false;
                    chkChn1.Enabled = false;
                    chkChn2.Enabled = false;
                    paraChannel = "1";
                    // While onRunning is true, the cycle reset below is skipped.
                    if(!onRunning)
                    {
                        lblCtime.Text = paraCTime;
                        // CtimeCounter restarts from the spec's cycle time; a non-integer
                        // paraCTime makes int.Parse throw inside this handler.
                        CtimeCounter = int.Parse(paraCTime);
                        CtimeRepaeat = 1;
                        button1.Enabled = true;
                        nowSpeed = 0;
                        maxSpeed = 0;
                        paraResult = "";
                        if (allowProgramStart)
                        {
                            // Board writes go in this order: the hold output to 0, the four
                            // registers below to 0, then output 0 to 1. If one zeroing write
                            // throws, the rest of the four are skipped, but Out0 still runs.
                            OutHold("0");

                            try
                            {
                                modbusRTUCom1.Write("400016", "0");
                                modbusRTUCom1.Write("400017", "0");
                                modbusRTUCom1.Write("400018", "0");
                                modbusRTUCom1.Write("400021", "0");
                            }
                            catch
                            {


                            }
                            Out0("1");
                        }
                    }
                   
                }
            }
          

        }
        private void dataSubscriber1_DataChanged(object sender, MfgControl.AdvancedHMI.Drivers.Common.PlcComEventArgs e)
        {

        }
        private void lblADC1_TextChanged(object sender, EventArgs e)
        {
            // ADC readings are mirrored only while HWIDRight holds: lblADC1 feeds nmlblAdc0 and
            // lblADC2 feeds nmlblAdc1.
            if (HWIDRight)
            {
                nmlblAdc0.Text = lblADC1.Text;
                dataAdc1 = lblADC1.Text;
            }

        }
        private void lblADC2_TextChanged(object sender, EventArgs e)
        {
            if (HWIDRight)
            {
                nmlblAdc1.Text = lblADC2.Text;
                dataAdc2 = lblADC2.Text;
            }
                
        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        private void basicLabel1_TextChanged_1(object sender, EventArgs e)
        {

        }
    }
}
