namespace TestFangzhen1
{
    partial class Form1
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.comboBoxPortName = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.buttonOpenPort = new System.Windows.Forms.Button();
            this.timerHeartbeat = new System.Windows.Forms.Timer(this.components);
            this.buttonRCCalib = new System.Windows.Forms.Button();
            this.textBoxWGA1 = new System.Windows.Forms.TextBox();
            this.labelWGACode = new System.Windows.Forms.Label();
            this.labelWGAStatus = new System.Windows.Forms.Label();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.numericPitchb = new System.Windows.Forms.NumericUpDown();
            this.numericRollb = new System.Windows.Forms.NumericUpDown();
            this.numericYawb = new System.Windows.Forms.NumericUpDown();
            this.numericPitchT = new System.Windows.Forms.NumericUpDown();
            this.numericRollT = new System.Windows.Forms.NumericUpDown();
            this.numericYawT = new System.Windows.Forms.NumericUpDown();
            this.LabelPitchT = new System.Windows.Forms.Label();
            this.LabelRollT = new System.Windows.Forms.Label();
            this.LabelYawT = new System.Windows.Forms.Label();
            this.LabelPitchb = new System.Windows.Forms.Label();
            this.LabelRollb = new System.Windows.Forms.Label();
            this.LabelYawb = new System.Windows.Forms.Label();
            this.textBoxWGAInput = new System.Windows.Forms.TextBox();
            this.labelWGAInput = new System.Windows.Forms.Label();
            this.labelPitchSp = new System.Windows.Forms.Label();
            this.numericPitchSp = new System.Windows.Forms.NumericUpDown();
            this.labelRollSp = new System.Windows.Forms.Label();
            this.numericRollSp = new System.Windows.Forms.NumericUpDown();
            this.labelYawSp = new System.Windows.Forms.Label();
            this.numericYawSp = new System.Windows.Forms.NumericUpDown();
            this.buttonWriteConfig = new System.Windows.Forms.Button();
            this.numericMtSTThr = new System.Windows.Forms.NumericUpDown();
            this.labelMtStThr = new System.Windows.Forms.Label();
            this.labelMtNonlinF = new System.Windows.Forms.Label();
            this.numericMtNonlinF = new System.Windows.Forms.NumericUpDown();
            this.buttonWriteMtConfig = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMtSTThr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMtNonlinF)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 57600;
            this.serialPort1.ReceivedBytesThreshold = 128;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // comboBoxPortName
            // 
            this.comboBoxPortName.FormattingEnabled = true;
            this.comboBoxPortName.Location = new System.Drawing.Point(12, 11);
            this.comboBoxPortName.Name = "comboBoxPortName";
            this.comboBoxPortName.Size = new System.Drawing.Size(191, 23);
            this.comboBoxPortName.TabIndex = 2;
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(209, 12);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(74, 23);
            this.comboBoxBaudRate.TabIndex = 3;
            this.comboBoxBaudRate.Text = "57600";
            // 
            // buttonOpenPort
            // 
            this.buttonOpenPort.Location = new System.Drawing.Point(289, 12);
            this.buttonOpenPort.Name = "buttonOpenPort";
            this.buttonOpenPort.Size = new System.Drawing.Size(62, 23);
            this.buttonOpenPort.TabIndex = 4;
            this.buttonOpenPort.Text = "open";
            this.buttonOpenPort.UseVisualStyleBackColor = true;
            this.buttonOpenPort.Click += new System.EventHandler(this.buttonOpenPort_Click);
            // 
            // timerHeartbeat
            // 
            this.timerHeartbeat.Enabled = true;
            this.timerHeartbeat.Interval = 1000;
            this.timerHeartbeat.Tick += new System.EventHandler(this.timerHeartbeat_Tick);
            // 
            // buttonRCCalib
            // 
            this.buttonRCCalib.Location = new System.Drawing.Point(228, 66);
            this.buttonRCCalib.Name = "buttonRCCalib";
            this.buttonRCCalib.Size = new System.Drawing.Size(106, 26);
            this.buttonRCCalib.TabIndex = 7;
            this.buttonRCCalib.Text = "校准遥控器";
            this.buttonRCCalib.UseVisualStyleBackColor = true;
            this.buttonRCCalib.Click += new System.EventHandler(this.buttonRCCalib_Click);
            // 
            // textBoxWGA1
            // 
            this.textBoxWGA1.Location = new System.Drawing.Point(13, 103);
            this.textBoxWGA1.Multiline = true;
            this.textBoxWGA1.Name = "textBoxWGA1";
            this.textBoxWGA1.ReadOnly = true;
            this.textBoxWGA1.Size = new System.Drawing.Size(120, 68);
            this.textBoxWGA1.TabIndex = 9;
            // 
            // labelWGACode
            // 
            this.labelWGACode.AutoSize = true;
            this.labelWGACode.BackColor = System.Drawing.Color.Transparent;
            this.labelWGACode.Location = new System.Drawing.Point(9, 77);
            this.labelWGACode.Name = "labelWGACode";
            this.labelWGACode.Size = new System.Drawing.Size(97, 15);
            this.labelWGACode.TabIndex = 10;
            this.labelWGACode.Text = "飞控识别码：";
            // 
            // labelWGAStatus
            // 
            this.labelWGAStatus.AutoSize = true;
            this.labelWGAStatus.Location = new System.Drawing.Point(12, 54);
            this.labelWGAStatus.Name = "labelWGAStatus";
            this.labelWGAStatus.Size = new System.Drawing.Size(112, 15);
            this.labelWGAStatus.TabIndex = 11;
            this.labelWGAStatus.Text = "注册状态：未知";
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(106, 72);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(88, 26);
            this.buttonRegister.TabIndex = 12;
            this.buttonRegister.Text = "注册飞控";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // numericPitchb
            // 
            this.numericPitchb.DecimalPlaces = 2;
            this.numericPitchb.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPitchb.Location = new System.Drawing.Point(314, 116);
            this.numericPitchb.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericPitchb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPitchb.Name = "numericPitchb";
            this.numericPitchb.Size = new System.Drawing.Size(74, 25);
            this.numericPitchb.TabIndex = 13;
            this.numericPitchb.Value = new decimal(new int[] {
            55,
            0,
            0,
            65536});
            // 
            // numericRollb
            // 
            this.numericRollb.DecimalPlaces = 2;
            this.numericRollb.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericRollb.Location = new System.Drawing.Point(314, 157);
            this.numericRollb.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericRollb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericRollb.Name = "numericRollb";
            this.numericRollb.Size = new System.Drawing.Size(74, 25);
            this.numericRollb.TabIndex = 15;
            this.numericRollb.Value = new decimal(new int[] {
            55,
            0,
            0,
            65536});
            // 
            // numericYawb
            // 
            this.numericYawb.DecimalPlaces = 2;
            this.numericYawb.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericYawb.Location = new System.Drawing.Point(314, 195);
            this.numericYawb.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericYawb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericYawb.Name = "numericYawb";
            this.numericYawb.Size = new System.Drawing.Size(74, 25);
            this.numericYawb.TabIndex = 16;
            this.numericYawb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericPitchT
            // 
            this.numericPitchT.DecimalPlaces = 3;
            this.numericPitchT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericPitchT.Location = new System.Drawing.Point(209, 116);
            this.numericPitchT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericPitchT.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.numericPitchT.Name = "numericPitchT";
            this.numericPitchT.Size = new System.Drawing.Size(74, 25);
            this.numericPitchT.TabIndex = 17;
            this.numericPitchT.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // numericRollT
            // 
            this.numericRollT.DecimalPlaces = 3;
            this.numericRollT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericRollT.Location = new System.Drawing.Point(209, 157);
            this.numericRollT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericRollT.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.numericRollT.Name = "numericRollT";
            this.numericRollT.Size = new System.Drawing.Size(74, 25);
            this.numericRollT.TabIndex = 18;
            this.numericRollT.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // numericYawT
            // 
            this.numericYawT.DecimalPlaces = 3;
            this.numericYawT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericYawT.Location = new System.Drawing.Point(209, 195);
            this.numericYawT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericYawT.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.numericYawT.Name = "numericYawT";
            this.numericYawT.Size = new System.Drawing.Size(74, 25);
            this.numericYawT.TabIndex = 19;
            this.numericYawT.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // LabelPitchT
            // 
            this.LabelPitchT.AutoSize = true;
            this.LabelPitchT.Location = new System.Drawing.Point(139, 118);
            this.LabelPitchT.Name = "LabelPitchT";
            this.LabelPitchT.Size = new System.Drawing.Size(71, 15);
            this.LabelPitchT.TabIndex = 20;
            this.LabelPitchT.Text = "Pitch T:";
            // 
            // LabelRollT
            // 
            this.LabelRollT.AutoSize = true;
            this.LabelRollT.Location = new System.Drawing.Point(139, 161);
            this.LabelRollT.Name = "LabelRollT";
            this.LabelRollT.Size = new System.Drawing.Size(63, 15);
            this.LabelRollT.TabIndex = 21;
            this.LabelRollT.Text = "Roll T:";
            // 
            // LabelYawT
            // 
            this.LabelYawT.AutoSize = true;
            this.LabelYawT.Location = new System.Drawing.Point(139, 198);
            this.LabelYawT.Name = "LabelYawT";
            this.LabelYawT.Size = new System.Drawing.Size(55, 15);
            this.LabelYawT.TabIndex = 22;
            this.LabelYawT.Text = "Yaw T:";
            // 
            // LabelPitchb
            // 
            this.LabelPitchb.AutoSize = true;
            this.LabelPitchb.Location = new System.Drawing.Point(289, 118);
            this.LabelPitchb.Name = "LabelPitchb";
            this.LabelPitchb.Size = new System.Drawing.Size(23, 15);
            this.LabelPitchb.TabIndex = 23;
            this.LabelPitchb.Text = "b:";
            // 
            // LabelRollb
            // 
            this.LabelRollb.AutoSize = true;
            this.LabelRollb.Location = new System.Drawing.Point(289, 161);
            this.LabelRollb.Name = "LabelRollb";
            this.LabelRollb.Size = new System.Drawing.Size(23, 15);
            this.LabelRollb.TabIndex = 24;
            this.LabelRollb.Text = "b:";
            // 
            // LabelYawb
            // 
            this.LabelYawb.AutoSize = true;
            this.LabelYawb.Location = new System.Drawing.Point(289, 197);
            this.LabelYawb.Name = "LabelYawb";
            this.LabelYawb.Size = new System.Drawing.Size(23, 15);
            this.LabelYawb.TabIndex = 25;
            this.LabelYawb.Text = "b:";
            // 
            // textBoxWGAInput
            // 
            this.textBoxWGAInput.Location = new System.Drawing.Point(12, 198);
            this.textBoxWGAInput.Multiline = true;
            this.textBoxWGAInput.Name = "textBoxWGAInput";
            this.textBoxWGAInput.Size = new System.Drawing.Size(120, 68);
            this.textBoxWGAInput.TabIndex = 26;
            // 
            // labelWGAInput
            // 
            this.labelWGAInput.AutoSize = true;
            this.labelWGAInput.BackColor = System.Drawing.Color.Transparent;
            this.labelWGAInput.Location = new System.Drawing.Point(9, 180);
            this.labelWGAInput.Name = "labelWGAInput";
            this.labelWGAInput.Size = new System.Drawing.Size(97, 15);
            this.labelWGAInput.TabIndex = 27;
            this.labelWGAInput.Text = "注册码输入：";
            // 
            // labelPitchSp
            // 
            this.labelPitchSp.AutoSize = true;
            this.labelPitchSp.Location = new System.Drawing.Point(386, 118);
            this.labelPitchSp.Name = "labelPitchSp";
            this.labelPitchSp.Size = new System.Drawing.Size(31, 15);
            this.labelPitchSp.TabIndex = 30;
            this.labelPitchSp.Text = "Sp:";
            // 
            // numericPitchSp
            // 
            this.numericPitchSp.DecimalPlaces = 2;
            this.numericPitchSp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPitchSp.Location = new System.Drawing.Point(421, 116);
            this.numericPitchSp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPitchSp.Name = "numericPitchSp";
            this.numericPitchSp.Size = new System.Drawing.Size(74, 25);
            this.numericPitchSp.TabIndex = 29;
            this.numericPitchSp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // labelRollSp
            // 
            this.labelRollSp.AutoSize = true;
            this.labelRollSp.Location = new System.Drawing.Point(386, 159);
            this.labelRollSp.Name = "labelRollSp";
            this.labelRollSp.Size = new System.Drawing.Size(31, 15);
            this.labelRollSp.TabIndex = 32;
            this.labelRollSp.Text = "Sp:";
            // 
            // numericRollSp
            // 
            this.numericRollSp.DecimalPlaces = 2;
            this.numericRollSp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericRollSp.Location = new System.Drawing.Point(421, 157);
            this.numericRollSp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRollSp.Name = "numericRollSp";
            this.numericRollSp.Size = new System.Drawing.Size(74, 25);
            this.numericRollSp.TabIndex = 31;
            this.numericRollSp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // labelYawSp
            // 
            this.labelYawSp.AutoSize = true;
            this.labelYawSp.Location = new System.Drawing.Point(386, 198);
            this.labelYawSp.Name = "labelYawSp";
            this.labelYawSp.Size = new System.Drawing.Size(31, 15);
            this.labelYawSp.TabIndex = 34;
            this.labelYawSp.Text = "Sp:";
            // 
            // numericYawSp
            // 
            this.numericYawSp.DecimalPlaces = 2;
            this.numericYawSp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericYawSp.Location = new System.Drawing.Point(421, 198);
            this.numericYawSp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericYawSp.Name = "numericYawSp";
            this.numericYawSp.Size = new System.Drawing.Size(74, 25);
            this.numericYawSp.TabIndex = 33;
            this.numericYawSp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // buttonWriteConfig
            // 
            this.buttonWriteConfig.Location = new System.Drawing.Point(357, 248);
            this.buttonWriteConfig.Name = "buttonWriteConfig";
            this.buttonWriteConfig.Size = new System.Drawing.Size(138, 26);
            this.buttonWriteConfig.TabIndex = 35;
            this.buttonWriteConfig.Text = "写入控制参数";
            this.buttonWriteConfig.UseVisualStyleBackColor = true;
            this.buttonWriteConfig.Click += new System.EventHandler(this.buttonWriteConfig_Click);
            // 
            // numericMtSTThr
            // 
            this.numericMtSTThr.DecimalPlaces = 1;
            this.numericMtSTThr.Location = new System.Drawing.Point(423, 24);
            this.numericMtSTThr.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMtSTThr.Name = "numericMtSTThr";
            this.numericMtSTThr.Size = new System.Drawing.Size(72, 25);
            this.numericMtSTThr.TabIndex = 36;
            this.numericMtSTThr.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelMtStThr
            // 
            this.labelMtStThr.AutoSize = true;
            this.labelMtStThr.Location = new System.Drawing.Point(420, 6);
            this.labelMtStThr.Name = "labelMtStThr";
            this.labelMtStThr.Size = new System.Drawing.Size(82, 15);
            this.labelMtStThr.TabIndex = 37;
            this.labelMtStThr.Text = "起转油门：";
            // 
            // labelMtNonlinF
            // 
            this.labelMtNonlinF.AutoSize = true;
            this.labelMtNonlinF.Location = new System.Drawing.Point(420, 54);
            this.labelMtNonlinF.Name = "labelMtNonlinF";
            this.labelMtNonlinF.Size = new System.Drawing.Size(97, 15);
            this.labelMtNonlinF.TabIndex = 39;
            this.labelMtNonlinF.Text = "非线性系数：";
            // 
            // numericMtNonlinF
            // 
            this.numericMtNonlinF.DecimalPlaces = 2;
            this.numericMtNonlinF.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericMtNonlinF.Location = new System.Drawing.Point(423, 72);
            this.numericMtNonlinF.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMtNonlinF.Name = "numericMtNonlinF";
            this.numericMtNonlinF.Size = new System.Drawing.Size(72, 25);
            this.numericMtNonlinF.TabIndex = 38;
            this.numericMtNonlinF.Value = new decimal(new int[] {
            65,
            0,
            0,
            131072});
            // 
            // buttonWriteMtConfig
            // 
            this.buttonWriteMtConfig.Location = new System.Drawing.Point(357, 12);
            this.buttonWriteMtConfig.Name = "buttonWriteMtConfig";
            this.buttonWriteMtConfig.Size = new System.Drawing.Size(57, 80);
            this.buttonWriteMtConfig.TabIndex = 40;
            this.buttonWriteMtConfig.Text = "写入电调参数";
            this.buttonWriteMtConfig.UseVisualStyleBackColor = true;
            this.buttonWriteMtConfig.Click += new System.EventHandler(this.buttonWriteMtConfig_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 295);
            this.Controls.Add(this.buttonWriteMtConfig);
            this.Controls.Add(this.labelMtNonlinF);
            this.Controls.Add(this.numericMtNonlinF);
            this.Controls.Add(this.labelMtStThr);
            this.Controls.Add(this.numericMtSTThr);
            this.Controls.Add(this.numericYawSp);
            this.Controls.Add(this.numericRollSp);
            this.Controls.Add(this.numericPitchSp);
            this.Controls.Add(this.buttonWriteConfig);
            this.Controls.Add(this.labelYawSp);
            this.Controls.Add(this.labelRollSp);
            this.Controls.Add(this.labelPitchSp);
            this.Controls.Add(this.labelWGAInput);
            this.Controls.Add(this.textBoxWGAInput);
            this.Controls.Add(this.LabelYawb);
            this.Controls.Add(this.LabelRollb);
            this.Controls.Add(this.LabelPitchb);
            this.Controls.Add(this.numericYawT);
            this.Controls.Add(this.numericRollT);
            this.Controls.Add(this.numericPitchT);
            this.Controls.Add(this.LabelYawT);
            this.Controls.Add(this.LabelRollT);
            this.Controls.Add(this.LabelPitchT);
            this.Controls.Add(this.numericYawb);
            this.Controls.Add(this.numericRollb);
            this.Controls.Add(this.numericPitchb);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.labelWGAStatus);
            this.Controls.Add(this.textBoxWGA1);
            this.Controls.Add(this.labelWGACode);
            this.Controls.Add(this.buttonRCCalib);
            this.Controls.Add(this.buttonOpenPort);
            this.Controls.Add(this.comboBoxBaudRate);
            this.Controls.Add(this.comboBoxPortName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "PeldeNix EDU调参软件";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPitchSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRollSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYawSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMtSTThr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMtNonlinF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox comboBoxPortName;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Button buttonOpenPort;
        private System.Windows.Forms.Timer timerHeartbeat;
        private System.Windows.Forms.Button buttonRCCalib;
        private System.Windows.Forms.TextBox textBoxWGA1;
        private System.Windows.Forms.Label labelWGACode;
        private System.Windows.Forms.Label labelWGAStatus;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.NumericUpDown numericPitchb;
        private System.Windows.Forms.NumericUpDown numericRollb;
        private System.Windows.Forms.NumericUpDown numericYawb;
        private System.Windows.Forms.NumericUpDown numericPitchT;
        private System.Windows.Forms.NumericUpDown numericRollT;
        private System.Windows.Forms.NumericUpDown numericYawT;
        private System.Windows.Forms.Label LabelPitchT;
        private System.Windows.Forms.Label LabelRollT;
        private System.Windows.Forms.Label LabelYawT;
        private System.Windows.Forms.Label LabelPitchb;
        private System.Windows.Forms.Label LabelRollb;
        private System.Windows.Forms.Label LabelYawb;
        private System.Windows.Forms.TextBox textBoxWGAInput;
        private System.Windows.Forms.Label labelWGAInput;
        private System.Windows.Forms.Label labelPitchSp;
        private System.Windows.Forms.NumericUpDown numericPitchSp;
        private System.Windows.Forms.Label labelRollSp;
        private System.Windows.Forms.NumericUpDown numericRollSp;
        private System.Windows.Forms.Label labelYawSp;
        private System.Windows.Forms.NumericUpDown numericYawSp;
        private System.Windows.Forms.Button buttonWriteConfig;
        private System.Windows.Forms.NumericUpDown numericMtSTThr;
        private System.Windows.Forms.Label labelMtStThr;
        private System.Windows.Forms.Label labelMtNonlinF;
        private System.Windows.Forms.NumericUpDown numericMtNonlinF;
        private System.Windows.Forms.Button buttonWriteMtConfig;
    }
}
