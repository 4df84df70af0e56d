namespace BRAMEDOR
{
    partial class formTELLEVIA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTELLEVIA));
            this.btnDisc = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Serial_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Slave_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Baudrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.panelSlaveIDs = new System.Windows.Forms.Panel();
            this.btnSelectAllSlaveID = new System.Windows.Forms.Button();
            this.checkedListBoxSlaveID = new System.Windows.Forms.CheckedListBox();
            this.panelScanParams = new System.Windows.Forms.Panel();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbParity = new System.Windows.Forms.ComboBox();
            this.cbbStopBits = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelBaudrates = new System.Windows.Forms.Panel();
            this.btnSelectAllBaudrates = new System.Windows.Forms.Button();
            this.checkedListBoxBaudrates = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkedListBoxCOMPort = new System.Windows.Forms.CheckedListBox();
            this.btnRefreshCOMPort = new System.Windows.Forms.Button();
            this.panelPorts = new System.Windows.Forms.Panel();
            this.checkBoxDiscoverMode = new System.Windows.Forms.CheckBox();
            this.panelManualParams = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.labelDiscMode = new System.Windows.Forms.Label();
            this.panelDiscover = new System.Windows.Forms.Panel();
            this.pbLedConnect = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelSettingParametersRead = new System.Windows.Forms.Panel();
            this.labelSerialSpeedRead = new System.Windows.Forms.Label();
            this.labelModbusSlaveIDRead = new System.Windows.Forms.Label();
            this.panelDataParametersRead = new System.Windows.Forms.Panel();
            this.pbPressureInAlarm = new System.Windows.Forms.PictureBox();
            this.labelPressureAlarmDetectedRead = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelmBarPressureAlarmRead = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pbGasInAlarm = new System.Windows.Forms.PictureBox();
            this.labelGasAlarmDetectedRead = new System.Windows.Forms.Label();
            this.labelReleAlarmEnabledRead = new System.Windows.Forms.Label();
            this.labelPercentGasAlarmRead = new System.Windows.Forms.Label();
            this.labelPercentGasWarningRead = new System.Windows.Forms.Label();
            this.labelSTGPressRead = new System.Windows.Forms.Label();
            this.labelSTGTempRead = new System.Windows.Forms.Label();
            this.labelGasInThePipeRead = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownModbusSlaveID = new System.Windows.Forms.NumericUpDown();
            this.comboBoxBaudarates = new System.Windows.Forms.ComboBox();
            this.numericUpDownGasWarningPercentage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGasAlarmPercentage = new System.Windows.Forms.NumericUpDown();
            this.buttonResetGasAlarm = new System.Windows.Forms.Button();
            this.buttonReleEnable = new System.Windows.Forms.Button();
            this.panelSettingParametersWrite = new System.Windows.Forms.Panel();
            this.buttonSaveSettingParams = new System.Windows.Forms.Button();
            this.buttonSaveDataParams = new System.Windows.Forms.Button();
            this.pictureBoxLogoTELLEVIA = new System.Windows.Forms.PictureBox();
            this.panelDataParametersWrite = new System.Windows.Forms.Panel();
            this.buttonResetPressureAlarm = new System.Windows.Forms.Button();
            this.numericUpDownPressureAlarm_mBar = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDownCustomParam = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCustomRegisters = new System.Windows.Forms.ComboBox();
            this.panelCustomRegistersRead = new System.Windows.Forms.Panel();
            this.buttonUnlockCustomParams = new System.Windows.Forms.Button();
            this.labelCustomRegisterRead = new System.Windows.Forms.Label();
            this.customRegisterName = new System.Windows.Forms.Label();
            this.panelCustomRegistersWrite = new System.Windows.Forms.Panel();
            this.buttonSaveCustomParams = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panelSlaveIDs.SuspendLayout();
            this.panelScanParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            this.panelBaudrates.SuspendLayout();
            this.panelPorts.SuspendLayout();
            this.panelManualParams.SuspendLayout();
            this.panelDiscover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConnect)).BeginInit();
            this.panelSettingParametersRead.SuspendLayout();
            this.panelDataParametersRead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPressureInAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGasInAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownModbusSlaveID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasWarningPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasAlarmPercentage)).BeginInit();
            this.panelSettingParametersWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogoTELLEVIA)).BeginInit();
            this.panelDataParametersWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureAlarm_mBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomParam)).BeginInit();
            this.panelCustomRegistersRead.SuspendLayout();
            this.panelCustomRegistersWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDisc
            // 
            this.btnDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnDisc.Location = new System.Drawing.Point(17, 11);
            this.btnDisc.Name = "btnDisc";
            this.btnDisc.Size = new System.Drawing.Size(147, 37);
            this.btnDisc.TabIndex = 9;
            this.btnDisc.Text = "START";
            this.btnDisc.UseVisualStyleBackColor = true;
            this.btnDisc.Click += new System.EventHandler(this.BtnStartDiscClick);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Serial_Port,
            this.Slave_Address,
            this.Baudrate});
            this.dgv.Location = new System.Drawing.Point(170, 50);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new System.Drawing.Size(342, 139);
            this.dgv.TabIndex = 27;
            // 
            // Serial_Port
            // 
            this.Serial_Port.HeaderText = "Serial Port";
            this.Serial_Port.Name = "Serial_Port";
            this.Serial_Port.ReadOnly = true;
            // 
            // Slave_Address
            // 
            this.Slave_Address.HeaderText = "Slave Address";
            this.Slave_Address.Name = "Slave_Address";
            this.Slave_Address.ReadOnly = true;
            // 
            // Baudrate
            // 
            this.Baudrate.HeaderText = "Baudrate";
            this.Baudrate.Name = "Baudrate";
            this.Baudrate.ReadOnly = true;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(170, 11);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(342, 37);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 28;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label8.Location = new System.Drawing.Point(7, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(177, 24);
            this.label8.TabIndex = 0;
            this.label8.Text = "SLAVE ADRESESS";
            // 
            // panelSlaveIDs
            // 
            this.panelSlaveIDs.Controls.Add(this.btnSelectAllSlaveID);
            this.panelSlaveIDs.Controls.Add(this.checkedListBoxSlaveID);
            this.panelSlaveIDs.Controls.Add(this.label8);
            this.panelSlaveIDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelSlaveIDs.Location = new System.Drawing.Point(220, 19);
            this.panelSlaveIDs.Name = "panelSlaveIDs";
            this.panelSlaveIDs.Size = new System.Drawing.Size(208, 222);
            this.panelSlaveIDs.TabIndex = 33;
            // 
            // btnSelectAllSlaveID
            // 
            this.btnSelectAllSlaveID.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.btnSelectAllSlaveID.Location = new System.Drawing.Point(8, 40);
            this.btnSelectAllSlaveID.Name = "btnSelectAllSlaveID";
            this.btnSelectAllSlaveID.Size = new System.Drawing.Size(191, 29);
            this.btnSelectAllSlaveID.TabIndex = 2;
            this.btnSelectAllSlaveID.Text = "SELECT ALL";
            this.btnSelectAllSlaveID.UseVisualStyleBackColor = true;
            this.btnSelectAllSlaveID.Click += new System.EventHandler(this.BtnSelectAllSlaveID_Click);
            // 
            // checkedListBoxSlaveID
            // 
            this.checkedListBoxSlaveID.CheckOnClick = true;
            this.checkedListBoxSlaveID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.checkedListBoxSlaveID.FormattingEnabled = true;
            this.checkedListBoxSlaveID.Location = new System.Drawing.Point(9, 76);
            this.checkedListBoxSlaveID.Name = "checkedListBoxSlaveID";
            this.checkedListBoxSlaveID.Size = new System.Drawing.Size(191, 76);
            this.checkedListBoxSlaveID.TabIndex = 1;
            // 
            // panelScanParams
            // 
            this.panelScanParams.Controls.Add(this.numericUpDownTimeout);
            this.panelScanParams.Controls.Add(this.label13);
            this.panelScanParams.Controls.Add(this.cbbParity);
            this.panelScanParams.Controls.Add(this.cbbStopBits);
            this.panelScanParams.Controls.Add(this.label12);
            this.panelScanParams.Controls.Add(this.label11);
            this.panelScanParams.Controls.Add(this.label9);
            this.panelScanParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelScanParams.Location = new System.Drawing.Point(8, 247);
            this.panelScanParams.Name = "panelScanParams";
            this.panelScanParams.Size = new System.Drawing.Size(632, 85);
            this.panelScanParams.TabIndex = 34;
            this.panelScanParams.Visible = false;
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.numericUpDownTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTimeout.Location = new System.Drawing.Point(431, 59);
            this.numericUpDownTimeout.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTimeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(191, 26);
            this.numericUpDownTimeout.TabIndex = 76;
            this.numericUpDownTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTimeout.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(427, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 20);
            this.label13.TabIndex = 75;
            this.label13.Text = "Timeouts [ms]";
            // 
            // cbbParity
            // 
            this.cbbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.cbbParity.FormattingEnabled = true;
            this.cbbParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cbbParity.Location = new System.Drawing.Point(9, 60);
            this.cbbParity.Name = "cbbParity";
            this.cbbParity.Size = new System.Drawing.Size(191, 28);
            this.cbbParity.TabIndex = 74;
            // 
            // cbbStopBits
            // 
            this.cbbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.cbbStopBits.FormattingEnabled = true;
            this.cbbStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cbbStopBits.Location = new System.Drawing.Point(220, 60);
            this.cbbStopBits.Name = "cbbStopBits";
            this.cbbStopBits.Size = new System.Drawing.Size(190, 28);
            this.cbbStopBits.TabIndex = 73;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(219, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 20);
            this.label12.TabIndex = 3;
            this.label12.Text = "Stop Bit";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(6, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Parities";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(7, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(212, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "SCAN PARAMETERS";
            // 
            // panelBaudrates
            // 
            this.panelBaudrates.Controls.Add(this.btnSelectAllBaudrates);
            this.panelBaudrates.Controls.Add(this.checkedListBoxBaudrates);
            this.panelBaudrates.Controls.Add(this.label1);
            this.panelBaudrates.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelBaudrates.Location = new System.Drawing.Point(432, 19);
            this.panelBaudrates.Name = "panelBaudrates";
            this.panelBaudrates.Size = new System.Drawing.Size(208, 222);
            this.panelBaudrates.TabIndex = 35;
            // 
            // btnSelectAllBaudrates
            // 
            this.btnSelectAllBaudrates.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.btnSelectAllBaudrates.Location = new System.Drawing.Point(7, 39);
            this.btnSelectAllBaudrates.Name = "btnSelectAllBaudrates";
            this.btnSelectAllBaudrates.Size = new System.Drawing.Size(191, 29);
            this.btnSelectAllBaudrates.TabIndex = 3;
            this.btnSelectAllBaudrates.Text = "SELECT ALL";
            this.btnSelectAllBaudrates.UseVisualStyleBackColor = true;
            this.btnSelectAllBaudrates.Click += new System.EventHandler(this.BtnSelectAllBaudrates_Click);
            // 
            // checkedListBoxBaudrates
            // 
            this.checkedListBoxBaudrates.CheckOnClick = true;
            this.checkedListBoxBaudrates.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.checkedListBoxBaudrates.FormattingEnabled = true;
            this.checkedListBoxBaudrates.Location = new System.Drawing.Point(7, 76);
            this.checkedListBoxBaudrates.Name = "checkedListBoxBaudrates";
            this.checkedListBoxBaudrates.Size = new System.Drawing.Size(191, 76);
            this.checkedListBoxBaudrates.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "BAUDRATES [bit/s]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "PORT NAMES";
            // 
            // checkedListBoxCOMPort
            // 
            this.checkedListBoxCOMPort.CheckOnClick = true;
            this.checkedListBoxCOMPort.FormattingEnabled = true;
            this.checkedListBoxCOMPort.Location = new System.Drawing.Point(9, 76);
            this.checkedListBoxCOMPort.Name = "checkedListBoxCOMPort";
            this.checkedListBoxCOMPort.Size = new System.Drawing.Size(191, 76);
            this.checkedListBoxCOMPort.TabIndex = 1;
            // 
            // btnRefreshCOMPort
            // 
            this.btnRefreshCOMPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.btnRefreshCOMPort.Location = new System.Drawing.Point(9, 38);
            this.btnRefreshCOMPort.Name = "btnRefreshCOMPort";
            this.btnRefreshCOMPort.Size = new System.Drawing.Size(191, 31);
            this.btnRefreshCOMPort.TabIndex = 2;
            this.btnRefreshCOMPort.Text = "REFRESH";
            this.btnRefreshCOMPort.UseVisualStyleBackColor = true;
            this.btnRefreshCOMPort.Click += new System.EventHandler(this.BtnRefreshCOMPort_Click);
            // 
            // panelPorts
            // 
            this.panelPorts.Controls.Add(this.btnRefreshCOMPort);
            this.panelPorts.Controls.Add(this.checkedListBoxCOMPort);
            this.panelPorts.Controls.Add(this.label7);
            this.panelPorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPorts.Location = new System.Drawing.Point(8, 19);
            this.panelPorts.Name = "panelPorts";
            this.panelPorts.Size = new System.Drawing.Size(208, 222);
            this.panelPorts.TabIndex = 32;
            // 
            // checkBoxDiscoverMode
            // 
            this.checkBoxDiscoverMode.AutoSize = true;
            this.checkBoxDiscoverMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.checkBoxDiscoverMode.Location = new System.Drawing.Point(232, 6);
            this.checkBoxDiscoverMode.Name = "checkBoxDiscoverMode";
            this.checkBoxDiscoverMode.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDiscoverMode.TabIndex = 38;
            this.checkBoxDiscoverMode.UseVisualStyleBackColor = true;
            this.checkBoxDiscoverMode.CheckedChanged += new System.EventHandler(this.CheckBoxDiscoverMode_CheckedChanged);
            // 
            // panelManualParams
            // 
            this.panelManualParams.Controls.Add(this.panelScanParams);
            this.panelManualParams.Controls.Add(this.label19);
            this.panelManualParams.Controls.Add(this.panelSlaveIDs);
            this.panelManualParams.Controls.Add(this.panelPorts);
            this.panelManualParams.Controls.Add(this.panelBaudrates);
            this.panelManualParams.Location = new System.Drawing.Point(5, 45);
            this.panelManualParams.Name = "panelManualParams";
            this.panelManualParams.Size = new System.Drawing.Size(650, 340);
            this.panelManualParams.TabIndex = 39;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(599, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 49;
            this.label19.Text = "v 1.4";
            // 
            // labelDiscMode
            // 
            this.labelDiscMode.AutoSize = true;
            this.labelDiscMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelDiscMode.Location = new System.Drawing.Point(25, 11);
            this.labelDiscMode.Name = "labelDiscMode";
            this.labelDiscMode.Size = new System.Drawing.Size(197, 24);
            this.labelDiscMode.TabIndex = 40;
            this.labelDiscMode.Text = "Select discover mode:";
            // 
            // panelDiscover
            // 
            this.panelDiscover.Controls.Add(this.pbLedConnect);
            this.panelDiscover.Controls.Add(this.progressBar);
            this.panelDiscover.Controls.Add(this.dgv);
            this.panelDiscover.Controls.Add(this.btnDisc);
            this.panelDiscover.Location = new System.Drawing.Point(5, 218);
            this.panelDiscover.Name = "panelDiscover";
            this.panelDiscover.Size = new System.Drawing.Size(650, 192);
            this.panelDiscover.TabIndex = 41;
            // 
            // pbLedConnect
            // 
            this.pbLedConnect.Image = ((System.Drawing.Image)(resources.GetObject("pbLedConnect.Image")));
            this.pbLedConnect.Location = new System.Drawing.Point(18, 54);
            this.pbLedConnect.Name = "pbLedConnect";
            this.pbLedConnect.Size = new System.Drawing.Size(45, 44);
            this.pbLedConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLedConnect.TabIndex = 37;
            this.pbLedConnect.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Setting Parameters";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label3.Location = new System.Drawing.Point(18, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 24);
            this.label3.TabIndex = 1;
            this.label3.Text = "Serial speed";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label4.Location = new System.Drawing.Point(18, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 24);
            this.label4.TabIndex = 2;
            this.label4.Text = "Modbus slave ID";
            // 
            // panelSettingParametersRead
            // 
            this.panelSettingParametersRead.Controls.Add(this.labelSerialSpeedRead);
            this.panelSettingParametersRead.Controls.Add(this.labelModbusSlaveIDRead);
            this.panelSettingParametersRead.Controls.Add(this.label4);
            this.panelSettingParametersRead.Controls.Add(this.label3);
            this.panelSettingParametersRead.Controls.Add(this.label2);
            this.panelSettingParametersRead.Location = new System.Drawing.Point(5, 410);
            this.panelSettingParametersRead.Name = "panelSettingParametersRead";
            this.panelSettingParametersRead.Size = new System.Drawing.Size(426, 118);
            this.panelSettingParametersRead.TabIndex = 43;
            // 
            // labelSerialSpeedRead
            // 
            this.labelSerialSpeedRead.AutoSize = true;
            this.labelSerialSpeedRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelSerialSpeedRead.Location = new System.Drawing.Point(317, 84);
            this.labelSerialSpeedRead.Name = "labelSerialSpeedRead";
            this.labelSerialSpeedRead.Size = new System.Drawing.Size(54, 24);
            this.labelSerialSpeedRead.TabIndex = 4;
            this.labelSerialSpeedRead.Text = "dddd";
            // 
            // labelModbusSlaveIDRead
            // 
            this.labelModbusSlaveIDRead.AutoSize = true;
            this.labelModbusSlaveIDRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelModbusSlaveIDRead.Location = new System.Drawing.Point(317, 50);
            this.labelModbusSlaveIDRead.Name = "labelModbusSlaveIDRead";
            this.labelModbusSlaveIDRead.Size = new System.Drawing.Size(54, 24);
            this.labelModbusSlaveIDRead.TabIndex = 3;
            this.labelModbusSlaveIDRead.Text = "dddd";
            // 
            // panelDataParametersRead
            // 
            this.panelDataParametersRead.Controls.Add(this.pbPressureInAlarm);
            this.panelDataParametersRead.Controls.Add(this.labelPressureAlarmDetectedRead);
            this.panelDataParametersRead.Controls.Add(this.label22);
            this.panelDataParametersRead.Controls.Add(this.labelmBarPressureAlarmRead);
            this.panelDataParametersRead.Controls.Add(this.label21);
            this.panelDataParametersRead.Controls.Add(this.pbGasInAlarm);
            this.panelDataParametersRead.Controls.Add(this.labelGasAlarmDetectedRead);
            this.panelDataParametersRead.Controls.Add(this.labelReleAlarmEnabledRead);
            this.panelDataParametersRead.Controls.Add(this.labelPercentGasAlarmRead);
            this.panelDataParametersRead.Controls.Add(this.labelPercentGasWarningRead);
            this.panelDataParametersRead.Controls.Add(this.labelSTGPressRead);
            this.panelDataParametersRead.Controls.Add(this.labelSTGTempRead);
            this.panelDataParametersRead.Controls.Add(this.labelGasInThePipeRead);
            this.panelDataParametersRead.Controls.Add(this.label18);
            this.panelDataParametersRead.Controls.Add(this.label17);
            this.panelDataParametersRead.Controls.Add(this.label16);
            this.panelDataParametersRead.Controls.Add(this.label14);
            this.panelDataParametersRead.Controls.Add(this.label15);
            this.panelDataParametersRead.Controls.Add(this.label5);
            this.panelDataParametersRead.Controls.Add(this.label6);
            this.panelDataParametersRead.Controls.Add(this.label10);
            this.panelDataParametersRead.Location = new System.Drawing.Point(5, 635);
            this.panelDataParametersRead.Name = "panelDataParametersRead";
            this.panelDataParametersRead.Size = new System.Drawing.Size(426, 357);
            this.panelDataParametersRead.TabIndex = 44;
            // 
            // pbPressureInAlarm
            // 
            this.pbPressureInAlarm.Image = ((System.Drawing.Image)(resources.GetObject("pbPressureInAlarm.Image")));
            this.pbPressureInAlarm.Location = new System.Drawing.Point(285, 322);
            this.pbPressureInAlarm.Name = "pbPressureInAlarm";
            this.pbPressureInAlarm.Size = new System.Drawing.Size(24, 24);
            this.pbPressureInAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPressureInAlarm.TabIndex = 43;
            this.pbPressureInAlarm.TabStop = false;
            // 
            // labelPressureAlarmDetectedRead
            // 
            this.labelPressureAlarmDetectedRead.AutoSize = true;
            this.labelPressureAlarmDetectedRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelPressureAlarmDetectedRead.Location = new System.Drawing.Point(317, 322);
            this.labelPressureAlarmDetectedRead.Name = "labelPressureAlarmDetectedRead";
            this.labelPressureAlarmDetectedRead.Size = new System.Drawing.Size(54, 24);
            this.labelPressureAlarmDetectedRead.TabIndex = 42;
            this.labelPressureAlarmDetectedRead.Text = "dddd";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label22.Location = new System.Drawing.Point(18, 322);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(214, 24);
            this.label22.TabIndex = 41;
            this.label22.Text = "Pressure alarm detected";
            // 
            // labelmBarPressureAlarmRead
            // 
            this.labelmBarPressureAlarmRead.AutoSize = true;
            this.labelmBarPressureAlarmRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelmBarPressureAlarmRead.Location = new System.Drawing.Point(317, 216);
            this.labelmBarPressureAlarmRead.Name = "labelmBarPressureAlarmRead";
            this.labelmBarPressureAlarmRead.Size = new System.Drawing.Size(54, 24);
            this.labelmBarPressureAlarmRead.TabIndex = 40;
            this.labelmBarPressureAlarmRead.Text = "dddd";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label21.Location = new System.Drawing.Point(18, 216);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 24);
            this.label21.TabIndex = 39;
            this.label21.Text = "mBar Alarm";
            // 
            // pbGasInAlarm
            // 
            this.pbGasInAlarm.Image = ((System.Drawing.Image)(resources.GetObject("pbGasInAlarm.Image")));
            this.pbGasInAlarm.Location = new System.Drawing.Point(285, 287);
            this.pbGasInAlarm.Name = "pbGasInAlarm";
            this.pbGasInAlarm.Size = new System.Drawing.Size(24, 24);
            this.pbGasInAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGasInAlarm.TabIndex = 38;
            this.pbGasInAlarm.TabStop = false;
            // 
            // labelGasAlarmDetectedRead
            // 
            this.labelGasAlarmDetectedRead.AutoSize = true;
            this.labelGasAlarmDetectedRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelGasAlarmDetectedRead.Location = new System.Drawing.Point(317, 287);
            this.labelGasAlarmDetectedRead.Name = "labelGasAlarmDetectedRead";
            this.labelGasAlarmDetectedRead.Size = new System.Drawing.Size(54, 24);
            this.labelGasAlarmDetectedRead.TabIndex = 18;
            this.labelGasAlarmDetectedRead.Text = "dddd";
            // 
            // labelReleAlarmEnabledRead
            // 
            this.labelReleAlarmEnabledRead.AutoSize = true;
            this.labelReleAlarmEnabledRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelReleAlarmEnabledRead.Location = new System.Drawing.Point(317, 253);
            this.labelReleAlarmEnabledRead.Name = "labelReleAlarmEnabledRead";
            this.labelReleAlarmEnabledRead.Size = new System.Drawing.Size(54, 24);
            this.labelReleAlarmEnabledRead.TabIndex = 17;
            this.labelReleAlarmEnabledRead.Text = "dddd";
            // 
            // labelPercentGasAlarmRead
            // 
            this.labelPercentGasAlarmRead.AutoSize = true;
            this.labelPercentGasAlarmRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelPercentGasAlarmRead.Location = new System.Drawing.Point(317, 182);
            this.labelPercentGasAlarmRead.Name = "labelPercentGasAlarmRead";
            this.labelPercentGasAlarmRead.Size = new System.Drawing.Size(54, 24);
            this.labelPercentGasAlarmRead.TabIndex = 16;
            this.labelPercentGasAlarmRead.Text = "dddd";
            // 
            // labelPercentGasWarningRead
            // 
            this.labelPercentGasWarningRead.AutoSize = true;
            this.labelPercentGasWarningRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelPercentGasWarningRead.Location = new System.Drawing.Point(317, 148);
            this.labelPercentGasWarningRead.Name = "labelPercentGasWarningRead";
            this.labelPercentGasWarningRead.Size = new System.Drawing.Size(54, 24);
            this.labelPercentGasWarningRead.TabIndex = 15;
            this.labelPercentGasWarningRead.Text = "dddd";
            // 
            // labelSTGPressRead
            // 
            this.labelSTGPressRead.AutoSize = true;
            this.labelSTGPressRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelSTGPressRead.Location = new System.Drawing.Point(317, 114);
            this.labelSTGPressRead.Name = "labelSTGPressRead";
            this.labelSTGPressRead.Size = new System.Drawing.Size(54, 24);
            this.labelSTGPressRead.TabIndex = 14;
            this.labelSTGPressRead.Text = "dddd";
            // 
            // labelSTGTempRead
            // 
            this.labelSTGTempRead.AutoSize = true;
            this.labelSTGTempRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelSTGTempRead.Location = new System.Drawing.Point(317, 80);
            this.labelSTGTempRead.Name = "labelSTGTempRead";
            this.labelSTGTempRead.Size = new System.Drawing.Size(54, 24);
            this.labelSTGTempRead.TabIndex = 13;
            this.labelSTGTempRead.Text = "dddd";
            // 
            // labelGasInThePipeRead
            // 
            this.labelGasInThePipeRead.AutoSize = true;
            this.labelGasInThePipeRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelGasInThePipeRead.Location = new System.Drawing.Point(317, 46);
            this.labelGasInThePipeRead.Name = "labelGasInThePipeRead";
            this.labelGasInThePipeRead.Size = new System.Drawing.Size(54, 24);
            this.labelGasInThePipeRead.TabIndex = 12;
            this.labelGasInThePipeRead.Text = "dddd";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label18.Location = new System.Drawing.Point(18, 287);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 24);
            this.label18.TabIndex = 7;
            this.label18.Text = "Gas alarm detected";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label17.Location = new System.Drawing.Point(18, 253);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(174, 24);
            this.label17.TabIndex = 6;
            this.label17.Text = "Rele alarm enabled";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label16.Location = new System.Drawing.Point(18, 182);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 24);
            this.label16.TabIndex = 5;
            this.label16.Text = "% Alarm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label14.Location = new System.Drawing.Point(18, 114);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(187, 24);
            this.label14.TabIndex = 4;
            this.label14.Text = "STG Pressure [mBar]";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label15.Location = new System.Drawing.Point(18, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 24);
            this.label15.TabIndex = 3;
            this.label15.Text = "% Warning";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label5.Location = new System.Drawing.Point(18, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(202, 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "GAS in the pipeline [%]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label6.Location = new System.Drawing.Point(18, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(196, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "STG Temperature [°C]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(6, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(162, 24);
            this.label10.TabIndex = 0;
            this.label10.Text = "Data Parameters";
            // 
            // numericUpDownModbusSlaveID
            // 
            this.numericUpDownModbusSlaveID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.numericUpDownModbusSlaveID.Location = new System.Drawing.Point(24, 47);
            this.numericUpDownModbusSlaveID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownModbusSlaveID.Name = "numericUpDownModbusSlaveID";
            this.numericUpDownModbusSlaveID.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownModbusSlaveID.TabIndex = 39;
            this.numericUpDownModbusSlaveID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownModbusSlaveID.ValueChanged += new System.EventHandler(this.NumericUpDownModbusSlaveID_ValueChanged);
            // 
            // comboBoxBaudarates
            // 
            this.comboBoxBaudarates.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.comboBoxBaudarates.FormattingEnabled = true;
            this.comboBoxBaudarates.Location = new System.Drawing.Point(24, 82);
            this.comboBoxBaudarates.Name = "comboBoxBaudarates";
            this.comboBoxBaudarates.Size = new System.Drawing.Size(120, 32);
            this.comboBoxBaudarates.TabIndex = 40;
            // 
            // numericUpDownGasWarningPercentage
            // 
            this.numericUpDownGasWarningPercentage.DecimalPlaces = 2;
            this.numericUpDownGasWarningPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.numericUpDownGasWarningPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownGasWarningPercentage.Location = new System.Drawing.Point(24, 146);
            this.numericUpDownGasWarningPercentage.Name = "numericUpDownGasWarningPercentage";
            this.numericUpDownGasWarningPercentage.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownGasWarningPercentage.TabIndex = 42;
            this.numericUpDownGasWarningPercentage.ValueChanged += new System.EventHandler(this.NumericUpDownWarningPercentage_ValueChanged);
            // 
            // numericUpDownGasAlarmPercentage
            // 
            this.numericUpDownGasAlarmPercentage.DecimalPlaces = 2;
            this.numericUpDownGasAlarmPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.numericUpDownGasAlarmPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownGasAlarmPercentage.Location = new System.Drawing.Point(24, 180);
            this.numericUpDownGasAlarmPercentage.Name = "numericUpDownGasAlarmPercentage";
            this.numericUpDownGasAlarmPercentage.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownGasAlarmPercentage.TabIndex = 43;
            this.numericUpDownGasAlarmPercentage.ValueChanged += new System.EventHandler(this.NumericUpDownAlarmPercentage_ValueChanged);
            // 
            // buttonResetGasAlarm
            // 
            this.buttonResetGasAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonResetGasAlarm.Location = new System.Drawing.Point(24, 284);
            this.buttonResetGasAlarm.Name = "buttonResetGasAlarm";
            this.buttonResetGasAlarm.Size = new System.Drawing.Size(120, 28);
            this.buttonResetGasAlarm.TabIndex = 38;
            this.buttonResetGasAlarm.Text = "Reset";
            this.buttonResetGasAlarm.UseVisualStyleBackColor = true;
            this.buttonResetGasAlarm.Click += new System.EventHandler(this.ButtonResetGasAlarm_Click);
            // 
            // buttonReleEnable
            // 
            this.buttonReleEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonReleEnable.Location = new System.Drawing.Point(24, 251);
            this.buttonReleEnable.Name = "buttonReleEnable";
            this.buttonReleEnable.Size = new System.Drawing.Size(120, 28);
            this.buttonReleEnable.TabIndex = 44;
            this.buttonReleEnable.UseVisualStyleBackColor = true;
            this.buttonReleEnable.Click += new System.EventHandler(this.ButtonReleEnable_Click);
            // 
            // panelSettingParametersWrite
            // 
            this.panelSettingParametersWrite.Controls.Add(this.buttonSaveSettingParams);
            this.panelSettingParametersWrite.Controls.Add(this.comboBoxBaudarates);
            this.panelSettingParametersWrite.Controls.Add(this.numericUpDownModbusSlaveID);
            this.panelSettingParametersWrite.Location = new System.Drawing.Point(437, 410);
            this.panelSettingParametersWrite.Name = "panelSettingParametersWrite";
            this.panelSettingParametersWrite.Size = new System.Drawing.Size(218, 118);
            this.panelSettingParametersWrite.TabIndex = 45;
            // 
            // buttonSaveSettingParams
            // 
            this.buttonSaveSettingParams.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveSettingParams.BackgroundImage")));
            this.buttonSaveSettingParams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSaveSettingParams.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonSaveSettingParams.Location = new System.Drawing.Point(24, 6);
            this.buttonSaveSettingParams.Name = "buttonSaveSettingParams";
            this.buttonSaveSettingParams.Size = new System.Drawing.Size(37, 37);
            this.buttonSaveSettingParams.TabIndex = 41;
            this.buttonSaveSettingParams.UseVisualStyleBackColor = true;
            this.buttonSaveSettingParams.Click += new System.EventHandler(this.ButtonSaveSettingParams_Click);
            // 
            // buttonSaveDataParams
            // 
            this.buttonSaveDataParams.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveDataParams.BackgroundImage")));
            this.buttonSaveDataParams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSaveDataParams.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonSaveDataParams.Location = new System.Drawing.Point(24, 101);
            this.buttonSaveDataParams.Name = "buttonSaveDataParams";
            this.buttonSaveDataParams.Size = new System.Drawing.Size(37, 37);
            this.buttonSaveDataParams.TabIndex = 47;
            this.buttonSaveDataParams.UseVisualStyleBackColor = true;
            this.buttonSaveDataParams.Click += new System.EventHandler(this.ButtonSaveDataParams_Click);
            // 
            // pictureBoxLogoTELLEVIA
            // 
            this.pictureBoxLogoTELLEVIA.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBoxLogoTELLEVIA.Image = global::BRAMEDOR.Properties.Resources.Logo_CO_REF_W_CPR_2048x599;
            this.pictureBoxLogoTELLEVIA.Location = new System.Drawing.Point(444, 4);
            this.pictureBoxLogoTELLEVIA.Name = "pictureBoxLogoTELLEVIA";
            this.pictureBoxLogoTELLEVIA.Size = new System.Drawing.Size(191, 54);
            this.pictureBoxLogoTELLEVIA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogoTELLEVIA.TabIndex = 47;
            this.pictureBoxLogoTELLEVIA.TabStop = false;
            // 
            // panelDataParametersWrite
            // 
            this.panelDataParametersWrite.Controls.Add(this.buttonResetPressureAlarm);
            this.panelDataParametersWrite.Controls.Add(this.numericUpDownPressureAlarm_mBar);
            this.panelDataParametersWrite.Controls.Add(this.buttonResetGasAlarm);
            this.panelDataParametersWrite.Controls.Add(this.buttonReleEnable);
            this.panelDataParametersWrite.Controls.Add(this.numericUpDownGasAlarmPercentage);
            this.panelDataParametersWrite.Controls.Add(this.buttonSaveDataParams);
            this.panelDataParametersWrite.Controls.Add(this.numericUpDownGasWarningPercentage);
            this.panelDataParametersWrite.Location = new System.Drawing.Point(437, 636);
            this.panelDataParametersWrite.Name = "panelDataParametersWrite";
            this.panelDataParametersWrite.Size = new System.Drawing.Size(218, 356);
            this.panelDataParametersWrite.TabIndex = 48;
            // 
            // buttonResetPressureAlarm
            // 
            this.buttonResetPressureAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonResetPressureAlarm.Location = new System.Drawing.Point(24, 317);
            this.buttonResetPressureAlarm.Name = "buttonResetPressureAlarm";
            this.buttonResetPressureAlarm.Size = new System.Drawing.Size(120, 28);
            this.buttonResetPressureAlarm.TabIndex = 49;
            this.buttonResetPressureAlarm.Text = "Reset";
            this.buttonResetPressureAlarm.UseVisualStyleBackColor = true;
            this.buttonResetPressureAlarm.Click += new System.EventHandler(this.ButtonResetPressureAlarm_Click);
            // 
            // numericUpDownPressureAlarm_mBar
            // 
            this.numericUpDownPressureAlarm_mBar.DecimalPlaces = 2;
            this.numericUpDownPressureAlarm_mBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.numericUpDownPressureAlarm_mBar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownPressureAlarm_mBar.Location = new System.Drawing.Point(24, 215);
            this.numericUpDownPressureAlarm_mBar.Maximum = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.numericUpDownPressureAlarm_mBar.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPressureAlarm_mBar.Name = "numericUpDownPressureAlarm_mBar";
            this.numericUpDownPressureAlarm_mBar.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownPressureAlarm_mBar.TabIndex = 48;
            this.numericUpDownPressureAlarm_mBar.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPressureAlarm_mBar.ValueChanged += new System.EventHandler(this.NumericUpDownAlarm_mbar_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(7, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(191, 24);
            this.label20.TabIndex = 5;
            this.label20.Text = "Custom Parameters";
            // 
            // numericUpDownCustomParam
            // 
            this.numericUpDownCustomParam.DecimalPlaces = 2;
            this.numericUpDownCustomParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.numericUpDownCustomParam.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownCustomParam.Location = new System.Drawing.Point(24, 46);
            this.numericUpDownCustomParam.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDownCustomParam.Name = "numericUpDownCustomParam";
            this.numericUpDownCustomParam.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownCustomParam.TabIndex = 50;
            this.numericUpDownCustomParam.ValueChanged += new System.EventHandler(this.NumericUpDownCustomValue_ValueChanged);
            // 
            // comboBoxCustomRegisters
            // 
            this.comboBoxCustomRegisters.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.comboBoxCustomRegisters.FormattingEnabled = true;
            this.comboBoxCustomRegisters.Location = new System.Drawing.Point(22, 46);
            this.comboBoxCustomRegisters.Name = "comboBoxCustomRegisters";
            this.comboBoxCustomRegisters.Size = new System.Drawing.Size(61, 32);
            this.comboBoxCustomRegisters.TabIndex = 52;
            this.comboBoxCustomRegisters.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCustomRegisters_SelectedIndexChanged);
            // 
            // panelCustomRegistersRead
            // 
            this.panelCustomRegistersRead.Controls.Add(this.buttonUnlockCustomParams);
            this.panelCustomRegistersRead.Controls.Add(this.labelCustomRegisterRead);
            this.panelCustomRegistersRead.Controls.Add(this.customRegisterName);
            this.panelCustomRegistersRead.Controls.Add(this.label20);
            this.panelCustomRegistersRead.Controls.Add(this.comboBoxCustomRegisters);
            this.panelCustomRegistersRead.Location = new System.Drawing.Point(5, 533);
            this.panelCustomRegistersRead.Name = "panelCustomRegistersRead";
            this.panelCustomRegistersRead.Size = new System.Drawing.Size(426, 96);
            this.panelCustomRegistersRead.TabIndex = 54;
            // 
            // buttonUnlockCustomParams
            // 
            this.buttonUnlockCustomParams.BackgroundImage = global::BRAMEDOR.Properties.Resources.icon_lock;
            this.buttonUnlockCustomParams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUnlockCustomParams.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonUnlockCustomParams.Location = new System.Drawing.Point(205, 5);
            this.buttonUnlockCustomParams.Name = "buttonUnlockCustomParams";
            this.buttonUnlockCustomParams.Size = new System.Drawing.Size(37, 37);
            this.buttonUnlockCustomParams.TabIndex = 53;
            this.buttonUnlockCustomParams.UseVisualStyleBackColor = true;
            this.buttonUnlockCustomParams.Click += new System.EventHandler(this.buttonUnlockCustomParams_Click);
            // 
            // labelCustomRegisterRead
            // 
            this.labelCustomRegisterRead.AutoSize = true;
            this.labelCustomRegisterRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelCustomRegisterRead.Location = new System.Drawing.Point(317, 52);
            this.labelCustomRegisterRead.Name = "labelCustomRegisterRead";
            this.labelCustomRegisterRead.Size = new System.Drawing.Size(54, 24);
            this.labelCustomRegisterRead.TabIndex = 5;
            this.labelCustomRegisterRead.Text = "dddd";
            // 
            // customRegisterName
            // 
            this.customRegisterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.customRegisterName.Location = new System.Drawing.Point(89, 32);
            this.customRegisterName.Name = "customRegisterName";
            this.customRegisterName.Size = new System.Drawing.Size(222, 59);
            this.customRegisterName.TabIndex = 5;
            this.customRegisterName.Text = "Name";
            this.customRegisterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customRegisterName.Visible = false;
            // 
            // panelCustomRegistersWrite
            // 
            this.panelCustomRegistersWrite.Controls.Add(this.buttonSaveCustomParams);
            this.panelCustomRegistersWrite.Controls.Add(this.numericUpDownCustomParam);
            this.panelCustomRegistersWrite.Location = new System.Drawing.Point(437, 533);
            this.panelCustomRegistersWrite.Name = "panelCustomRegistersWrite";
            this.panelCustomRegistersWrite.Size = new System.Drawing.Size(218, 96);
            this.panelCustomRegistersWrite.TabIndex = 55;
            // 
            // buttonSaveCustomParams
            // 
            this.buttonSaveCustomParams.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveCustomParams.BackgroundImage")));
            this.buttonSaveCustomParams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSaveCustomParams.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonSaveCustomParams.Location = new System.Drawing.Point(24, 5);
            this.buttonSaveCustomParams.Name = "buttonSaveCustomParams";
            this.buttonSaveCustomParams.Size = new System.Drawing.Size(37, 37);
            this.buttonSaveCustomParams.TabIndex = 52;
            this.buttonSaveCustomParams.UseVisualStyleBackColor = true;
            this.buttonSaveCustomParams.Click += new System.EventHandler(this.ButtonSaveCustomParams_Click);
            // 
            // formTELLEVIA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(672, 1010);
            this.Controls.Add(this.panelCustomRegistersWrite);
            this.Controls.Add(this.panelCustomRegistersRead);
            this.Controls.Add(this.panelDataParametersWrite);
            this.Controls.Add(this.pictureBoxLogoTELLEVIA);
            this.Controls.Add(this.panelSettingParametersWrite);
            this.Controls.Add(this.panelDataParametersRead);
            this.Controls.Add(this.panelSettingParametersRead);
            this.Controls.Add(this.panelDiscover);
            this.Controls.Add(this.labelDiscMode);
            this.Controls.Add(this.panelManualParams);
            this.Controls.Add(this.checkBoxDiscoverMode);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formTELLEVIA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STG Configurator";
            this.Load += new System.EventHandler(this.formTELLEVIALoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panelSlaveIDs.ResumeLayout(false);
            this.panelSlaveIDs.PerformLayout();
            this.panelScanParams.ResumeLayout(false);
            this.panelScanParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            this.panelBaudrates.ResumeLayout(false);
            this.panelBaudrates.PerformLayout();
            this.panelPorts.ResumeLayout(false);
            this.panelPorts.PerformLayout();
            this.panelManualParams.ResumeLayout(false);
            this.panelManualParams.PerformLayout();
            this.panelDiscover.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConnect)).EndInit();
            this.panelSettingParametersRead.ResumeLayout(false);
            this.panelSettingParametersRead.PerformLayout();
            this.panelDataParametersRead.ResumeLayout(false);
            this.panelDataParametersRead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPressureInAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGasInAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownModbusSlaveID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasWarningPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasAlarmPercentage)).EndInit();
            this.panelSettingParametersWrite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogoTELLEVIA)).EndInit();
            this.panelDataParametersWrite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureAlarm_mBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomParam)).EndInit();
            this.panelCustomRegistersRead.ResumeLayout(false);
            this.panelCustomRegistersRead.PerformLayout();
            this.panelCustomRegistersWrite.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDisc;
        private System.Windows.Forms.DataGridView dgv;
        public System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panelSlaveIDs;
        private System.Windows.Forms.Button btnSelectAllSlaveID;
        public System.Windows.Forms.CheckedListBox checkedListBoxSlaveID;
        private System.Windows.Forms.Panel panelScanParams;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeout;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbbParity;
        private System.Windows.Forms.ComboBox cbbStopBits;
        private System.Windows.Forms.Panel panelBaudrates;
        private System.Windows.Forms.CheckedListBox checkedListBoxBaudrates;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.CheckedListBox checkedListBoxCOMPort;
        private System.Windows.Forms.Button btnRefreshCOMPort;
        private System.Windows.Forms.Panel panelPorts;
        private System.Windows.Forms.Button btnSelectAllBaudrates;
        private System.Windows.Forms.CheckBox checkBoxDiscoverMode;
        private System.Windows.Forms.Panel panelManualParams;
        private System.Windows.Forms.Label labelDiscMode;
        private System.Windows.Forms.Panel panelDiscover;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slave_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Baudrate;
        private System.Windows.Forms.PictureBox pbLedConnect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelSettingParametersRead;
        private System.Windows.Forms.Panel panelDataParametersRead;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labelSerialSpeedRead;
        private System.Windows.Forms.Label labelModbusSlaveIDRead;
        private System.Windows.Forms.Label labelGasAlarmDetectedRead;
        private System.Windows.Forms.Label labelReleAlarmEnabledRead;
        private System.Windows.Forms.Label labelPercentGasAlarmRead;
        private System.Windows.Forms.Label labelPercentGasWarningRead;
        private System.Windows.Forms.Label labelSTGPressRead;
        private System.Windows.Forms.Label labelSTGTempRead;
        private System.Windows.Forms.Label labelGasInThePipeRead;
        private System.Windows.Forms.PictureBox pbGasInAlarm;
        private System.Windows.Forms.ComboBox comboBoxBaudarates;
        private System.Windows.Forms.NumericUpDown numericUpDownModbusSlaveID;
        private System.Windows.Forms.NumericUpDown numericUpDownGasAlarmPercentage;
        private System.Windows.Forms.Button buttonResetGasAlarm;
        private System.Windows.Forms.Button buttonReleEnable;
        private System.Windows.Forms.Panel panelSettingParametersWrite;
        private System.Windows.Forms.Button buttonSaveSettingParams;
        private System.Windows.Forms.Button buttonSaveDataParams;
        private System.Windows.Forms.PictureBox pictureBoxLogoTELLEVIA;
        private System.Windows.Forms.Panel panelDataParametersWrite;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbPressureInAlarm;
        private System.Windows.Forms.Label labelPressureAlarmDetectedRead;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelmBarPressureAlarmRead;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDownPressureAlarm_mBar;
        private System.Windows.Forms.Button buttonResetPressureAlarm;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomParam;
        private System.Windows.Forms.ComboBox comboBoxCustomRegisters;
        private System.Windows.Forms.Panel panelCustomRegistersRead;
        private System.Windows.Forms.Label labelCustomRegisterRead;
        private System.Windows.Forms.Label customRegisterName;
        private System.Windows.Forms.Panel panelCustomRegistersWrite;
        private System.Windows.Forms.NumericUpDown numericUpDownGasWarningPercentage;
        private System.Windows.Forms.Button buttonSaveCustomParams;
        private System.Windows.Forms.Button buttonUnlockCustomParams;
    }
}
