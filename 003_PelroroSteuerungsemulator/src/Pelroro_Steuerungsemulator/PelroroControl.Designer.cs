namespace Pelroro
{
    partial class PelroroControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelroroControl));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Heartbeat_Timer = new System.Windows.Forms.Timer(this.components);
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.buttonConnectToCU = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkBoxStby = new System.Windows.Forms.CheckBox();
            this.checkBoxPowerEnpo = new System.Windows.Forms.CheckBox();
            this.checkBoxUseInput = new System.Windows.Forms.CheckBox();
            this.radioButtonModeNorm = new System.Windows.Forms.RadioButton();
            this.radioButtonModeInstall = new System.Windows.Forms.RadioButton();
            this.radioButtonModeDeadman = new System.Windows.Forms.RadioButton();
            this.radioButtonModeLearn = new System.Windows.Forms.RadioButton();
            this.labelLiveCounterOut = new System.Windows.Forms.Label();
            this.labelCrcOut = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCtrl = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoCycle = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownCloseDelay = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownOpenDelay = new System.Windows.Forms.NumericUpDown();
            this.buttonReZip = new System.Windows.Forms.Button();
            this.buttonErrorReset = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownReverseDist = new System.Windows.Forms.NumericUpDown();
            this.buttonReverseFast = new System.Windows.Forms.Button();
            this.buttonReverseSlow = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.numericUpDownSubCmd = new System.Windows.Forms.NumericUpDown();
            this.buttonTransmitCmd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxCmd = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelOpState = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelCrc = new System.Windows.Forms.Label();
            this.labelCtr = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxStatThermalfuse = new System.Windows.Forms.CheckBox();
            this.checkBoxStatSk = new System.Windows.Forms.CheckBox();
            this.checkBoxStat1 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatPip1 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatPip2 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatNhk = new System.Windows.Forms.CheckBox();
            this.checkBoxStatFbs = new System.Windows.Forms.CheckBox();
            this.checkBoxStatTest = new System.Windows.Forms.CheckBox();
            this.checkBoxStatReady = new System.Windows.Forms.CheckBox();
            this.checkBoxStatAck = new System.Windows.Forms.CheckBox();
            this.checkBoxStatChop = new System.Windows.Forms.CheckBox();
            this.checkBoxStatBreak = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxErrorOutOffPos = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorPosNotLearned = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorTest = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorFu = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorSense = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorEnc = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorEvt = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorComInt = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxStatDisabledByControl = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonReadHoldingReg = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownReadHoldingRegCount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownReadHoldingRegStart = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonWriteSingleReg = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownWriteSingleRegStart = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownWriteSingleRegData = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonReadParameterSet = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownReadPrameterSetParaId = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridViewWriteMulti = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericUpDownWriteMultipleRegCount = new System.Windows.Forms.NumericUpDown();
            this.buttonWriteMultiReg = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownWriteMultiReg = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelOptPara3 = new System.Windows.Forms.Label();
            this.labelOptPara2 = new System.Windows.Forms.Label();
            this.labelOptPara1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownZipDist = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloseDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReverseDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubCmd)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadHoldingRegCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadHoldingRegStart)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteSingleRegStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteSingleRegData)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadPrameterSetParaId)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWriteMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteMultipleRegCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteMultiReg)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZipDist)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(454, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel1.Text = "Ges.:";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel3.Text = "| Empf.:";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel4.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabel5.Text = "| Fehler:";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel6.Text = "0";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel7.Text = "| #Steuerung:";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel8.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(62, 17);
            this.toolStripStatusLabel9.Text = "| #Antrieb:";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel10.Text = "0";
            // 
            // Heartbeat_Timer
            // 
            this.Heartbeat_Timer.Tick += new System.EventHandler(this.Heartbeat_Timer_Tick);
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(12, 19);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(212, 21);
            this.comboBoxSerialPort.TabIndex = 1;
            // 
            // buttonConnectToCU
            // 
            this.buttonConnectToCU.Location = new System.Drawing.Point(12, 46);
            this.buttonConnectToCU.Name = "buttonConnectToCU";
            this.buttonConnectToCU.Size = new System.Drawing.Size(126, 21);
            this.buttonConnectToCU.TabIndex = 2;
            this.buttonConnectToCU.Text = "Connect";
            this.buttonConnectToCU.UseVisualStyleBackColor = true;
            this.buttonConnectToCU.Click += new System.EventHandler(this.buttonConnectToCU_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonOpen.Location = new System.Drawing.Point(6, 20);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(68, 30);
            this.buttonOpen.TabIndex = 4;
            this.buttonOpen.Text = "OPEN";
            this.buttonOpen.UseVisualStyleBackColor = false;
            this.buttonOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOpen_MouseDown);
            this.buttonOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOpen_MouseUp);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonClose.Location = new System.Drawing.Point(6, 92);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(68, 30);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "CLOSE";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseDown);
            this.buttonClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseUp);
            // 
            // checkBoxStby
            // 
            this.checkBoxStby.AutoSize = true;
            this.checkBoxStby.Checked = true;
            this.checkBoxStby.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStby.Location = new System.Drawing.Point(158, 65);
            this.checkBoxStby.Name = "checkBoxStby";
            this.checkBoxStby.Size = new System.Drawing.Size(65, 17);
            this.checkBoxStby.TabIndex = 10;
            this.checkBoxStby.Text = "Standby";
            this.checkBoxStby.UseVisualStyleBackColor = true;
            // 
            // checkBoxPowerEnpo
            // 
            this.checkBoxPowerEnpo.AutoSize = true;
            this.checkBoxPowerEnpo.Location = new System.Drawing.Point(158, 88);
            this.checkBoxPowerEnpo.Name = "checkBoxPowerEnpo";
            this.checkBoxPowerEnpo.Size = new System.Drawing.Size(67, 17);
            this.checkBoxPowerEnpo.TabIndex = 11;
            this.checkBoxPowerEnpo.Text = "Freigabe";
            this.checkBoxPowerEnpo.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseInput
            // 
            this.checkBoxUseInput.AutoSize = true;
            this.checkBoxUseInput.Location = new System.Drawing.Point(144, 49);
            this.checkBoxUseInput.Name = "checkBoxUseInput";
            this.checkBoxUseInput.Size = new System.Drawing.Size(80, 17);
            this.checkBoxUseInput.TabIndex = 3;
            this.checkBoxUseInput.Text = "Ext. Control";
            this.checkBoxUseInput.UseVisualStyleBackColor = true;
            this.checkBoxUseInput.CheckedChanged += new System.EventHandler(this.checkBoxUseInput_CheckedChanged);
            // 
            // radioButtonModeNorm
            // 
            this.radioButtonModeNorm.AutoSize = true;
            this.radioButtonModeNorm.Checked = true;
            this.radioButtonModeNorm.Location = new System.Drawing.Point(80, 19);
            this.radioButtonModeNorm.Name = "radioButtonModeNorm";
            this.radioButtonModeNorm.Size = new System.Drawing.Size(58, 17);
            this.radioButtonModeNorm.TabIndex = 6;
            this.radioButtonModeNorm.TabStop = true;
            this.radioButtonModeNorm.Text = "Normal";
            this.radioButtonModeNorm.UseVisualStyleBackColor = true;
            this.radioButtonModeNorm.CheckedChanged += new System.EventHandler(this.radioButtonModeNorm_CheckedChanged);
            // 
            // radioButtonModeInstall
            // 
            this.radioButtonModeInstall.AutoSize = true;
            this.radioButtonModeInstall.Location = new System.Drawing.Point(80, 42);
            this.radioButtonModeInstall.Name = "radioButtonModeInstall";
            this.radioButtonModeInstall.Size = new System.Drawing.Size(53, 17);
            this.radioButtonModeInstall.TabIndex = 7;
            this.radioButtonModeInstall.TabStop = true;
            this.radioButtonModeInstall.Text = "Setup";
            this.radioButtonModeInstall.UseVisualStyleBackColor = true;
            this.radioButtonModeInstall.CheckedChanged += new System.EventHandler(this.radioButtonModeInstall_CheckedChanged);
            // 
            // radioButtonModeDeadman
            // 
            this.radioButtonModeDeadman.AutoSize = true;
            this.radioButtonModeDeadman.Location = new System.Drawing.Point(80, 65);
            this.radioButtonModeDeadman.Name = "radioButtonModeDeadman";
            this.radioButtonModeDeadman.Size = new System.Drawing.Size(71, 17);
            this.radioButtonModeDeadman.TabIndex = 8;
            this.radioButtonModeDeadman.TabStop = true;
            this.radioButtonModeDeadman.Text = "Deadman";
            this.radioButtonModeDeadman.UseVisualStyleBackColor = true;
            this.radioButtonModeDeadman.CheckedChanged += new System.EventHandler(this.radioButtonModeDeadman_CheckedChanged);
            // 
            // radioButtonModeLearn
            // 
            this.radioButtonModeLearn.AutoSize = true;
            this.radioButtonModeLearn.Location = new System.Drawing.Point(80, 88);
            this.radioButtonModeLearn.Name = "radioButtonModeLearn";
            this.radioButtonModeLearn.Size = new System.Drawing.Size(52, 17);
            this.radioButtonModeLearn.TabIndex = 9;
            this.radioButtonModeLearn.TabStop = true;
            this.radioButtonModeLearn.Text = "Learn";
            this.radioButtonModeLearn.UseVisualStyleBackColor = true;
            this.radioButtonModeLearn.CheckedChanged += new System.EventHandler(this.radioButtonModeLearn_CheckedChanged);
            // 
            // labelLiveCounterOut
            // 
            this.labelLiveCounterOut.AutoSize = true;
            this.labelLiveCounterOut.Location = new System.Drawing.Point(62, 76);
            this.labelLiveCounterOut.Name = "labelLiveCounterOut";
            this.labelLiveCounterOut.Size = new System.Drawing.Size(64, 13);
            this.labelLiveCounterOut.TabIndex = 48;
            this.labelLiveCounterOut.Text = "LiveCounter";
            // 
            // labelCrcOut
            // 
            this.labelCrcOut.AutoSize = true;
            this.labelCrcOut.Location = new System.Drawing.Point(178, 76);
            this.labelCrcOut.Name = "labelCrcOut";
            this.labelCrcOut.Size = new System.Drawing.Size(29, 13);
            this.labelCrcOut.TabIndex = 49;
            this.labelCrcOut.Text = "CRC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(321, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "CRC";
            // 
            // groupBoxCtrl
            // 
            this.groupBoxCtrl.Controls.Add(this.label19);
            this.groupBoxCtrl.Controls.Add(this.numericUpDownZipDist);
            this.groupBoxCtrl.Controls.Add(this.checkBoxAutoCycle);
            this.groupBoxCtrl.Controls.Add(this.label18);
            this.groupBoxCtrl.Controls.Add(this.label17);
            this.groupBoxCtrl.Controls.Add(this.numericUpDownCloseDelay);
            this.groupBoxCtrl.Controls.Add(this.label16);
            this.groupBoxCtrl.Controls.Add(this.label15);
            this.groupBoxCtrl.Controls.Add(this.numericUpDownOpenDelay);
            this.groupBoxCtrl.Controls.Add(this.buttonReZip);
            this.groupBoxCtrl.Controls.Add(this.buttonErrorReset);
            this.groupBoxCtrl.Controls.Add(this.label14);
            this.groupBoxCtrl.Controls.Add(this.numericUpDownReverseDist);
            this.groupBoxCtrl.Controls.Add(this.buttonReverseFast);
            this.groupBoxCtrl.Controls.Add(this.buttonReverseSlow);
            this.groupBoxCtrl.Controls.Add(this.buttonStop);
            this.groupBoxCtrl.Controls.Add(this.numericUpDownSubCmd);
            this.groupBoxCtrl.Controls.Add(this.buttonTransmitCmd);
            this.groupBoxCtrl.Controls.Add(this.label8);
            this.groupBoxCtrl.Controls.Add(this.label7);
            this.groupBoxCtrl.Controls.Add(this.comboBoxCmd);
            this.groupBoxCtrl.Controls.Add(this.label6);
            this.groupBoxCtrl.Controls.Add(this.checkBoxPowerEnpo);
            this.groupBoxCtrl.Controls.Add(this.labelOpState);
            this.groupBoxCtrl.Controls.Add(this.radioButtonModeNorm);
            this.groupBoxCtrl.Controls.Add(this.radioButtonModeInstall);
            this.groupBoxCtrl.Controls.Add(this.checkBoxStby);
            this.groupBoxCtrl.Controls.Add(this.buttonOpen);
            this.groupBoxCtrl.Controls.Add(this.buttonClose);
            this.groupBoxCtrl.Controls.Add(this.radioButtonModeDeadman);
            this.groupBoxCtrl.Controls.Add(this.radioButtonModeLearn);
            this.groupBoxCtrl.Location = new System.Drawing.Point(12, 115);
            this.groupBoxCtrl.Name = "groupBoxCtrl";
            this.groupBoxCtrl.Size = new System.Drawing.Size(235, 314);
            this.groupBoxCtrl.TabIndex = 51;
            this.groupBoxCtrl.TabStop = false;
            this.groupBoxCtrl.Text = "Control (to FU)";
            // 
            // checkBoxAutoCycle
            // 
            this.checkBoxAutoCycle.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAutoCycle.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAutoCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAutoCycle.Location = new System.Drawing.Point(196, 137);
            this.checkBoxAutoCycle.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAutoCycle.Name = "checkBoxAutoCycle";
            this.checkBoxAutoCycle.Size = new System.Drawing.Size(30, 46);
            this.checkBoxAutoCycle.TabIndex = 72;
            this.checkBoxAutoCycle.Text = "GO";
            this.checkBoxAutoCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAutoCycle.UseVisualStyleBackColor = true;
            this.checkBoxAutoCycle.CheckedChanged += new System.EventHandler(this.checkBoxAutoCycle_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(142, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 71;
            this.label18.Text = "s, repeat.";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(142, 139);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 70;
            this.label17.Text = "s, then";
            // 
            // numericUpDownCloseDelay
            // 
            this.numericUpDownCloseDelay.DecimalPlaces = 1;
            this.numericUpDownCloseDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownCloseDelay.Location = new System.Drawing.Point(101, 163);
            this.numericUpDownCloseDelay.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDownCloseDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCloseDelay.Name = "numericUpDownCloseDelay";
            this.numericUpDownCloseDelay.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownCloseDelay.TabIndex = 68;
            this.numericUpDownCloseDelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 165);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 67;
            this.label16.Text = "press CLOSE, wait";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 66;
            this.label15.Text = "Press OPEN, wait";
            // 
            // numericUpDownOpenDelay
            // 
            this.numericUpDownOpenDelay.DecimalPlaces = 1;
            this.numericUpDownOpenDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownOpenDelay.Location = new System.Drawing.Point(101, 137);
            this.numericUpDownOpenDelay.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDownOpenDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownOpenDelay.Name = "numericUpDownOpenDelay";
            this.numericUpDownOpenDelay.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownOpenDelay.TabIndex = 65;
            this.numericUpDownOpenDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // buttonReZip
            // 
            this.buttonReZip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonReZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReZip.ForeColor = System.Drawing.Color.Firebrick;
            this.buttonReZip.Location = new System.Drawing.Point(6, 224);
            this.buttonReZip.Name = "buttonReZip";
            this.buttonReZip.Size = new System.Drawing.Size(68, 23);
            this.buttonReZip.TabIndex = 64;
            this.buttonReZip.Text = "Re-Zip";
            this.buttonReZip.UseVisualStyleBackColor = false;
            this.buttonReZip.Click += new System.EventHandler(this.buttonReZip_Click);
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonErrorReset.Location = new System.Drawing.Point(158, 20);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new System.Drawing.Size(68, 30);
            this.buttonErrorReset.TabIndex = 63;
            this.buttonErrorReset.Text = "Error Reset";
            this.buttonErrorReset.UseVisualStyleBackColor = false;
            this.buttonErrorReset.Click += new System.EventHandler(this.buttonErrorReset_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(205, 201);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 62;
            this.label14.Text = "%";
            // 
            // numericUpDownReverseDist
            // 
            this.numericUpDownReverseDist.Location = new System.Drawing.Point(157, 198);
            this.numericUpDownReverseDist.Name = "numericUpDownReverseDist";
            this.numericUpDownReverseDist.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownReverseDist.TabIndex = 61;
            this.numericUpDownReverseDist.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonReverseFast
            // 
            this.buttonReverseFast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonReverseFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReverseFast.ForeColor = System.Drawing.Color.Firebrick;
            this.buttonReverseFast.Location = new System.Drawing.Point(80, 195);
            this.buttonReverseFast.Name = "buttonReverseFast";
            this.buttonReverseFast.Size = new System.Drawing.Size(68, 23);
            this.buttonReverseFast.TabIndex = 60;
            this.buttonReverseFast.Text = "Rev. Fast";
            this.buttonReverseFast.UseVisualStyleBackColor = false;
            this.buttonReverseFast.Click += new System.EventHandler(this.buttonReverseFast_Click);
            // 
            // buttonReverseSlow
            // 
            this.buttonReverseSlow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonReverseSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReverseSlow.ForeColor = System.Drawing.Color.Firebrick;
            this.buttonReverseSlow.Location = new System.Drawing.Point(6, 195);
            this.buttonReverseSlow.Name = "buttonReverseSlow";
            this.buttonReverseSlow.Size = new System.Drawing.Size(68, 23);
            this.buttonReverseSlow.TabIndex = 59;
            this.buttonReverseSlow.Text = "Rev. Soft";
            this.buttonReverseSlow.UseVisualStyleBackColor = false;
            this.buttonReverseSlow.Click += new System.EventHandler(this.buttonReverseSlow_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.ForeColor = System.Drawing.Color.Firebrick;
            this.buttonStop.Location = new System.Drawing.Point(6, 56);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(68, 30);
            this.buttonStop.TabIndex = 58;
            this.buttonStop.Text = "STOP";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // numericUpDownSubCmd
            // 
            this.numericUpDownSubCmd.Location = new System.Drawing.Point(76, 286);
            this.numericUpDownSubCmd.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownSubCmd.Name = "numericUpDownSubCmd";
            this.numericUpDownSubCmd.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownSubCmd.TabIndex = 13;
            // 
            // buttonTransmitCmd
            // 
            this.buttonTransmitCmd.Location = new System.Drawing.Point(158, 286);
            this.buttonTransmitCmd.Name = "buttonTransmitCmd";
            this.buttonTransmitCmd.Size = new System.Drawing.Size(64, 20);
            this.buttonTransmitCmd.TabIndex = 14;
            this.buttonTransmitCmd.Text = "Send";
            this.buttonTransmitCmd.UseVisualStyleBackColor = true;
            this.buttonTransmitCmd.Click += new System.EventHandler(this.buttonTransmitCmd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 57;
            this.label8.Text = "SubCmd:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Cmd:";
            // 
            // comboBoxCmd
            // 
            this.comboBoxCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCmd.FormattingEnabled = true;
            this.comboBoxCmd.Location = new System.Drawing.Point(76, 257);
            this.comboBoxCmd.Name = "comboBoxCmd";
            this.comboBoxCmd.Size = new System.Drawing.Size(145, 21);
            this.comboBoxCmd.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(80, 111);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 55;
            this.label6.Text = "State:";
            // 
            // labelOpState
            // 
            this.labelOpState.Location = new System.Drawing.Point(158, 111);
            this.labelOpState.Name = "labelOpState";
            this.labelOpState.Size = new System.Drawing.Size(53, 17);
            this.labelOpState.TabIndex = 54;
            this.labelOpState.Text = "Unknown";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelCrc);
            this.groupBox4.Controls.Add(this.labelCtr);
            this.groupBox4.Controls.Add(this.comboBoxSerialPort);
            this.groupBox4.Controls.Add(this.labelCrcOut);
            this.groupBox4.Controls.Add(this.buttonConnectToCU);
            this.groupBox4.Controls.Add(this.checkBoxUseInput);
            this.groupBox4.Controls.Add(this.labelLiveCounterOut);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 97);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Connection to external control unit";
            // 
            // labelCrc
            // 
            this.labelCrc.AutoSize = true;
            this.labelCrc.Location = new System.Drawing.Point(141, 76);
            this.labelCrc.Name = "labelCrc";
            this.labelCrc.Size = new System.Drawing.Size(32, 13);
            this.labelCrc.TabIndex = 53;
            this.labelCrc.Text = "CRC:";
            // 
            // labelCtr
            // 
            this.labelCtr.AutoSize = true;
            this.labelCtr.Location = new System.Drawing.Point(10, 76);
            this.labelCtr.Name = "labelCtr";
            this.labelCtr.Size = new System.Drawing.Size(47, 13);
            this.labelCtr.TabIndex = 53;
            this.labelCtr.Text = "Counter:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelPosition);
            this.groupBox1.Location = new System.Drawing.Point(253, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 66);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Response from FU";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 57;
            this.label5.Text = "State:";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(62, 33);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(13, 13);
            this.labelStatus.TabIndex = 56;
            this.labelStatus.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Position: ";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(62, 16);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(13, 13);
            this.labelPosition.TabIndex = 54;
            this.labelPosition.Text = "0";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.checkBoxStatThermalfuse);
            this.groupBox5.Controls.Add(this.checkBoxStatSk);
            this.groupBox5.Controls.Add(this.checkBoxStat1);
            this.groupBox5.Controls.Add(this.checkBoxStatPip1);
            this.groupBox5.Controls.Add(this.checkBoxStatPip2);
            this.groupBox5.Controls.Add(this.checkBoxStatNhk);
            this.groupBox5.Controls.Add(this.checkBoxStatFbs);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(253, 273);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(91, 156);
            this.groupBox5.TabIndex = 60;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sensors";
            // 
            // checkBoxStatThermalfuse
            // 
            this.checkBoxStatThermalfuse.AutoCheck = false;
            this.checkBoxStatThermalfuse.AutoSize = true;
            this.checkBoxStatThermalfuse.Location = new System.Drawing.Point(6, 131);
            this.checkBoxStatThermalfuse.Name = "checkBoxStatThermalfuse";
            this.checkBoxStatThermalfuse.Size = new System.Drawing.Size(84, 17);
            this.checkBoxStatThermalfuse.TabIndex = 67;
            this.checkBoxStatThermalfuse.TabStop = false;
            this.checkBoxStatThermalfuse.Text = "Thermalfuse";
            this.checkBoxStatThermalfuse.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatSk
            // 
            this.checkBoxStatSk.AutoCheck = false;
            this.checkBoxStatSk.AutoSize = true;
            this.checkBoxStatSk.Location = new System.Drawing.Point(6, 108);
            this.checkBoxStatSk.Name = "checkBoxStatSk";
            this.checkBoxStatSk.Size = new System.Drawing.Size(40, 17);
            this.checkBoxStatSk.TabIndex = 66;
            this.checkBoxStatSk.TabStop = false;
            this.checkBoxStatSk.Text = "SK";
            this.checkBoxStatSk.UseVisualStyleBackColor = true;
            // 
            // checkBoxStat1
            // 
            this.checkBoxStat1.AutoCheck = false;
            this.checkBoxStat1.AutoSize = true;
            this.checkBoxStat1.Location = new System.Drawing.Point(6, 85);
            this.checkBoxStat1.Name = "checkBoxStat1";
            this.checkBoxStat1.Size = new System.Drawing.Size(60, 17);
            this.checkBoxStat1.TabIndex = 65;
            this.checkBoxStat1.TabStop = false;
            this.checkBoxStat1.Text = "STAT1";
            this.checkBoxStat1.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatPip1
            // 
            this.checkBoxStatPip1.AutoCheck = false;
            this.checkBoxStatPip1.AutoSize = true;
            this.checkBoxStatPip1.Location = new System.Drawing.Point(6, 42);
            this.checkBoxStatPip1.Name = "checkBoxStatPip1";
            this.checkBoxStatPip1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxStatPip1.TabIndex = 64;
            this.checkBoxStatPip1.TabStop = false;
            this.checkBoxStatPip1.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatPip2
            // 
            this.checkBoxStatPip2.AutoCheck = false;
            this.checkBoxStatPip2.AutoSize = true;
            this.checkBoxStatPip2.Location = new System.Drawing.Point(27, 41);
            this.checkBoxStatPip2.Name = "checkBoxStatPip2";
            this.checkBoxStatPip2.Size = new System.Drawing.Size(43, 17);
            this.checkBoxStatPip2.TabIndex = 63;
            this.checkBoxStatPip2.TabStop = false;
            this.checkBoxStatPip2.Text = "PIP";
            this.checkBoxStatPip2.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatNhk
            // 
            this.checkBoxStatNhk.AutoCheck = false;
            this.checkBoxStatNhk.AutoSize = true;
            this.checkBoxStatNhk.Location = new System.Drawing.Point(6, 62);
            this.checkBoxStatNhk.Name = "checkBoxStatNhk";
            this.checkBoxStatNhk.Size = new System.Drawing.Size(49, 17);
            this.checkBoxStatNhk.TabIndex = 60;
            this.checkBoxStatNhk.TabStop = false;
            this.checkBoxStatNhk.Text = "NHK";
            this.checkBoxStatNhk.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatFbs
            // 
            this.checkBoxStatFbs.AutoCheck = false;
            this.checkBoxStatFbs.AutoSize = true;
            this.checkBoxStatFbs.Location = new System.Drawing.Point(6, 19);
            this.checkBoxStatFbs.Name = "checkBoxStatFbs";
            this.checkBoxStatFbs.Size = new System.Drawing.Size(46, 17);
            this.checkBoxStatFbs.TabIndex = 41;
            this.checkBoxStatFbs.TabStop = false;
            this.checkBoxStatFbs.Text = "FBS";
            this.checkBoxStatFbs.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatTest
            // 
            this.checkBoxStatTest.AutoCheck = false;
            this.checkBoxStatTest.AutoSize = true;
            this.checkBoxStatTest.Location = new System.Drawing.Point(6, 134);
            this.checkBoxStatTest.Name = "checkBoxStatTest";
            this.checkBoxStatTest.Size = new System.Drawing.Size(74, 17);
            this.checkBoxStatTest.TabIndex = 62;
            this.checkBoxStatTest.TabStop = false;
            this.checkBoxStatTest.Text = "Test run...";
            this.checkBoxStatTest.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatReady
            // 
            this.checkBoxStatReady.AutoCheck = false;
            this.checkBoxStatReady.AutoSize = true;
            this.checkBoxStatReady.Location = new System.Drawing.Point(6, 19);
            this.checkBoxStatReady.Name = "checkBoxStatReady";
            this.checkBoxStatReady.Size = new System.Drawing.Size(57, 17);
            this.checkBoxStatReady.TabIndex = 59;
            this.checkBoxStatReady.TabStop = false;
            this.checkBoxStatReady.Text = "Ready";
            this.checkBoxStatReady.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatAck
            // 
            this.checkBoxStatAck.AutoCheck = false;
            this.checkBoxStatAck.AutoSize = true;
            this.checkBoxStatAck.Location = new System.Drawing.Point(6, 42);
            this.checkBoxStatAck.Name = "checkBoxStatAck";
            this.checkBoxStatAck.Size = new System.Drawing.Size(47, 17);
            this.checkBoxStatAck.TabIndex = 58;
            this.checkBoxStatAck.TabStop = false;
            this.checkBoxStatAck.Text = "ACK";
            this.checkBoxStatAck.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatChop
            // 
            this.checkBoxStatChop.AutoCheck = false;
            this.checkBoxStatChop.AutoSize = true;
            this.checkBoxStatChop.Location = new System.Drawing.Point(6, 65);
            this.checkBoxStatChop.Name = "checkBoxStatChop";
            this.checkBoxStatChop.Size = new System.Drawing.Size(66, 17);
            this.checkBoxStatChop.TabIndex = 39;
            this.checkBoxStatChop.TabStop = false;
            this.checkBoxStatChop.Text = "Chopper";
            this.checkBoxStatChop.UseVisualStyleBackColor = true;
            // 
            // checkBoxStatBreak
            // 
            this.checkBoxStatBreak.AutoCheck = false;
            this.checkBoxStatBreak.AutoSize = true;
            this.checkBoxStatBreak.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxStatBreak.Location = new System.Drawing.Point(6, 88);
            this.checkBoxStatBreak.Name = "checkBoxStatBreak";
            this.checkBoxStatBreak.Size = new System.Drawing.Size(60, 17);
            this.checkBoxStatBreak.TabIndex = 40;
            this.checkBoxStatBreak.TabStop = false;
            this.checkBoxStatBreak.Text = "Braked";
            this.checkBoxStatBreak.UseVisualStyleBackColor = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxErrorOutOffPos);
            this.groupBox6.Controls.Add(this.checkBoxErrorPosNotLearned);
            this.groupBox6.Controls.Add(this.checkBoxErrorTest);
            this.groupBox6.Controls.Add(this.checkBoxErrorFu);
            this.groupBox6.Controls.Add(this.checkBoxErrorSense);
            this.groupBox6.Controls.Add(this.checkBoxErrorEnc);
            this.groupBox6.Controls.Add(this.checkBoxErrorEvt);
            this.groupBox6.Controls.Add(this.checkBoxErrorComInt);
            this.groupBox6.Location = new System.Drawing.Point(351, 84);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(91, 245);
            this.groupBox6.TabIndex = 61;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Error from FU";
            // 
            // checkBoxErrorOutOffPos
            // 
            this.checkBoxErrorOutOffPos.AutoCheck = false;
            this.checkBoxErrorOutOffPos.AutoSize = true;
            this.checkBoxErrorOutOffPos.Location = new System.Drawing.Point(6, 156);
            this.checkBoxErrorOutOffPos.Name = "checkBoxErrorOutOffPos";
            this.checkBoxErrorOutOffPos.Size = new System.Drawing.Size(75, 17);
            this.checkBoxErrorOutOffPos.TabIndex = 66;
            this.checkBoxErrorOutOffPos.TabStop = false;
            this.checkBoxErrorOutOffPos.Text = "OutOffPos";
            this.checkBoxErrorOutOffPos.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorPosNotLearned
            // 
            this.checkBoxErrorPosNotLearned.AutoCheck = false;
            this.checkBoxErrorPosNotLearned.AutoSize = true;
            this.checkBoxErrorPosNotLearned.Location = new System.Drawing.Point(6, 179);
            this.checkBoxErrorPosNotLearned.Name = "checkBoxErrorPosNotLearned";
            this.checkBoxErrorPosNotLearned.Size = new System.Drawing.Size(58, 17);
            this.checkBoxErrorPosNotLearned.TabIndex = 65;
            this.checkBoxErrorPosNotLearned.TabStop = false;
            this.checkBoxErrorPosNotLearned.Text = "NoPos";
            this.checkBoxErrorPosNotLearned.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorTest
            // 
            this.checkBoxErrorTest.AutoCheck = false;
            this.checkBoxErrorTest.AutoSize = true;
            this.checkBoxErrorTest.Location = new System.Drawing.Point(6, 134);
            this.checkBoxErrorTest.Name = "checkBoxErrorTest";
            this.checkBoxErrorTest.Size = new System.Drawing.Size(75, 17);
            this.checkBoxErrorTest.TabIndex = 64;
            this.checkBoxErrorTest.TabStop = false;
            this.checkBoxErrorTest.Text = "Test failed";
            this.checkBoxErrorTest.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorFu
            // 
            this.checkBoxErrorFu.AutoCheck = false;
            this.checkBoxErrorFu.AutoSize = true;
            this.checkBoxErrorFu.Location = new System.Drawing.Point(6, 19);
            this.checkBoxErrorFu.Name = "checkBoxErrorFu";
            this.checkBoxErrorFu.Size = new System.Drawing.Size(56, 17);
            this.checkBoxErrorFu.TabIndex = 59;
            this.checkBoxErrorFu.TabStop = false;
            this.checkBoxErrorFu.Text = "Power";
            this.checkBoxErrorFu.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorSense
            // 
            this.checkBoxErrorSense.AutoCheck = false;
            this.checkBoxErrorSense.AutoSize = true;
            this.checkBoxErrorSense.Location = new System.Drawing.Point(6, 42);
            this.checkBoxErrorSense.Name = "checkBoxErrorSense";
            this.checkBoxErrorSense.Size = new System.Drawing.Size(64, 17);
            this.checkBoxErrorSense.TabIndex = 58;
            this.checkBoxErrorSense.TabStop = false;
            this.checkBoxErrorSense.Text = "Sensors";
            this.checkBoxErrorSense.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorEnc
            // 
            this.checkBoxErrorEnc.AutoCheck = false;
            this.checkBoxErrorEnc.AutoSize = true;
            this.checkBoxErrorEnc.Location = new System.Drawing.Point(6, 65);
            this.checkBoxErrorEnc.Name = "checkBoxErrorEnc";
            this.checkBoxErrorEnc.Size = new System.Drawing.Size(66, 17);
            this.checkBoxErrorEnc.TabIndex = 39;
            this.checkBoxErrorEnc.TabStop = false;
            this.checkBoxErrorEnc.Text = "Encoder";
            this.checkBoxErrorEnc.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorEvt
            // 
            this.checkBoxErrorEvt.AutoCheck = false;
            this.checkBoxErrorEvt.AutoSize = true;
            this.checkBoxErrorEvt.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxErrorEvt.Location = new System.Drawing.Point(6, 88);
            this.checkBoxErrorEvt.Name = "checkBoxErrorEvt";
            this.checkBoxErrorEvt.Size = new System.Drawing.Size(54, 17);
            this.checkBoxErrorEvt.TabIndex = 40;
            this.checkBoxErrorEvt.TabStop = false;
            this.checkBoxErrorEvt.Text = "Event";
            this.checkBoxErrorEvt.UseVisualStyleBackColor = false;
            // 
            // checkBoxErrorComInt
            // 
            this.checkBoxErrorComInt.AutoCheck = false;
            this.checkBoxErrorComInt.AutoSize = true;
            this.checkBoxErrorComInt.Location = new System.Drawing.Point(6, 111);
            this.checkBoxErrorComInt.Name = "checkBoxErrorComInt";
            this.checkBoxErrorComInt.Size = new System.Drawing.Size(65, 17);
            this.checkBoxErrorComInt.TabIndex = 41;
            this.checkBoxErrorComInt.TabStop = false;
            this.checkBoxErrorComInt.Text = "Com-Int,";
            this.checkBoxErrorComInt.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxStatDisabledByControl);
            this.groupBox2.Controls.Add(this.checkBoxInvert);
            this.groupBox2.Controls.Add(this.checkBoxStatReady);
            this.groupBox2.Controls.Add(this.checkBoxStatBreak);
            this.groupBox2.Controls.Add(this.checkBoxStatAck);
            this.groupBox2.Controls.Add(this.checkBoxStatChop);
            this.groupBox2.Controls.Add(this.checkBoxStatTest);
            this.groupBox2.Location = new System.Drawing.Point(253, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(91, 183);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "State from FU";
            // 
            // checkBoxStatDisabledByControl
            // 
            this.checkBoxStatDisabledByControl.AutoCheck = false;
            this.checkBoxStatDisabledByControl.AutoSize = true;
            this.checkBoxStatDisabledByControl.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxStatDisabledByControl.Location = new System.Drawing.Point(6, 111);
            this.checkBoxStatDisabledByControl.Name = "checkBoxStatDisabledByControl";
            this.checkBoxStatDisabledByControl.Size = new System.Drawing.Size(67, 17);
            this.checkBoxStatDisabledByControl.TabIndex = 64;
            this.checkBoxStatDisabledByControl.TabStop = false;
            this.checkBoxStatDisabledByControl.Text = "Disabled";
            this.checkBoxStatDisabledByControl.UseVisualStyleBackColor = false;
            // 
            // checkBoxInvert
            // 
            this.checkBoxInvert.AutoCheck = false;
            this.checkBoxInvert.AutoSize = true;
            this.checkBoxInvert.Location = new System.Drawing.Point(6, 157);
            this.checkBoxInvert.Name = "checkBoxInvert";
            this.checkBoxInvert.Size = new System.Drawing.Size(80, 17);
            this.checkBoxInvert.TabIndex = 63;
            this.checkBoxInvert.TabStop = false;
            this.checkBoxInvert.Text = "Drv. Mirrow";
            this.checkBoxInvert.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonReadHoldingReg);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numericUpDownReadHoldingRegCount);
            this.groupBox3.Controls.Add(this.numericUpDownReadHoldingRegStart);
            this.groupBox3.Location = new System.Drawing.Point(12, 435);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(212, 61);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Read Holding Register [0x03]";
            // 
            // buttonReadHoldingReg
            // 
            this.buttonReadHoldingReg.Location = new System.Drawing.Point(175, 24);
            this.buttonReadHoldingReg.Name = "buttonReadHoldingReg";
            this.buttonReadHoldingReg.Size = new System.Drawing.Size(32, 20);
            this.buttonReadHoldingReg.TabIndex = 59;
            this.buttonReadHoldingReg.Text = "GO";
            this.buttonReadHoldingReg.UseVisualStyleBackColor = true;
            this.buttonReadHoldingReg.Click += new System.EventHandler(this.buttonReadHoldingReg_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Cnt:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Reg:";
            // 
            // numericUpDownReadHoldingRegCount
            // 
            this.numericUpDownReadHoldingRegCount.Location = new System.Drawing.Point(128, 24);
            this.numericUpDownReadHoldingRegCount.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownReadHoldingRegCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReadHoldingRegCount.Name = "numericUpDownReadHoldingRegCount";
            this.numericUpDownReadHoldingRegCount.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownReadHoldingRegCount.TabIndex = 15;
            this.numericUpDownReadHoldingRegCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownReadHoldingRegStart
            // 
            this.numericUpDownReadHoldingRegStart.Location = new System.Drawing.Point(36, 24);
            this.numericUpDownReadHoldingRegStart.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownReadHoldingRegStart.Name = "numericUpDownReadHoldingRegStart";
            this.numericUpDownReadHoldingRegStart.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownReadHoldingRegStart.TabIndex = 14;
            this.numericUpDownReadHoldingRegStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonWriteSingleReg);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.numericUpDownWriteSingleRegStart);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.numericUpDownWriteSingleRegData);
            this.groupBox8.Location = new System.Drawing.Point(12, 502);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(212, 61);
            this.groupBox8.TabIndex = 65;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Write Single Register [0x06]";
            // 
            // buttonWriteSingleReg
            // 
            this.buttonWriteSingleReg.Location = new System.Drawing.Point(175, 25);
            this.buttonWriteSingleReg.Name = "buttonWriteSingleReg";
            this.buttonWriteSingleReg.Size = new System.Drawing.Size(32, 20);
            this.buttonWriteSingleReg.TabIndex = 64;
            this.buttonWriteSingleReg.Text = "GO";
            this.buttonWriteSingleReg.UseVisualStyleBackColor = true;
            this.buttonWriteSingleReg.Click += new System.EventHandler(this.buttonWriteSingleReg_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(96, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 13);
            this.label11.TabIndex = 63;
            this.label11.Text = "Dat:";
            // 
            // numericUpDownWriteSingleRegStart
            // 
            this.numericUpDownWriteSingleRegStart.Location = new System.Drawing.Point(36, 25);
            this.numericUpDownWriteSingleRegStart.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownWriteSingleRegStart.Name = "numericUpDownWriteSingleRegStart";
            this.numericUpDownWriteSingleRegStart.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownWriteSingleRegStart.TabIndex = 60;
            this.numericUpDownWriteSingleRegStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 62;
            this.label12.Text = "Reg:";
            // 
            // numericUpDownWriteSingleRegData
            // 
            this.numericUpDownWriteSingleRegData.Location = new System.Drawing.Point(128, 25);
            this.numericUpDownWriteSingleRegData.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownWriteSingleRegData.Name = "numericUpDownWriteSingleRegData";
            this.numericUpDownWriteSingleRegData.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownWriteSingleRegData.TabIndex = 61;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonReadParameterSet);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.numericUpDownReadPrameterSetParaId);
            this.groupBox10.Location = new System.Drawing.Point(12, 569);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(212, 61);
            this.groupBox10.TabIndex = 68;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Read Parameter Set [0x45]";
            // 
            // buttonReadParameterSet
            // 
            this.buttonReadParameterSet.Location = new System.Drawing.Point(128, 26);
            this.buttonReadParameterSet.Name = "buttonReadParameterSet";
            this.buttonReadParameterSet.Size = new System.Drawing.Size(79, 20);
            this.buttonReadParameterSet.TabIndex = 62;
            this.buttonReadParameterSet.Text = "GO";
            this.buttonReadParameterSet.UseVisualStyleBackColor = true;
            this.buttonReadParameterSet.Click += new System.EventHandler(this.buttonReadParameterSet_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 61;
            this.label13.Text = "Parameter";
            // 
            // numericUpDownReadPrameterSetParaId
            // 
            this.numericUpDownReadPrameterSetParaId.Location = new System.Drawing.Point(67, 26);
            this.numericUpDownReadPrameterSetParaId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownReadPrameterSetParaId.Name = "numericUpDownReadPrameterSetParaId";
            this.numericUpDownReadPrameterSetParaId.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownReadPrameterSetParaId.TabIndex = 60;
            this.numericUpDownReadPrameterSetParaId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(230, 569);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(212, 61);
            this.groupBox11.TabIndex = 67;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Factory Mode [0x44]";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.dataGridViewWriteMulti);
            this.groupBox9.Controls.Add(this.numericUpDownWriteMultipleRegCount);
            this.groupBox9.Controls.Add(this.buttonWriteMultiReg);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.numericUpDownWriteMultiReg);
            this.groupBox9.Location = new System.Drawing.Point(230, 435);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(212, 128);
            this.groupBox9.TabIndex = 66;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Write Multiple Register [0x10]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(118, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "Cnt:";
            // 
            // dataGridViewWriteMulti
            // 
            this.dataGridViewWriteMulti.AllowUserToAddRows = false;
            this.dataGridViewWriteMulti.AllowUserToDeleteRows = false;
            this.dataGridViewWriteMulti.AllowUserToResizeColumns = false;
            this.dataGridViewWriteMulti.AllowUserToResizeRows = false;
            this.dataGridViewWriteMulti.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewWriteMulti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWriteMulti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Value});
            this.dataGridViewWriteMulti.Location = new System.Drawing.Point(6, 19);
            this.dataGridViewWriteMulti.MultiSelect = false;
            this.dataGridViewWriteMulti.Name = "dataGridViewWriteMulti";
            this.dataGridViewWriteMulti.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewWriteMulti.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewWriteMulti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewWriteMulti.Size = new System.Drawing.Size(103, 103);
            this.dataGridViewWriteMulti.TabIndex = 64;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 40;
            // 
            // Value
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value.DefaultCellStyle = dataGridViewCellStyle2;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.Width = 40;
            // 
            // numericUpDownWriteMultipleRegCount
            // 
            this.numericUpDownWriteMultipleRegCount.Location = new System.Drawing.Point(150, 65);
            this.numericUpDownWriteMultipleRegCount.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownWriteMultipleRegCount.Name = "numericUpDownWriteMultipleRegCount";
            this.numericUpDownWriteMultipleRegCount.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownWriteMultipleRegCount.TabIndex = 60;
            this.numericUpDownWriteMultipleRegCount.ValueChanged += new System.EventHandler(this.numericUpDownWriteMultipleRegCount_ValueChanged);
            // 
            // buttonWriteMultiReg
            // 
            this.buttonWriteMultiReg.Location = new System.Drawing.Point(115, 102);
            this.buttonWriteMultiReg.Name = "buttonWriteMultiReg";
            this.buttonWriteMultiReg.Size = new System.Drawing.Size(91, 20);
            this.buttonWriteMultiReg.TabIndex = 62;
            this.buttonWriteMultiReg.Text = "GO";
            this.buttonWriteMultiReg.UseVisualStyleBackColor = true;
            this.buttonWriteMultiReg.Click += new System.EventHandler(this.buttonWriteMultiReg_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(118, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Reg:";
            // 
            // numericUpDownWriteMultiReg
            // 
            this.numericUpDownWriteMultiReg.Location = new System.Drawing.Point(152, 24);
            this.numericUpDownWriteMultiReg.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownWriteMultiReg.Name = "numericUpDownWriteMultiReg";
            this.numericUpDownWriteMultiReg.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownWriteMultiReg.TabIndex = 60;
            this.numericUpDownWriteMultiReg.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWriteMultiReg.ValueChanged += new System.EventHandler(this.numericUpDownWriteMultiReg_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.labelOptPara3);
            this.groupBox7.Controls.Add(this.labelOptPara2);
            this.groupBox7.Controls.Add(this.labelOptPara1);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox7.Location = new System.Drawing.Point(351, 335);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(91, 94);
            this.groupBox7.TabIndex = 65;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Optional Para";
            // 
            // labelOptPara3
            // 
            this.labelOptPara3.AutoSize = true;
            this.labelOptPara3.Location = new System.Drawing.Point(6, 68);
            this.labelOptPara3.Name = "labelOptPara3";
            this.labelOptPara3.Size = new System.Drawing.Size(16, 13);
            this.labelOptPara3.TabIndex = 58;
            this.labelOptPara3.Text = "---";
            // 
            // labelOptPara2
            // 
            this.labelOptPara2.AutoSize = true;
            this.labelOptPara2.Location = new System.Drawing.Point(6, 43);
            this.labelOptPara2.Name = "labelOptPara2";
            this.labelOptPara2.Size = new System.Drawing.Size(16, 13);
            this.labelOptPara2.TabIndex = 57;
            this.labelOptPara2.Text = "---";
            // 
            // labelOptPara1
            // 
            this.labelOptPara1.AutoSize = true;
            this.labelOptPara1.Location = new System.Drawing.Point(6, 20);
            this.labelOptPara1.Name = "labelOptPara1";
            this.labelOptPara1.Size = new System.Drawing.Size(16, 13);
            this.labelOptPara1.TabIndex = 56;
            this.labelOptPara1.Text = "---";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(205, 230);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 74;
            this.label19.Text = "%";
            // 
            // numericUpDownZipDist
            // 
            this.numericUpDownZipDist.Location = new System.Drawing.Point(157, 227);
            this.numericUpDownZipDist.Name = "numericUpDownZipDist";
            this.numericUpDownZipDist.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownZipDist.TabIndex = 73;
            this.numericUpDownZipDist.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // PelroroControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 661);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBoxCtrl);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "PelroroControl";
            this.Text = "Pelroro Steuerungsemulator";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PelroroControl_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PelroroControl_KeyUp);
            this.groupBoxCtrl.ResumeLayout(false);
            this.groupBoxCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloseDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReverseDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubCmd)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadHoldingRegCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadHoldingRegStart)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteSingleRegStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteSingleRegData)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReadPrameterSetParaId)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWriteMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteMultipleRegCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWriteMultiReg)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZipDist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.Timer Heartbeat_Timer;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.Button buttonConnectToCU;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.CheckBox checkBoxStby;
        private System.Windows.Forms.CheckBox checkBoxPowerEnpo;
        private System.Windows.Forms.CheckBox checkBoxUseInput;
        private System.Windows.Forms.RadioButton radioButtonModeNorm;
        private System.Windows.Forms.RadioButton radioButtonModeInstall;
        private System.Windows.Forms.RadioButton radioButtonModeDeadman;
        private System.Windows.Forms.RadioButton radioButtonModeLearn;
        private System.Windows.Forms.Label labelLiveCounterOut;
        private System.Windows.Forms.Label labelCrcOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxCtrl;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelCrc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBoxStatReady;
        private System.Windows.Forms.CheckBox checkBoxStatAck;
        private System.Windows.Forms.CheckBox checkBoxStatChop;
        private System.Windows.Forms.CheckBox checkBoxStatBreak;
        private System.Windows.Forms.CheckBox checkBoxStatFbs;
        private System.Windows.Forms.CheckBox checkBoxStatPip1;
        private System.Windows.Forms.CheckBox checkBoxStatPip2;
        private System.Windows.Forms.CheckBox checkBoxStatNhk;
        private System.Windows.Forms.CheckBox checkBoxStatTest;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBoxErrorTest;
        private System.Windows.Forms.CheckBox checkBoxErrorFu;
        private System.Windows.Forms.CheckBox checkBoxErrorSense;
        private System.Windows.Forms.CheckBox checkBoxErrorEnc;
        private System.Windows.Forms.CheckBox checkBoxErrorEvt;
        private System.Windows.Forms.CheckBox checkBoxErrorComInt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelOpState;
        private System.Windows.Forms.Button buttonTransmitCmd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxCmd;
        private System.Windows.Forms.NumericUpDown numericUpDownSubCmd;
        private System.Windows.Forms.Label labelCtr;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxInvert;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownReadHoldingRegCount;
        private System.Windows.Forms.NumericUpDown numericUpDownReadHoldingRegStart;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button buttonReadHoldingReg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonWriteSingleReg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownWriteSingleRegStart;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownWriteSingleRegData;
        private System.Windows.Forms.Button buttonReadParameterSet;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownReadPrameterSetParaId;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button buttonWriteMultiReg;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownWriteMultiReg;
        private System.Windows.Forms.DataGridView dataGridViewWriteMulti;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownWriteMultipleRegCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.Button buttonReverseSlow;
        private System.Windows.Forms.Button buttonReverseFast;
        private System.Windows.Forms.NumericUpDown numericUpDownReverseDist;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelOptPara3;
        private System.Windows.Forms.Label labelOptPara2;
        private System.Windows.Forms.Label labelOptPara1;
        private System.Windows.Forms.CheckBox checkBoxStat1;
        private System.Windows.Forms.CheckBox checkBoxStatSk;
        private System.Windows.Forms.CheckBox checkBoxStatThermalfuse;
        private System.Windows.Forms.CheckBox checkBoxErrorPosNotLearned;
        private System.Windows.Forms.Button buttonErrorReset;
        private System.Windows.Forms.CheckBox checkBoxErrorOutOffPos;
        private System.Windows.Forms.CheckBox checkBoxStatDisabledByControl;
        private System.Windows.Forms.Button buttonReZip;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDownOpenDelay;
        private System.Windows.Forms.NumericUpDown numericUpDownCloseDelay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxAutoCycle;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownZipDist;
    }
}
