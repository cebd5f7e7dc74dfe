namespace AdvancedHMICS
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modbusRTUCom1 = new AdvancedHMIDrivers.ModbusRTUCom(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.lblSysTime = new System.Windows.Forms.Label();
            this.lblMFStatus = new System.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSpec = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLot = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCtime = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPQMFolder = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.lblMinSpeed = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblMaxVotage = new System.Windows.Forms.Label();
            this.lblMinVotage = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMaxCurrent = new System.Windows.Forms.Label();
            this.lblMinCurrent = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.bslblSpeed = new AdvancedHMIControls.BasicLabel();
            this.bslblSpeedSub = new AdvancedHMIControls.BasicLabel();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.bslblVotage = new AdvancedHMIControls.BasicLabel();
            this.lblVotage = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.bslblCurrent = new AdvancedHMIControls.BasicLabel();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblIN0 = new AdvancedHMIControls.BasicLabel();
            this.nmlblIN0 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblIN7 = new AdvancedHMIControls.BasicLabel();
            this.nmlblIN7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblADC1 = new AdvancedHMIControls.BasicLabel();
            this.nmlblAdc0 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblADC2 = new AdvancedHMIControls.BasicLabel();
            this.nmlblAdc1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.bslbRT = new AdvancedHMIControls.BasicLabel();
            this.bslblID = new AdvancedHMIControls.BasicLabel();
            this.btnOUT0 = new System.Windows.Forms.Button();
            this.btnOUT1 = new System.Windows.Forms.Button();
            this.btnOUT2 = new System.Windows.Forms.Button();
            this.btnOUT3 = new System.Windows.Forms.Button();
            this.chkChn1 = new System.Windows.Forms.CheckBox();
            this.chkChn2 = new System.Windows.Forms.CheckBox();
            this.grResult1 = new System.Windows.Forms.GroupBox();
            this.lblResult1 = new System.Windows.Forms.Label();
            this.grResult2 = new System.Windows.Forms.GroupBox();
            this.lblResult2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ChkEnableBarcode = new System.Windows.Forms.CheckBox();
            this.lblBCCOM = new System.Windows.Forms.Label();
            this.lblBCStatus = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblResultCounter = new System.Windows.Forms.Label();
            this.btnResetCounter = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grResult1.SuspendLayout();
            this.grResult2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblSysTime
            // 
            this.lblSysTime.Location = new System.Drawing.Point(12, 9);
            this.lblSysTime.Name = "lblSysTime";
            this.lblSysTime.Size = new System.Drawing.Size(200, 20);
            // 
            // lblMFStatus
            // 
            this.lblMFStatus.Location = new System.Drawing.Point(220, 9);
            this.lblMFStatus.Name = "lblMFStatus";
            this.lblMFStatus.Size = new System.Drawing.Size(420, 50);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(650, 9);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(100, 30);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(760, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Text = "button1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblModel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblSpec);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblLot);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblCtime);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lblPath);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblPQMFolder);
            this.groupBox1.Location = new System.Drawing.Point(12, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 190);
            this.groupBox1.Text = "Recipe";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "Model";
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(100, 22);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(310, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "Spec";
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(100, 50);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(310, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "Lot";
            // 
            // lblLot
            // 
            this.lblLot.Location = new System.Drawing.Point(100, 78);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(310, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "C-Time";
            // 
            // lblCtime
            // 
            this.lblCtime.Location = new System.Drawing.Point(100, 106);
            this.lblCtime.Name = "lblCtime";
            this.lblCtime.Size = new System.Drawing.Size(310, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "Spec file";
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(100, 134);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(310, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "PQM folder";
            // 
            // lblPQMFolder
            // 
            this.lblPQMFolder.Location = new System.Drawing.Point(100, 162);
            this.lblPQMFolder.Name = "lblPQMFolder";
            this.lblPQMFolder.Size = new System.Drawing.Size(310, 20);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.lblMaxSpeed);
            this.groupBox3.Controls.Add(this.lblMinSpeed);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.lblMaxVotage);
            this.groupBox3.Controls.Add(this.lblMinVotage);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.lblMaxCurrent);
            this.groupBox3.Controls.Add(this.lblMinCurrent);
            this.groupBox3.Location = new System.Drawing.Point(440, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 110);
            this.groupBox3.Text = "Limits (max / min)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.Text = "Speed";
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.Location = new System.Drawing.Point(100, 22);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(150, 20);
            // 
            // lblMinSpeed
            // 
            this.lblMinSpeed.Location = new System.Drawing.Point(260, 22);
            this.lblMinSpeed.Name = "lblMinSpeed";
            this.lblMinSpeed.Size = new System.Drawing.Size(150, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.Text = "Voltage";
            // 
            // lblMaxVotage
            // 
            this.lblMaxVotage.Location = new System.Drawing.Point(100, 50);
            this.lblMaxVotage.Name = "lblMaxVotage";
            this.lblMaxVotage.Size = new System.Drawing.Size(150, 20);
            // 
            // lblMinVotage
            // 
            this.lblMinVotage.Location = new System.Drawing.Point(260, 50);
            this.lblMinVotage.Name = "lblMinVotage";
            this.lblMinVotage.Size = new System.Drawing.Size(150, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.Text = "Current";
            // 
            // lblMaxCurrent
            // 
            this.lblMaxCurrent.Location = new System.Drawing.Point(100, 78);
            this.lblMaxCurrent.Name = "lblMaxCurrent";
            this.lblMaxCurrent.Size = new System.Drawing.Size(150, 20);
            // 
            // lblMinCurrent
            // 
            this.lblMinCurrent.Location = new System.Drawing.Point(260, 78);
            this.lblMinCurrent.Name = "lblMinCurrent";
            this.lblMinCurrent.Size = new System.Drawing.Size(150, 20);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.bslblSpeed);
            this.groupBox5.Controls.Add(this.bslblSpeedSub);
            this.groupBox5.Controls.Add(this.lblSpeed);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.bslblVotage);
            this.groupBox5.Controls.Add(this.lblVotage);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.bslblCurrent);
            this.groupBox5.Controls.Add(this.lblCurrent);
            this.groupBox5.Location = new System.Drawing.Point(440, 180);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(420, 110);
            this.groupBox5.Text = "Motor";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 20);
            this.label15.Text = "Speed";
            // 
            // bslblSpeed
            // 
            this.bslblSpeed.ComComponent = this.modbusRTUCom1;
            this.bslblSpeed.Location = new System.Drawing.Point(100, 22);
            this.bslblSpeed.Name = "bslblSpeed";
            this.bslblSpeed.PLCAddressValue = "40018";
            this.bslblSpeed.Size = new System.Drawing.Size(70, 20);
            this.bslblSpeed.Text = "0";
            this.bslblSpeed.TextChanged += new System.EventHandler(this.bslblSpeed_TextChanged);
            // 
            // bslblSpeedSub
            // 
            this.bslblSpeedSub.ComComponent = this.modbusRTUCom1;
            this.bslblSpeedSub.Location = new System.Drawing.Point(180, 22);
            this.bslblSpeedSub.Name = "bslblSpeedSub";
            this.bslblSpeedSub.PLCAddressValue = "40019";
            this.bslblSpeedSub.Size = new System.Drawing.Size(70, 20);
            this.bslblSpeedSub.Text = "0";
            this.bslblSpeedSub.TextChanged += new System.EventHandler(this.bslblSpeedSub_TextChanged);
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(260, 22);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(150, 20);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.Text = "Voltage";
            // 
            // bslblVotage
            // 
            this.bslblVotage.ComComponent = this.modbusRTUCom1;
            this.bslblVotage.ValueScaleFactor = 0.01D;
            this.bslblVotage.Location = new System.Drawing.Point(100, 50);
            this.bslblVotage.Name = "bslblVotage";
            this.bslblVotage.PLCAddressValue = "40017";
            this.bslblVotage.Size = new System.Drawing.Size(150, 20);
            // 
            // lblVotage
            // 
            this.lblVotage.Location = new System.Drawing.Point(260, 50);
            this.lblVotage.Name = "lblVotage";
            this.lblVotage.Size = new System.Drawing.Size(150, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 20);
            this.label17.Text = "Current";
            // 
            // bslblCurrent
            // 
            this.bslblCurrent.ComComponent = this.modbusRTUCom1;
            this.bslblCurrent.ValueScaleFactor = 0.01D;
            this.bslblCurrent.Location = new System.Drawing.Point(100, 78);
            this.bslblCurrent.Name = "bslblCurrent";
            this.bslblCurrent.PLCAddressValue = "40016";
            this.bslblCurrent.Size = new System.Drawing.Size(150, 20);
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(260, 78);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(150, 20);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.lblIN0);
            this.groupBox6.Controls.Add(this.nmlblIN0);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.lblIN7);
            this.groupBox6.Controls.Add(this.nmlblIN7);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.lblADC1);
            this.groupBox6.Controls.Add(this.nmlblAdc0);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.lblADC2);
            this.groupBox6.Controls.Add(this.nmlblAdc1);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.bslbRT);
            this.groupBox6.Controls.Add(this.bslblID);
            this.groupBox6.Controls.Add(this.btnOUT0);
            this.groupBox6.Controls.Add(this.btnOUT1);
            this.groupBox6.Controls.Add(this.btnOUT2);
            this.groupBox6.Controls.Add(this.btnOUT3);
            this.groupBox6.Location = new System.Drawing.Point(12, 260);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 200);
            this.groupBox6.Text = "Board";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 20);
            this.label18.Text = "IN0";
            // 
            // lblIN0
            // 
            this.lblIN0.ComComponent = this.modbusRTUCom1;
            this.lblIN0.Location = new System.Drawing.Point(100, 22);
            this.lblIN0.Name = "lblIN0";
            this.lblIN0.PLCAddressValue = "40006";
            this.lblIN0.Size = new System.Drawing.Size(150, 20);
            this.lblIN0.TextChanged += new System.EventHandler(this.lblIN0_TextChanged);
            // 
            // nmlblIN0
            // 
            this.nmlblIN0.Location = new System.Drawing.Point(260, 22);
            this.nmlblIN0.Name = "nmlblIN0";
            this.nmlblIN0.Size = new System.Drawing.Size(150, 20);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 20);
            this.label19.Text = "IN7";
            // 
            // lblIN7
            // 
            this.lblIN7.ComComponent = this.modbusRTUCom1;
            this.lblIN7.Location = new System.Drawing.Point(100, 50);
            this.lblIN7.Name = "lblIN7";
            this.lblIN7.PLCAddressValue = "40013";
            this.lblIN7.Size = new System.Drawing.Size(150, 20);
            this.lblIN7.ValueChanged += new System.EventHandler(this.lblIN7_ValueChanged);
            // 
            // nmlblIN7
            // 
            this.nmlblIN7.Location = new System.Drawing.Point(260, 50);
            this.nmlblIN7.Name = "nmlblIN7";
            this.nmlblIN7.Size = new System.Drawing.Size(150, 20);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 20);
            this.label20.Text = "ADC1";
            // 
            // lblADC1
            // 
            this.lblADC1.ComComponent = this.modbusRTUCom1;
            this.lblADC1.Location = new System.Drawing.Point(100, 78);
            this.lblADC1.Name = "lblADC1";
            this.lblADC1.PLCAddressValue = "40014";
            this.lblADC1.Size = new System.Drawing.Size(150, 20);
            this.lblADC1.TextChanged += new System.EventHandler(this.lblADC1_TextChanged);
            // 
            // nmlblAdc0
            // 
            this.nmlblAdc0.Location = new System.Drawing.Point(260, 78);
            this.nmlblAdc0.Name = "nmlblAdc0";
            this.nmlblAdc0.Size = new System.Drawing.Size(150, 20);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 106);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 20);
            this.label21.Text = "ADC2";
            // 
            // lblADC2
            // 
            this.lblADC2.ComComponent = this.modbusRTUCom1;
            this.lblADC2.Location = new System.Drawing.Point(100, 106);
            this.lblADC2.Name = "lblADC2";
            this.lblADC2.PLCAddressValue = "40015";
            this.lblADC2.Size = new System.Drawing.Size(150, 20);
            this.lblADC2.TextChanged += new System.EventHandler(this.lblADC2_TextChanged);
            // 
            // nmlblAdc1
            // 
            this.nmlblAdc1.Location = new System.Drawing.Point(260, 106);
            this.nmlblAdc1.Name = "nmlblAdc1";
            this.nmlblAdc1.Size = new System.Drawing.Size(150, 20);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 134);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 20);
            this.label22.Text = "Result / ID";
            // 
            // bslbRT
            // 
            this.bslbRT.ComComponent = this.modbusRTUCom1;
            this.bslbRT.Location = new System.Drawing.Point(100, 134);
            this.bslbRT.Name = "bslbRT";
            this.bslbRT.PLCAddressValue = "40021";
            this.bslbRT.Size = new System.Drawing.Size(150, 20);
            this.bslbRT.TextChanged += new System.EventHandler(this.bslbRT_TextChanged);
            // 
            // bslblID
            // 
            this.bslblID.ComComponent = this.modbusRTUCom1;
            this.bslblID.Location = new System.Drawing.Point(260, 134);
            this.bslblID.Name = "bslblID";
            this.bslblID.PLCAddressValue = "40020";
            this.bslblID.Size = new System.Drawing.Size(150, 20);
            this.bslblID.TextChanged += new System.EventHandler(this.bslblID_TextChanged);
            // 
            // btnOUT0
            // 
            this.btnOUT0.Location = new System.Drawing.Point(10, 162);
            this.btnOUT0.Name = "btnOUT0";
            this.btnOUT0.Size = new System.Drawing.Size(95, 28);
            this.btnOUT0.Text = "OUT0";
            this.btnOUT0.Click += new System.EventHandler(this.btnOUT0_Click);
            // 
            // btnOUT1
            // 
            this.btnOUT1.Location = new System.Drawing.Point(110, 162);
            this.btnOUT1.Name = "btnOUT1";
            this.btnOUT1.Size = new System.Drawing.Size(95, 28);
            this.btnOUT1.Text = "OUT1";
            this.btnOUT1.Click += new System.EventHandler(this.btnOUT1_Click);
            // 
            // btnOUT2
            // 
            this.btnOUT2.Location = new System.Drawing.Point(210, 162);
            this.btnOUT2.Name = "btnOUT2";
            this.btnOUT2.Size = new System.Drawing.Size(95, 28);
            this.btnOUT2.Text = "OUT2";
            this.btnOUT2.Click += new System.EventHandler(this.btnOUT2_Click);
            // 
            // btnOUT3
            // 
            this.btnOUT3.Location = new System.Drawing.Point(310, 162);
            this.btnOUT3.Name = "btnOUT3";
            this.btnOUT3.Size = new System.Drawing.Size(95, 28);
            this.btnOUT3.Text = "OUT3";
            this.btnOUT3.Click += new System.EventHandler(this.btnOUT3_Click);
            // 
            // chkChn1
            // 
            this.chkChn1.Location = new System.Drawing.Point(440, 300);
            this.chkChn1.Name = "chkChn1";
            this.chkChn1.Size = new System.Drawing.Size(100, 24);
            this.chkChn1.Text = "CH1";
            // 
            // chkChn2
            // 
            this.chkChn2.Location = new System.Drawing.Point(660, 300);
            this.chkChn2.Name = "chkChn2";
            this.chkChn2.Size = new System.Drawing.Size(100, 24);
            this.chkChn2.Text = "CH2";
            // 
            // grResult1
            // 
            this.grResult1.Controls.Add(this.lblResult1);
            this.grResult1.Location = new System.Drawing.Point(440, 330);
            this.grResult1.Name = "grResult1";
            this.grResult1.Size = new System.Drawing.Size(210, 100);
            this.grResult1.Text = "CH1";
            // 
            // lblResult1
            // 
            this.lblResult1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblResult1.Location = new System.Drawing.Point(62, 34);
            this.lblResult1.Name = "lblResult1";
            this.lblResult1.Size = new System.Drawing.Size(140, 40);
            this.lblResult1.Text = "--";
            // 
            // grResult2
            // 
            this.grResult2.Controls.Add(this.lblResult2);
            this.grResult2.Location = new System.Drawing.Point(660, 330);
            this.grResult2.Name = "grResult2";
            this.grResult2.Size = new System.Drawing.Size(200, 100);
            this.grResult2.Text = "CH2";
            // 
            // lblResult2
            // 
            this.lblResult2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblResult2.Location = new System.Drawing.Point(59, 38);
            this.lblResult2.Name = "lblResult2";
            this.lblResult2.Size = new System.Drawing.Size(140, 40);
            this.lblResult2.Text = "--";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ChkEnableBarcode);
            this.groupBox9.Controls.Add(this.lblBCCOM);
            this.groupBox9.Controls.Add(this.lblBCStatus);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtSN);
            this.groupBox9.Location = new System.Drawing.Point(12, 470);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(420, 90);
            this.groupBox9.Text = "Barcode";
            // 
            // ChkEnableBarcode
            // 
            this.ChkEnableBarcode.Location = new System.Drawing.Point(10, 20);
            this.ChkEnableBarcode.Name = "ChkEnableBarcode";
            this.ChkEnableBarcode.Size = new System.Drawing.Size(90, 24);
            this.ChkEnableBarcode.Text = "Enable";
            // 
            // lblBCCOM
            // 
            this.lblBCCOM.Location = new System.Drawing.Point(100, 22);
            this.lblBCCOM.Name = "lblBCCOM";
            this.lblBCCOM.Size = new System.Drawing.Size(150, 20);
            // 
            // lblBCStatus
            // 
            this.lblBCStatus.Location = new System.Drawing.Point(260, 22);
            this.lblBCStatus.Name = "lblBCStatus";
            this.lblBCStatus.Size = new System.Drawing.Size(150, 20);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 54);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 20);
            this.label24.Text = "SN";
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(100, 52);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(310, 20);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblResultCounter);
            this.groupBox2.Controls.Add(this.btnResetCounter);
            this.groupBox2.Location = new System.Drawing.Point(440, 440);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 60);
            this.groupBox2.Text = "Counter";
            // 
            // lblResultCounter
            // 
            this.lblResultCounter.Location = new System.Drawing.Point(10, 24);
            this.lblResultCounter.Name = "lblResultCounter";
            this.lblResultCounter.Size = new System.Drawing.Size(240, 20);
            // 
            // btnResetCounter
            // 
            this.btnResetCounter.Location = new System.Drawing.Point(300, 18);
            this.btnResetCounter.Name = "btnResetCounter";
            this.btnResetCounter.Size = new System.Drawing.Size(110, 30);
            this.btnResetCounter.Text = "Reset";
            this.btnResetCounter.Click += new System.EventHandler(this.btnResetCounter_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(872, 572);
            this.Controls.Add(this.lblSysTime);
            this.Controls.Add(this.lblMFStatus);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.chkChn1);
            this.Controls.Add(this.chkChn2);
            this.Controls.Add(this.grResult1);
            this.Controls.Add(this.grResult2);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.grResult1.ResumeLayout(false);
            this.grResult2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOUT0;
        private System.Windows.Forms.Button btnOUT1;
        private System.Windows.Forms.Button btnOUT2;
        private System.Windows.Forms.Button btnOUT3;
    }
}
