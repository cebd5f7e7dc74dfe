namespace AdvancedHMICS
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSettingsOK = new System.Windows.Forms.Button();
            this.txtSettingName = new System.Windows.Forms.TextBox();
            this.btnControllerSave = new System.Windows.Forms.Button();
            this.btnParameterReset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSettingNew = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtParameterRepeat = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtParameterCTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtParameterChannel = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtParameterLot = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtParameterMinPower = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtParameterMaxPower = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtParameterMinVotage = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtParameterMaxVotage = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtParameterMinSpeed = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtParameterMaxSpeed = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtParameterTestSystem = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtParameterProcess = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtParameterLine = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtParameterProduct = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtParameterFactory = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtParameterSite = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtParameterDataFile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtParameterSpecFile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtParameterModel = new System.Windows.Forms.TextBox();
            this.grpRegister = new System.Windows.Forms.GroupBox();
            this.btnRegLoad = new System.Windows.Forms.Button();
            this.btnRegReset = new System.Windows.Forms.Button();
            this.lblHWId = new System.Windows.Forms.Label();
            this.btnRegSave = new System.Windows.Forms.Button();
            this.txtHWId = new System.Windows.Forms.TextBox();
            this.lblDiskModel = new System.Windows.Forms.Label();
            this.txtDiskModel = new System.Windows.Forms.TextBox();
            this.lblDiskNo = new System.Windows.Forms.Label();
            this.txtDiskNo = new System.Windows.Forms.TextBox();
            this.lblCpu = new System.Windows.Forms.Label();
            this.txtCpu = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtBCBaud = new System.Windows.Forms.TextBox();
            this.chkUseRS232 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAppCom = new System.Windows.Forms.TextBox();
            this.btnNewComFile = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBCCom = new System.Windows.Forms.TextBox();
            this.btnOpenComFile = new System.Windows.Forms.Button();
            this.btnResetComFile = new System.Windows.Forms.Button();
            this.btnSaveComFile = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPQMNew = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPQMPath = new System.Windows.Forms.TextBox();
            this.btnPQMOpen = new System.Windows.Forms.Button();
            this.btnPQMReset = new System.Windows.Forms.Button();
            this.btnPQMSave = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpRegister.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSettingsOK
            // 
            this.btnSettingsOK.Location = new System.Drawing.Point(34, 37);
            this.btnSettingsOK.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSettingsOK.Name = "btnSettingsOK";
            this.btnSettingsOK.Size = new System.Drawing.Size(158, 58);
            this.btnSettingsOK.TabIndex = 58;
            this.btnSettingsOK.Text = "OPEN";
            this.btnSettingsOK.UseVisualStyleBackColor = true;
            this.btnSettingsOK.Click += new System.EventHandler(this.btnSettingsOK_Click);
            // 
            // txtSettingName
            // 
            this.txtSettingName.Location = new System.Drawing.Point(96, 106);
            this.txtSettingName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtSettingName.Name = "txtSettingName";
            this.txtSettingName.Size = new System.Drawing.Size(602, 32);
            this.txtSettingName.TabIndex = 89;
            // 
            // btnControllerSave
            // 
            this.btnControllerSave.Location = new System.Drawing.Point(374, 37);
            this.btnControllerSave.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnControllerSave.Name = "btnControllerSave";
            this.btnControllerSave.Size = new System.Drawing.Size(158, 58);
            this.btnControllerSave.TabIndex = 90;
            this.btnControllerSave.Text = "SAVE";
            this.btnControllerSave.UseVisualStyleBackColor = true;
            this.btnControllerSave.Click += new System.EventHandler(this.btnControllerSave_Click);
            // 
            // btnParameterReset
            // 
            this.btnParameterReset.Location = new System.Drawing.Point(544, 37);
            this.btnParameterReset.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnParameterReset.Name = "btnParameterReset";
            this.btnParameterReset.Size = new System.Drawing.Size(158, 58);
            this.btnParameterReset.TabIndex = 91;
            this.btnParameterReset.Text = "RESET";
            this.btnParameterReset.UseVisualStyleBackColor = true;
            this.btnParameterReset.Click += new System.EventHandler(this.btnParameterReset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSettingNew);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSettingName);
            this.groupBox1.Controls.Add(this.btnSettingsOK);
            this.groupBox1.Controls.Add(this.btnParameterReset);
            this.groupBox1.Controls.Add(this.btnControllerSave);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 198);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(742, 160);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controller ";
            // 
            // btnSettingNew
            // 
            this.btnSettingNew.Location = new System.Drawing.Point(204, 37);
            this.btnSettingNew.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSettingNew.Name = "btnSettingNew";
            this.btnSettingNew.Size = new System.Drawing.Size(158, 58);
            this.btnSettingNew.TabIndex = 95;
            this.btnSettingNew.Text = "NEW";
            this.btnSettingNew.UseVisualStyleBackColor = true;
            this.btnSettingNew.Click += new System.EventHandler(this.btnSettingNew_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 26);
            this.label2.TabIndex = 94;
            this.label2.Text = "Name";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtParameterRepeat);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtParameterCTime);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtParameterChannel);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtParameterLot);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtParameterMinPower);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtParameterMaxPower);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtParameterMinVotage);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtParameterMaxVotage);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtParameterMinSpeed);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtParameterMaxSpeed);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtParameterTestSystem);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtParameterProcess);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtParameterLine);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtParameterProduct);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtParameterFactory);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtParameterSite);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtParameterDataFile);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtParameterSpecFile);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtParameterModel);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(4, 535);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox2.Size = new System.Drawing.Size(742, 705);
            this.groupBox2.TabIndex = 95;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parameter";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 670);
            this.label21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 26);
            this.label21.TabIndex = 134;
            this.label21.Text = "REPEAT";
            // 
            // txtParameterRepeat
            // 
            this.txtParameterRepeat.Location = new System.Drawing.Point(174, 664);
            this.txtParameterRepeat.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterRepeat.Name = "txtParameterRepeat";
            this.txtParameterRepeat.Size = new System.Drawing.Size(556, 32);
            this.txtParameterRepeat.TabIndex = 133;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 634);
            this.label22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 26);
            this.label22.TabIndex = 132;
            this.label22.Text = "CTIME";
            // 
            // txtParameterCTime
            // 
            this.txtParameterCTime.Location = new System.Drawing.Point(174, 628);
            this.txtParameterCTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterCTime.Name = "txtParameterCTime";
            this.txtParameterCTime.Size = new System.Drawing.Size(556, 32);
            this.txtParameterCTime.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 598);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 26);
            this.label1.TabIndex = 130;
            this.label1.Text = "CHANNEL";
            // 
            // txtParameterChannel
            // 
            this.txtParameterChannel.Location = new System.Drawing.Point(174, 592);
            this.txtParameterChannel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterChannel.Name = "txtParameterChannel";
            this.txtParameterChannel.Size = new System.Drawing.Size(556, 32);
            this.txtParameterChannel.TabIndex = 129;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 563);
            this.label19.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 26);
            this.label19.TabIndex = 128;
            this.label19.Text = "LOT";
            // 
            // txtParameterLot
            // 
            this.txtParameterLot.Location = new System.Drawing.Point(174, 558);
            this.txtParameterLot.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterLot.Name = "txtParameterLot";
            this.txtParameterLot.Size = new System.Drawing.Size(556, 32);
            this.txtParameterLot.TabIndex = 127;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 527);
            this.label20.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(136, 26);
            this.label20.TabIndex = 126;
            this.label20.Text = "Min Current";
            // 
            // txtParameterMinPower
            // 
            this.txtParameterMinPower.Location = new System.Drawing.Point(174, 522);
            this.txtParameterMinPower.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMinPower.Name = "txtParameterMinPower";
            this.txtParameterMinPower.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMinPower.TabIndex = 125;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 493);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 26);
            this.label11.TabIndex = 124;
            this.label11.Text = "Max Current";
            // 
            // txtParameterMaxPower
            // 
            this.txtParameterMaxPower.Location = new System.Drawing.Point(174, 487);
            this.txtParameterMaxPower.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMaxPower.Name = "txtParameterMaxPower";
            this.txtParameterMaxPower.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMaxPower.TabIndex = 123;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 458);
            this.label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(132, 26);
            this.label14.TabIndex = 118;
            this.label14.Text = "Min Votage";
            // 
            // txtParameterMinVotage
            // 
            this.txtParameterMinVotage.Location = new System.Drawing.Point(174, 452);
            this.txtParameterMinVotage.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMinVotage.Name = "txtParameterMinVotage";
            this.txtParameterMinVotage.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMinVotage.TabIndex = 117;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 426);
            this.label15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 26);
            this.label15.TabIndex = 116;
            this.label15.Text = "Max Votage";
            // 
            // txtParameterMaxVotage
            // 
            this.txtParameterMaxVotage.Location = new System.Drawing.Point(174, 420);
            this.txtParameterMaxVotage.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMaxVotage.Name = "txtParameterMaxVotage";
            this.txtParameterMaxVotage.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMaxVotage.TabIndex = 115;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 391);
            this.label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 26);
            this.label16.TabIndex = 114;
            this.label16.Text = "Min Speed";
            // 
            // txtParameterMinSpeed
            // 
            this.txtParameterMinSpeed.Location = new System.Drawing.Point(174, 385);
            this.txtParameterMinSpeed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMinSpeed.Name = "txtParameterMinSpeed";
            this.txtParameterMinSpeed.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMinSpeed.TabIndex = 113;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 355);
            this.label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 26);
            this.label17.TabIndex = 112;
            this.label17.Text = "Max Speed";
            // 
            // txtParameterMaxSpeed
            // 
            this.txtParameterMaxSpeed.Location = new System.Drawing.Point(174, 349);
            this.txtParameterMaxSpeed.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterMaxSpeed.Name = "txtParameterMaxSpeed";
            this.txtParameterMaxSpeed.Size = new System.Drawing.Size(556, 32);
            this.txtParameterMaxSpeed.TabIndex = 111;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 319);
            this.label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 26);
            this.label18.TabIndex = 110;
            this.label18.Text = "Test System";
            // 
            // txtParameterTestSystem
            // 
            this.txtParameterTestSystem.Location = new System.Drawing.Point(174, 313);
            this.txtParameterTestSystem.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterTestSystem.Name = "txtParameterTestSystem";
            this.txtParameterTestSystem.Size = new System.Drawing.Size(556, 32);
            this.txtParameterTestSystem.TabIndex = 109;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 283);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 26);
            this.label9.TabIndex = 108;
            this.label9.Text = "Process";
            // 
            // txtParameterProcess
            // 
            this.txtParameterProcess.Location = new System.Drawing.Point(174, 277);
            this.txtParameterProcess.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterProcess.Name = "txtParameterProcess";
            this.txtParameterProcess.Size = new System.Drawing.Size(556, 32);
            this.txtParameterProcess.TabIndex = 107;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 246);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 26);
            this.label10.TabIndex = 106;
            this.label10.Text = "Line";
            // 
            // txtParameterLine
            // 
            this.txtParameterLine.Location = new System.Drawing.Point(174, 241);
            this.txtParameterLine.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterLine.Name = "txtParameterLine";
            this.txtParameterLine.Size = new System.Drawing.Size(556, 32);
            this.txtParameterLine.TabIndex = 105;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 211);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 26);
            this.label7.TabIndex = 104;
            this.label7.Text = "Product";
            // 
            // txtParameterProduct
            // 
            this.txtParameterProduct.Location = new System.Drawing.Point(174, 206);
            this.txtParameterProduct.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterProduct.Name = "txtParameterProduct";
            this.txtParameterProduct.Size = new System.Drawing.Size(556, 32);
            this.txtParameterProduct.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 175);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 26);
            this.label8.TabIndex = 102;
            this.label8.Text = "Factory";
            // 
            // txtParameterFactory
            // 
            this.txtParameterFactory.Location = new System.Drawing.Point(174, 170);
            this.txtParameterFactory.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterFactory.Name = "txtParameterFactory";
            this.txtParameterFactory.Size = new System.Drawing.Size(556, 32);
            this.txtParameterFactory.TabIndex = 101;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 141);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 26);
            this.label5.TabIndex = 100;
            this.label5.Text = "Site";
            // 
            // txtParameterSite
            // 
            this.txtParameterSite.Location = new System.Drawing.Point(174, 135);
            this.txtParameterSite.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterSite.Name = "txtParameterSite";
            this.txtParameterSite.Size = new System.Drawing.Size(556, 32);
            this.txtParameterSite.TabIndex = 99;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 104);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 26);
            this.label6.TabIndex = 98;
            this.label6.Text = "Data File";
            // 
            // txtParameterDataFile
            // 
            this.txtParameterDataFile.Location = new System.Drawing.Point(174, 98);
            this.txtParameterDataFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterDataFile.Name = "txtParameterDataFile";
            this.txtParameterDataFile.Size = new System.Drawing.Size(556, 32);
            this.txtParameterDataFile.TabIndex = 97;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 67);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 26);
            this.label4.TabIndex = 96;
            this.label4.Text = "SPEC File";
            // 
            // txtParameterSpecFile
            // 
            this.txtParameterSpecFile.Location = new System.Drawing.Point(174, 61);
            this.txtParameterSpecFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterSpecFile.Name = "txtParameterSpecFile";
            this.txtParameterSpecFile.Size = new System.Drawing.Size(556, 32);
            this.txtParameterSpecFile.TabIndex = 95;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 31);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 26);
            this.label3.TabIndex = 94;
            this.label3.Text = "MODEL";
            // 
            // txtParameterModel
            // 
            this.txtParameterModel.Location = new System.Drawing.Point(174, 25);
            this.txtParameterModel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtParameterModel.Name = "txtParameterModel";
            this.txtParameterModel.Size = new System.Drawing.Size(556, 32);
            this.txtParameterModel.TabIndex = 89;
            // 
            // grpRegister
            // 
            this.grpRegister.Controls.Add(this.btnRegLoad);
            this.grpRegister.Controls.Add(this.btnRegReset);
            this.grpRegister.Controls.Add(this.lblHWId);
            this.grpRegister.Controls.Add(this.btnRegSave);
            this.grpRegister.Controls.Add(this.txtHWId);
            this.grpRegister.Controls.Add(this.lblDiskModel);
            this.grpRegister.Controls.Add(this.txtDiskModel);
            this.grpRegister.Controls.Add(this.lblDiskNo);
            this.grpRegister.Controls.Add(this.txtDiskNo);
            this.grpRegister.Controls.Add(this.lblCpu);
            this.grpRegister.Controls.Add(this.txtCpu);
            this.grpRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRegister.Location = new System.Drawing.Point(758, 252);
            this.grpRegister.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.grpRegister.Name = "grpRegister";
            this.grpRegister.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.grpRegister.Size = new System.Drawing.Size(722, 321);
            this.grpRegister.TabIndex = 125;
            this.grpRegister.TabStop = false;
            this.grpRegister.Text = "Register Parameter";
            this.grpRegister.Visible = false;
            // 
            // btnRegLoad
            // 
            this.btnRegLoad.Location = new System.Drawing.Point(136, 238);
            this.btnRegLoad.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnRegLoad.Name = "btnRegLoad";
            this.btnRegLoad.Size = new System.Drawing.Size(158, 58);
            this.btnRegLoad.TabIndex = 101;
            this.btnRegLoad.Text = "LOAD";
            this.btnRegLoad.UseVisualStyleBackColor = true;
            this.btnRegLoad.Click += new System.EventHandler(this.btnRegLoad_Click);
            // 
            // btnRegReset
            // 
            this.btnRegReset.Location = new System.Drawing.Point(476, 238);
            this.btnRegReset.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnRegReset.Name = "btnRegReset";
            this.btnRegReset.Size = new System.Drawing.Size(158, 58);
            this.btnRegReset.TabIndex = 96;
            this.btnRegReset.Text = "RESET";
            this.btnRegReset.UseVisualStyleBackColor = true;
            // 
            // lblHWId
            // 
            this.lblHWId.AutoSize = true;
            this.lblHWId.Location = new System.Drawing.Point(4, 187);
            this.lblHWId.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblHWId.Name = "lblHWId";
            this.lblHWId.Size = new System.Drawing.Size(82, 26);
            this.lblHWId.TabIndex = 100;
            this.lblHWId.Text = "HW ID";
            // 
            // btnRegSave
            // 
            this.btnRegSave.Location = new System.Drawing.Point(306, 238);
            this.btnRegSave.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnRegSave.Name = "btnRegSave";
            this.btnRegSave.Size = new System.Drawing.Size(158, 58);
            this.btnRegSave.TabIndex = 95;
            this.btnRegSave.Text = "SAVE";
            this.btnRegSave.UseVisualStyleBackColor = true;
            this.btnRegSave.Click += new System.EventHandler(this.btnRegSave_Click);
            // 
            // txtHWId
            // 
            this.txtHWId.Location = new System.Drawing.Point(192, 181);
            this.txtHWId.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtHWId.Name = "txtHWId";
            this.txtHWId.Size = new System.Drawing.Size(514, 32);
            this.txtHWId.TabIndex = 99;
            // 
            // lblDiskModel
            // 
            this.lblDiskModel.AutoSize = true;
            this.lblDiskModel.Location = new System.Drawing.Point(4, 137);
            this.lblDiskModel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblDiskModel.Name = "lblDiskModel";
            this.lblDiskModel.Size = new System.Drawing.Size(130, 26);
            this.lblDiskModel.TabIndex = 98;
            this.lblDiskModel.Text = "Disk Model";
            // 
            // txtDiskModel
            // 
            this.txtDiskModel.Location = new System.Drawing.Point(192, 131);
            this.txtDiskModel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtDiskModel.Name = "txtDiskModel";
            this.txtDiskModel.Size = new System.Drawing.Size(514, 32);
            this.txtDiskModel.TabIndex = 97;
            // 
            // lblDiskNo
            // 
            this.lblDiskNo.AutoSize = true;
            this.lblDiskNo.Location = new System.Drawing.Point(4, 81);
            this.lblDiskNo.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblDiskNo.Name = "lblDiskNo";
            this.lblDiskNo.Size = new System.Drawing.Size(165, 26);
            this.lblDiskNo.TabIndex = 96;
            this.lblDiskNo.Text = "Disk Serial No";
            // 
            // txtDiskNo
            // 
            this.txtDiskNo.Location = new System.Drawing.Point(192, 75);
            this.txtDiskNo.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtDiskNo.Name = "txtDiskNo";
            this.txtDiskNo.Size = new System.Drawing.Size(514, 32);
            this.txtDiskNo.TabIndex = 95;
            // 
            // lblCpu
            // 
            this.lblCpu.AutoSize = true;
            this.lblCpu.Location = new System.Drawing.Point(4, 31);
            this.lblCpu.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblCpu.Name = "lblCpu";
            this.lblCpu.Size = new System.Drawing.Size(99, 26);
            this.lblCpu.TabIndex = 94;
            this.lblCpu.Text = "CPU No";
            // 
            // txtCpu
            // 
            this.txtCpu.Location = new System.Drawing.Point(192, 25);
            this.txtCpu.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtCpu.Name = "txtCpu";
            this.txtCpu.Size = new System.Drawing.Size(514, 32);
            this.txtCpu.TabIndex = 89;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtBCBaud);
            this.groupBox3.Controls.Add(this.chkUseRS232);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtAppCom);
            this.groupBox3.Controls.Add(this.btnNewComFile);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtBCCom);
            this.groupBox3.Controls.Add(this.btnOpenComFile);
            this.groupBox3.Controls.Add(this.btnResetComFile);
            this.groupBox3.Controls.Add(this.btnSaveComFile);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 4);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBox3.Size = new System.Drawing.Size(742, 183);
            this.groupBox3.TabIndex = 96;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Comunication Port";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 127);
            this.label23.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 26);
            this.label23.TabIndex = 100;
            this.label23.Text = "BC Baud";
            // 
            // txtBCBaud
            // 
            this.txtBCBaud.Location = new System.Drawing.Point(142, 121);
            this.txtBCBaud.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtBCBaud.Name = "txtBCBaud";
            this.txtBCBaud.Size = new System.Drawing.Size(108, 32);
            this.txtBCBaud.TabIndex = 99;
            // 
            // chkUseRS232
            // 
            this.chkUseRS232.AutoSize = true;
            this.chkUseRS232.Location = new System.Drawing.Point(266, 125);
            this.chkUseRS232.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkUseRS232.Name = "chkUseRS232";
            this.chkUseRS232.Size = new System.Drawing.Size(116, 30);
            this.chkUseRS232.TabIndex = 98;
            this.chkUseRS232.Text = "RS232";
            this.chkUseRS232.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 31);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 26);
            this.label13.TabIndex = 97;
            this.label13.Text = "App COM";
            // 
            // txtAppCom
            // 
            this.txtAppCom.Location = new System.Drawing.Point(204, 25);
            this.txtAppCom.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtAppCom.Name = "txtAppCom";
            this.txtAppCom.Size = new System.Drawing.Size(182, 32);
            this.txtAppCom.TabIndex = 96;
            // 
            // btnNewComFile
            // 
            this.btnNewComFile.Location = new System.Drawing.Point(402, 94);
            this.btnNewComFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnNewComFile.Name = "btnNewComFile";
            this.btnNewComFile.Size = new System.Drawing.Size(158, 58);
            this.btnNewComFile.TabIndex = 95;
            this.btnNewComFile.Text = "NEW";
            this.btnNewComFile.UseVisualStyleBackColor = true;
            this.btnNewComFile.Click += new System.EventHandler(this.btnNewComFile_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 77);
            this.label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(151, 26);
            this.label12.TabIndex = 94;
            this.label12.Text = "Barcode Port";
            // 
            // txtBCCom
            // 
            this.txtBCCom.Location = new System.Drawing.Point(204, 71);
            this.txtBCCom.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtBCCom.Name = "txtBCCom";
            this.txtBCCom.Size = new System.Drawing.Size(182, 32);
            this.txtBCCom.TabIndex = 89;
            // 
            // btnOpenComFile
            // 
            this.btnOpenComFile.Location = new System.Drawing.Point(402, 19);
            this.btnOpenComFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnOpenComFile.Name = "btnOpenComFile";
            this.btnOpenComFile.Size = new System.Drawing.Size(158, 58);
            this.btnOpenComFile.TabIndex = 58;
            this.btnOpenComFile.Text = "OPEN";
            this.btnOpenComFile.UseVisualStyleBackColor = true;
            this.btnOpenComFile.Click += new System.EventHandler(this.btnOpenComFile_Click);
            // 
            // btnResetComFile
            // 
            this.btnResetComFile.Location = new System.Drawing.Point(572, 94);
            this.btnResetComFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnResetComFile.Name = "btnResetComFile";
            this.btnResetComFile.Size = new System.Drawing.Size(158, 58);
            this.btnResetComFile.TabIndex = 91;
            this.btnResetComFile.Text = "RESET";
            this.btnResetComFile.UseVisualStyleBackColor = true;
            this.btnResetComFile.Click += new System.EventHandler(this.btnResetComFile_Click);
            // 
            // btnSaveComFile
            // 
            this.btnSaveComFile.Location = new System.Drawing.Point(572, 19);
            this.btnSaveComFile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSaveComFile.Name = "btnSaveComFile";
            this.btnSaveComFile.Size = new System.Drawing.Size(158, 58);
            this.btnSaveComFile.TabIndex = 90;
            this.btnSaveComFile.Text = "SAVE";
            this.btnSaveComFile.UseVisualStyleBackColor = true;
            this.btnSaveComFile.Click += new System.EventHandler(this.btnSaveComFile_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnPQMNew);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtPQMPath);
            this.groupBox4.Controls.Add(this.btnPQMOpen);
            this.groupBox4.Controls.Add(this.btnPQMReset);
            this.groupBox4.Controls.Add(this.btnPQMSave);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(8, 363);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox4.Size = new System.Drawing.Size(742, 160);
            this.groupBox4.TabIndex = 96;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "PQM Path Folder";
            // 
            // btnPQMNew
            // 
            this.btnPQMNew.Location = new System.Drawing.Point(204, 37);
            this.btnPQMNew.Margin = new System.Windows.Forms.Padding(6);
            this.btnPQMNew.Name = "btnPQMNew";
            this.btnPQMNew.Size = new System.Drawing.Size(158, 58);
            this.btnPQMNew.TabIndex = 95;
            this.btnPQMNew.Text = "NEW";
            this.btnPQMNew.UseVisualStyleBackColor = true;
            this.btnPQMNew.Click += new System.EventHandler(this.btnPQMNew_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 112);
            this.label24.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 26);
            this.label24.TabIndex = 94;
            this.label24.Text = "Name";
            // 
            // txtPQMPath
            // 
            this.txtPQMPath.Location = new System.Drawing.Point(96, 106);
            this.txtPQMPath.Margin = new System.Windows.Forms.Padding(6);
            this.txtPQMPath.Name = "txtPQMPath";
            this.txtPQMPath.Size = new System.Drawing.Size(602, 32);
            this.txtPQMPath.TabIndex = 89;
            // 
            // btnPQMOpen
            // 
            this.btnPQMOpen.Location = new System.Drawing.Point(34, 37);
            this.btnPQMOpen.Margin = new System.Windows.Forms.Padding(6);
            this.btnPQMOpen.Name = "btnPQMOpen";
            this.btnPQMOpen.Size = new System.Drawing.Size(158, 58);
            this.btnPQMOpen.TabIndex = 58;
            this.btnPQMOpen.Text = "OPEN";
            this.btnPQMOpen.UseVisualStyleBackColor = true;
            this.btnPQMOpen.Click += new System.EventHandler(this.btnPQMOpen_Click);
            // 
            // btnPQMReset
            // 
            this.btnPQMReset.Location = new System.Drawing.Point(544, 37);
            this.btnPQMReset.Margin = new System.Windows.Forms.Padding(6);
            this.btnPQMReset.Name = "btnPQMReset";
            this.btnPQMReset.Size = new System.Drawing.Size(158, 58);
            this.btnPQMReset.TabIndex = 91;
            this.btnPQMReset.Text = "RESET";
            this.btnPQMReset.UseVisualStyleBackColor = true;
            this.btnPQMReset.Click += new System.EventHandler(this.btnPQMReset_Click);
            // 
            // btnPQMSave
            // 
            this.btnPQMSave.Location = new System.Drawing.Point(374, 37);
            this.btnPQMSave.Margin = new System.Windows.Forms.Padding(6);
            this.btnPQMSave.Name = "btnPQMSave";
            this.btnPQMSave.Size = new System.Drawing.Size(158, 58);
            this.btnPQMSave.TabIndex = 90;
            this.btnPQMSave.Text = "SAVE";
            this.btnPQMSave.UseVisualStyleBackColor = true;
            this.btnPQMSave.Click += new System.EventHandler(this.btnPQMSave_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1488, 1281);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpRegister);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsForm";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpRegister.ResumeLayout(false);
            this.grpRegister.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSettingsOK;
        private System.Windows.Forms.TextBox txtSettingName;
        private System.Windows.Forms.Button btnControllerSave;
        private System.Windows.Forms.Button btnParameterReset;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtParameterModel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtParameterMaxPower;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtParameterMinVotage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtParameterMaxVotage;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtParameterMinSpeed;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtParameterMaxSpeed;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtParameterTestSystem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtParameterProcess;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtParameterLine;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtParameterProduct;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtParameterFactory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtParameterSite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtParameterDataFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtParameterSpecFile;
        private System.Windows.Forms.GroupBox grpRegister;
        private System.Windows.Forms.Label lblHWId;
        private System.Windows.Forms.TextBox txtHWId;
        private System.Windows.Forms.Label lblDiskModel;
        private System.Windows.Forms.TextBox txtDiskModel;
        private System.Windows.Forms.Label lblDiskNo;
        private System.Windows.Forms.TextBox txtDiskNo;
        private System.Windows.Forms.Label lblCpu;
        private System.Windows.Forms.TextBox txtCpu;
        private System.Windows.Forms.Button btnRegReset;
        private System.Windows.Forms.Button btnRegSave;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button btnRegLoad;
        private System.Windows.Forms.Button btnSettingNew;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtParameterChannel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtParameterLot;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtParameterMinPower;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtParameterRepeat;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtParameterCTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkUseRS232;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAppCom;
        private System.Windows.Forms.Button btnNewComFile;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBCCom;
        private System.Windows.Forms.Button btnOpenComFile;
        private System.Windows.Forms.Button btnResetComFile;
        private System.Windows.Forms.Button btnSaveComFile;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtBCBaud;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnPQMNew;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtPQMPath;
        private System.Windows.Forms.Button btnPQMOpen;
        private System.Windows.Forms.Button btnPQMReset;
        private System.Windows.Forms.Button btnPQMSave;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
