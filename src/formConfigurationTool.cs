/*
 * Scans serial ports for Modbus RTU slaves, connects to the one picked in the results grid, and
 * shows and edits its setting, data and custom-register values. Discovery and all device I/O go
 * through the ModbusFunction held in mdbFnct. Scan options are passed through the static
 * ParametersRTU fields, and results come back through the public callbacks (RefreshTable,
 * AddStepToPb, DiscoverCallback, SettingParamsCallback, DataParamsCallback, ShowBox), which run
 * their work on the UI thread through Invoke. An edit is tracked in paramsEdited by comparing each
 * editor with the last value read into its label. A save button writes only the tracked entries.
 * isInitialParamsShow decides whether a read also reseeds the editors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace BRAMEDOR
{
    public partial class formTELLEVIA : Form
    {
        /// <summary>
        /// Created in the Load handler, so every handler and callback that uses it depends on Load
        /// having run first.
        /// </summary>
        private ModbusFunction mdbFnct;

        /// <summary>
        /// Holds each writable parameter whose editor value differs from the last value read. The
        /// ValueChanged handlers add and remove entries, a save removes an entry only when its
        /// write succeeds, and Disconnect clears the set. Each save handler returns at once when
        /// the set is empty.
        /// </summary>
        private HashSet<WritableParams> paramsEdited = new HashSet<WritableParams>();

        /// <summary>
        /// Mirrors the relay state from the last data read. The relay button writes the opposite of
        /// this value. Disconnect resets it to true.
        /// </summary>
        private bool isReleEnabled = true;
        /// <summary>
        /// While true, the next settings or data callback copies the device values into the editors
        /// as well as the labels. DataParamsCallback sets it to false after one pass. Connecting,
        /// disconnecting and changing the custom register set it back to true so the editors are
        /// reseeded.
        /// </summary>
        private bool isInitialParamsShow = true;
        /// <summary>
        /// Flips on each select-all click, so clicks alternate between checking and unchecking
        /// every slave ID.
        /// </summary>
        private bool allIDSelected;
        private bool allBaudRateSelected;
        /// <summary>
        /// Selects which branch of the start/stop handler runs. The handler flips it as its last
        /// step.
        /// </summary>
        private bool isDiscovering;
        private bool isConnected;
        private ModeDiscover mode = ModeDiscover.MANUAL;

        /// <summary>
        /// Row index of the grid cell last selected, or null after a new discovery clears the grid.
        /// </summary>
        private int? deviceIndexSelected = null;

        private bool isSettingsUnlocked;
        /// <summary>
        /// Gates the custom-register combo, label, editor and save button. The lock button sets it,
        /// and the custom-register selection handler reads it.
        /// </summary>
        public bool IsSettingsUnlocked
        {
            get
            {
                return isSettingsUnlocked;
            }
            set
            {
                isSettingsUnlocked = value;
            }
        }
        public formTELLEVIA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates mdbFnct before anything else can use it, then styles the panels, hides every
        /// read and write panel until a device connects, and fills the port, slave ID and baud-rate
        /// lists.
        /// </summary>
        private void formTELLEVIALoad(object sender, EventArgs e)
        {
            int selectedStartAddress;

            this.mdbFnct = new ModbusFunction(this);

            this.panelPorts.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelSlaveIDs.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelBaudrates.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelScanParams.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelDiscover.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelSettingParametersRead.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelSettingParametersWrite.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelCustomRegistersRead.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelCustomRegistersWrite.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelDataParametersRead.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.panelDataParametersWrite.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.checkedListBoxCOMPort.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.checkedListBoxSlaveID.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.checkedListBoxBaudrates.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.cbbParity.FlatStyle = FlatStyle.Popup;
            this.cbbStopBits.FlatStyle = FlatStyle.Popup;
            this.cbbParity.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.cbbStopBits.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.numericUpDownTimeout.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.labelDiscMode.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.checkBoxDiscoverMode.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.progressBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");
            this.pictureBoxLogoTELLEVIA.BackColor = System.Drawing.ColorTranslator.FromHtml("#446ba5");

            this.panelManualParams.Enabled = true;

            // These panels are shown again by a successful connect and by the settings and data
            // callbacks.
            this.panelSettingParametersRead.Visible = false;
            this.panelSettingParametersWrite.Visible = false;
            this.panelCustomRegistersRead.Visible = false;
            this.panelCustomRegistersWrite.Visible = false;
            this.panelDataParametersRead.Visible = false;
            this.panelDataParametersWrite.Visible = false;
            this.pbGasInAlarm.Visible = false;
            this.pbPressureInAlarm.Visible = false;

            this.checkBoxDiscoverMode.Appearance = Appearance.Button;
            this.checkBoxDiscoverMode.Text = "MANUAL";
            this.pbLedConnect.Visible = false;

            // The labels start blank. The ValueChanged handlers compare editors against this text,
            // so no edit can be tracked until a read fills the labels.
            this.labelSerialSpeedRead.Text = "";
            this.labelModbusSlaveIDRead.Text = "";
            this.labelGasAlarmDetectedRead.Text = "";
            this.labelPressureAlarmDetectedRead.Text = "";
            this.labelReleAlarmEnabledRead.Text = "";
            this.labelPercentGasAlarmRead.Text = "";
            this.labelPercentGasWarningRead.Text = "";
            this.labelmBarPressureAlarmRead.Text = "";
            this.labelSTGPressRead.Text = "";
            this.labelSTGTempRead.Text = "";
            this.labelGasInThePipeRead.Text = "";

            // Custom-register controls stay disabled until the password unlock.
            this.comboBoxCustomRegisters.Enabled = false;
            this.labelCustomRegisterRead.Enabled = false;
            this.numericUpDownCustomParam.Enabled = false;
            this.buttonSaveCustomParams.Enabled = false;

            // The port list is built once here. The REFRESH button rebuilds it.
            foreach (string port in SerialPort.GetPortNames())
            {
                checkedListBoxCOMPort.Items.Add(port, CheckState.Unchecked);
            }
            // Enumerable.Range takes a start and a count, so this adds ID_MAX consecutive IDs
            // beginning at ID_MIN. For example, a start of 1 and a count of 10 gives 1 through 10.
            foreach (int id in Enumerable.Range(STGConstants.ID_MIN, STGConstants.ID_MAX))
            {
                checkedListBoxSlaveID.Items.Add(id, CheckState.Unchecked);
            }
            foreach (string baudrate in STGConstants.baudratesAvailable)
            {
                checkedListBoxBaudrates.Items.Add(baudrate, CheckState.Unchecked);
            }

            // Index 0 is None parity and one stop bit, which match the defaults that the start
            // handler writes into ParametersRTU.
            cbbParity.SelectedIndex = 0;
            cbbStopBits.SelectedIndex = 0;

            comboBoxBaudarates.Items.Clear();
            // The edit combo uses the same string array as the scan list. SettingParamsCallback
            // looks up the read baud rate in that array by index, so the two must stay identical.
            comboBoxBaudarates.Items.AddRange(STGConstants.baudratesAvailable);
            comboBoxBaudarates.SelectedIndex = 0;

            numericUpDownModbusSlaveID.Maximum = STGConstants.ID_MAX;
            numericUpDownModbusSlaveID.Minimum = STGConstants.ID_MIN;
            // Setting the value runs NumericUpDownModbusSlaveID_ValueChanged. That handler fails
            // to convert the still-empty label, and its catch leaves paramsEdited untouched.
            numericUpDownModbusSlaveID.Value = 1;

            // The designer already leaves both editors at 0. A NumericUpDown only raises
            // ValueChanged when its value actually changes, so these assignments raise nothing.
            numericUpDownGasWarningPercentage.Value = 0;
            numericUpDownGasAlarmPercentage.Value = 0;

            //WithID : Custom registers Start Address
            comboBoxCustomRegisters.Items.Clear();
            // The combo shows only start addresses as strings. Each handler parses the selected
            // text back to an int to find the matching register, so the First lookups always find
            // an entry from this same list.
            comboBoxCustomRegisters.Items.AddRange(STGConstants.customRegistersAvailable.Select(x => x.StartAddress.ToString()).ToArray());
            // Setting the index also runs ComboBoxCustomRegisters_SelectedIndexChanged. Because
            // the form is still locked, that handler leaves the custom editor and save button
            // disabled.
            comboBoxCustomRegisters.SelectedIndex = 0;
            if (int.TryParse((string)comboBoxCustomRegisters.Items[0], out selectedStartAddress))
            {
                this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                var regToAdd = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                mdbFnct.setCustomRegister(regToAdd);
            }

            // These handlers are wired only after the combos are filled. Because of this, the
            // SelectedIndex = 0 above does not register a baud-rate edit against the blank label.
            dgv.SelectionChanged += Dgv_SelectionChanged;
            comboBoxBaudarates.SelectedIndexChanged += ComboBoxBaudarates_SelectedIndexChanged;

        }

        /// <summary>
        /// Toggles between starting and stopping a scan. DiscoverCallback and Dgv_SelectionChanged
        /// also call it with null arguments, and they do so only while isDiscovering is true, so
        /// they always take the stop branch.
        /// </summary>
        private void BtnStartDiscClick(object sender, EventArgs e)
        {
            if (isDiscovering)
            {
                mdbFnct.stopDiscover();
                progressBar.Value = 0;
                btnDisc.Text = "START";
            }
            else
            {
                int selectedStartAddress;
                // Disconnect sets isDiscovering to false, and the flip at the end of this method
                // then makes it true. Trace: false becomes !false, which is true, and the button
                // reads STOP.
                this.Disconnect();
                dgv.Rows.Clear();
                dgv.Refresh();
                pbLedConnect.Visible = false;
                deviceIndexSelected = null;
                btnDisc.Text = "STOP";
                // Fresh empty lists and defaults replace any previous scan's values. In automatic
                // mode they stay at these defaults. In manual mode GetParametersRTUFromUI appends
                // the user's choices to them.
                ParametersRTU.baudrates = new List<int>();
                ParametersRTU.parity = System.IO.Ports.Parity.None;
                ParametersRTU.stopBits = System.IO.Ports.StopBits.One;
                ParametersRTU.timeout = 100;
                ParametersRTU.UnitIdentifier = new List<byte>();
                ParametersRTU.serialPorts = new List<string>();
                if (mode == ModeDiscover.AUTOMATIC)
                {
                    // The progress bar maximum is the number of combinations to probe. For
                    // example, 2 ports × 10 IDs × 3 baud rates gives 60, and each AddStepToPb call
                    // advances the bar by its Step of 1.
                    this.progressBar.Maximum = checkedListBoxCOMPort.Items.Count * checkedListBoxSlaveID.Items.Count * checkedListBoxBaudrates.Items.Count;
                    mdbFnct.startAutoDiscover();
                }
                else if (mode == ModeDiscover.MANUAL)
                {
                    this.GetParametersRTUFromUI(mode);
                    // Only checked items count in manual mode. If any list has nothing checked,
                    // the maximum becomes 0.
                    this.progressBar.Maximum = ParametersRTU.serialPorts.Count * ParametersRTU.UnitIdentifier.Count * ParametersRTU.baudrates.Count;
                    mdbFnct.startManualDiscover();
                }

                //WithID : Custom registers Start Address
                this.comboBoxCustomRegisters.SelectedIndex = 0;
                if (int.TryParse((string)comboBoxCustomRegisters.Items[0], out selectedStartAddress))
                {
                    this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                    var regToAdd = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                    mdbFnct.setCustomRegister(regToAdd);
                }
            }
            // This flip runs after both branches: stopping gives false, and starting gives true.
            isDiscovering = !isDiscovering;
        }

        /// <summary>
        /// Rebuilding the list drops every check, including checks on ports that are still present.
        /// </summary>
        private void BtnRefreshCOMPort_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            this.checkedListBoxCOMPort.Items.Clear();
            foreach (string port in ports)
            {
                checkedListBoxCOMPort.Items.Add(port, CheckState.Unchecked);
            }
        }

        private void BtnSelectAllSlaveID_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxSlaveID.Items.Count; i++)
            {
                this.checkedListBoxSlaveID.SetItemChecked(i, !this.allIDSelected);
            }
            this.allIDSelected = !allIDSelected;
        }

        private void BtnSelectAllBaudrates_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxBaudrates.Items.Count; i++)
            {
                this.checkedListBoxBaudrates.SetItemChecked(i, !this.allBaudRateSelected);
            }
            this.allBaudRateSelected = !this.allBaudRateSelected;
        }

        /// <summary>
        /// The reset is sent only when the label shows a real state, not the NOT_AVAILABLE_FIELD
        /// marker.
        /// </summary>
        private void ButtonResetGasAlarm_Click(object sender, EventArgs e)
        {
            if (this.labelGasAlarmDetectedRead.Text != STGConstants.NOT_AVAILABLE_FIELD)
            {
                mdbFnct.resetGasAlarm();
            }
        }
        private void ButtonResetPressureAlarm_Click(object sender, EventArgs e)
        {
            if (this.labelPressureAlarmDetectedRead.Text != STGConstants.NOT_AVAILABLE_FIELD)
            {
                mdbFnct.resetPressureAlarm();
            }
        }

        /// <summary>
        /// Writes the opposite of the last relay state read. DataParamsCallback labels the button
        /// "Disable" when the relay reads "Enabled", and "Enable" otherwise.
        /// </summary>
        private void ButtonReleEnable_Click(object sender, EventArgs e)
        {
            if (this.labelReleAlarmEnabledRead.Text != STGConstants.NOT_AVAILABLE_FIELD)
            {
                mdbFnct.saveReleStatus(!this.isReleEnabled);
            }
        }

        private void ButtonSaveSettingParams_Click(object sender, EventArgs e)
        {
#pragma warning disable CS0642 // Possibile istruzione vuota errata
            // Returns without touching polling when nothing differs from the device.
            if ( !this.paramsEdited.Any() ) { return; }
#pragma warning restore CS0642 // Possibile istruzione vuota errata
            // Polling is stopped before the writes are sent.
            mdbFnct.stopPollingRead();
            if (this.paramsEdited.Contains(WritableParams.SLAVE_ID))
            {
                // The slave ID is written first, then the baud rate. A failed write keeps its
                // entry in paramsEdited, so the next click retries it.
                var isParamSet = mdbFnct.saveNewValue(WritableParams.SLAVE_ID, (int?)numericUpDownModbusSlaveID.Value);
                if (isParamSet)
                {
                    this.paramsEdited.Remove(WritableParams.SLAVE_ID);
                }
            }
            if (this.paramsEdited.Contains(WritableParams.BAUDRATE))
            {
                // The baud rate is sent as its index in the combo, and so in baudratesAvailable,
                // not as the numeric rate.
                var isParamSet = mdbFnct.saveNewValue(WritableParams.BAUDRATE, comboBoxBaudarates.SelectedIndex);
                if (isParamSet)
                {
                    this.paramsEdited.Remove(WritableParams.BAUDRATE);
                }
            }
        }

        //WithID : custom registers values
        private void ButtonSaveCustomParams_Click(object sender, EventArgs e)
        {
#pragma warning disable CS0642 // Possibile istruzione vuota errata
            // Returns without touching polling when nothing differs from the device.
            if ( !this.paramsEdited.Any() ) { return; }
#pragma warning restore CS0642 // Possibile istruzione vuota errata
            int selectedStartAddress;
            mdbFnct.stopPollingRead();


            // The write uses the register currently selected in the combo, looked up by parsing
            // its start-address text.
            if (this.paramsEdited.Contains(WritableParams.CUSTOM_PARAMS))
            {
                //Checked if I can parse custom register start address
                if (int.TryParse((string)comboBoxCustomRegisters.SelectedItem, out selectedStartAddress))
                {
                    this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                    var regToAdd = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                    bool isParamSet = false;
                    // The value's form follows the register type. Float32 sends the decimal in the
                    // third argument. UInt16 sends an int in the second, so 12.75 becomes 12. For
                    // any other type isParamSet stays false and the edit stays pending.
                    if (regToAdd.DataType == DataType.Float32)
                    {
                        isParamSet = mdbFnct.saveNewValue(WritableParams.CUSTOM_PARAMS, null, numericUpDownCustomParam.Value);
                    }
                    else if (regToAdd.DataType == DataType.UInt16)
                    {
                        isParamSet = mdbFnct.saveNewValue(WritableParams.CUSTOM_PARAMS, ((int)numericUpDownCustomParam.Value), null);
                    }
                    if (isParamSet)
                    {
                        this.paramsEdited.Remove(WritableParams.CUSTOM_PARAMS);
                    }
                }
            }
            // Polling restarts even when nothing was written.
            mdbFnct.startPollingRead();
        }

        /// <summary>
        /// Writes each pending data threshold in turn: warning %, alarm %, then pressure mBar. Each
        /// success shows its own message box, and polling restarts at the end whatever the outcome.
        /// </summary>
        private void ButtonSaveDataParams_Click(object sender, EventArgs e)
        {
#pragma warning disable CS0642 // Possibile istruzione vuota errata
            if ( !this.paramsEdited.Any() ) { return; }
#pragma warning restore CS0642 // Possibile istruzione vuota errata
            mdbFnct.stopPollingRead();
            if (this.paramsEdited.Contains(WritableParams.GAS_WARNING_PERCENT))
            {
                var isParamSet = mdbFnct.saveNewValue(WritableParams.GAS_WARNING_PERCENT, null, numericUpDownGasWarningPercentage.Value);
                if (isParamSet)
                {
                    this.paramsEdited.Remove(WritableParams.GAS_WARNING_PERCENT);
                    this.ShowBox(MessageBoxIcon.Asterisk, "Warning % successfull saved!", "Save gas warning");
                }
            }
            if (this.paramsEdited.Contains(WritableParams.GAS_ALARM_PERCENT))
            {
                var isParamSet = mdbFnct.saveNewValue(WritableParams.GAS_ALARM_PERCENT, null, numericUpDownGasAlarmPercentage.Value);
                if (isParamSet)
                {
                    this.paramsEdited.Remove(WritableParams.GAS_ALARM_PERCENT);
                    this.ShowBox(MessageBoxIcon.Asterisk, "Alarm % successfull saved!", "Save gas alarm");
                }
            }
            if (this.paramsEdited.Contains(WritableParams.PRESSURE_ALARM_MBAR))
            {
                var isParamSet = mdbFnct.saveNewValue(WritableParams.PRESSURE_ALARM_MBAR, null, numericUpDownPressureAlarm_mBar.Value);
                if (isParamSet)
                {
                    this.paramsEdited.Remove(WritableParams.PRESSURE_ALARM_MBAR);
                    this.ShowBox(MessageBoxIcon.Asterisk, "Alarm mBar successfull saved!", "Save pressure alarm");
                }
            }

            this.mdbFnct.startPollingRead();
        }

        /// <summary>
        /// Marks the slave ID as edited only while the editor differs from the last ID read. When
        /// the label is empty or not a number, Convert throws, and the catch leaves the set as it
        /// was.
        /// </summary>
        private void NumericUpDownModbusSlaveID_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDownModbusSlaveID.Value != Convert.ToInt32(labelModbusSlaveIDRead.Text))
                {
                    this.paramsEdited.Add(WritableParams.SLAVE_ID);
                }
                else
                {
                    this.paramsEdited.Remove(WritableParams.SLAVE_ID);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ComboBoxBaudarates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This compares strings. The combo text must match the label text exactly for the
            // baud-rate edit to be cleared.
            if ((string)comboBoxBaudarates.SelectedItem != labelSerialSpeedRead.Text)
            {
                this.paramsEdited.Add(WritableParams.BAUDRATE);
            }
            else
            {
                this.paramsEdited.Remove(WritableParams.BAUDRATE);
            }
        }

        //WithID : custom registers values
        private void NumericUpDownCustomValue_ValueChanged(object sender, EventArgs e)
        {
            float valInput;
            // With no parsable value read yet, the edit is removed rather than added. Compared as
            // floats, an editor value of 12.30 equals a label of "12.3".
            if (float.TryParse(labelCustomRegisterRead.Text, out valInput) && (float)numericUpDownCustomParam.Value != valInput)
            {
                this.paramsEdited.Add(WritableParams.CUSTOM_PARAMS);
            }
            else
            {
                this.paramsEdited.Remove(WritableParams.CUSTOM_PARAMS);
            }
        }

        private void NumericUpDownWarningPercentage_ValueChanged(object sender, EventArgs e)
        {
            // This handler has no guard, so the label must already hold a number.
            // DataParamsCallback fills the label before seeding this editor, so seeding produces
            // equal values and removes the entry.
            if ((float)numericUpDownGasWarningPercentage.Value != float.Parse(labelPercentGasWarningRead.Text))
            {
                this.paramsEdited.Add(WritableParams.GAS_WARNING_PERCENT);
            }
            else
            {
                this.paramsEdited.Remove(WritableParams.GAS_WARNING_PERCENT);
            }
        }

        private void NumericUpDownAlarmPercentage_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the warning handler: the label must already hold a number, and seeding
            // after the label is set leaves the entry removed.
            if ((float)numericUpDownGasAlarmPercentage.Value != float.Parse(labelPercentGasAlarmRead.Text))
            {
                this.paramsEdited.Add(WritableParams.GAS_ALARM_PERCENT);
            }
            else
            {
                this.paramsEdited.Remove(WritableParams.GAS_ALARM_PERCENT);
            }
        }

        private void NumericUpDownAlarm_mbar_ValueChanged(object sender, EventArgs e)
        {
            float valInput;
            // An unparsable label removes the entry, the same way the custom-value handler does.
            if (float.TryParse(labelmBarPressureAlarmRead.Text, out valInput) && (float)numericUpDownPressureAlarm_mBar.Value != valInput)
            {
                this.paramsEdited.Add(WritableParams.PRESSURE_ALARM_MBAR);
            }
            else
            {
                this.paramsEdited.Remove(WritableParams.PRESSURE_ALARM_MBAR);
            }
        }

        private void Dgv_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentCell is null after the grid is cleared or its selection is removed, and then
            // there is no row to connect to.
            if (dgv.CurrentCell == null)
            {
                return;
            }
            Console.WriteLine("Device index selected: " + dgv.CurrentCell.RowIndex);
            pbLedConnect.Visible = true;
            deviceIndexSelected = dgv.CurrentCell.RowIndex;
            // SelectedRows only counts rows selected as a whole. With the grid's default selection
            // mode, selecting a single cell records the index and shows the LED but does not
            // connect.
            if (dgv.SelectedRows.Count > 0 && deviceIndexSelected != null)
            {
                int selectedStartAddress;
                // Any running scan is stopped through the start/stop handler before the old
                // connection is closed.
                if (isDiscovering) { this.BtnStartDiscClick(null, null); }
                this.Disconnect();
                DataGridViewCellCollection cells = dgv.SelectedRows[0].Cells;
                var i = 0;
                string port = "";
                int sa = 0;
                int speed = 0;
                // Cells are read by position to match the column order: port, slave address, then
                // baud rate.
                foreach (DataGridViewTextBoxCell cell in cells)
                {
                    if (i == 0)
                    {
                        port = (string)cell.Value;
                    }
                    else if (i == 1)
                    {
                        sa = Convert.ToInt32(cell.Value);
                    }
                    else if (i == 2)
                    {
                        speed = Convert.ToInt32(cell.Value);
                    }
                    i++;
                }

                //WithID : custom registers
                this.comboBoxCustomRegisters.SelectedIndex = 0;
                if (int.TryParse((string)comboBoxCustomRegisters.Items[0], out selectedStartAddress))
                {
                    this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                    var regToAdd = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                    mdbFnct.setCustomRegister(regToAdd);
                }

                Console.WriteLine("CONNECTING TO ID " + sa + " through " + port + " at speed " + speed);

                isConnected = mdbFnct.connect(port, sa, speed, true);
                if (isConnected)
                {
                    Console.WriteLine("CONNECTED: " + DateTime.Now.ToString("yyyy -MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
                    // Requests that the first reads from this device reseed every editor.
                    this.isInitialParamsShow = true;
                    this.pbLedConnect.Image = Properties.Resources.green_led;
                    this.panelSettingParametersRead.Visible = true;

                    //WithID : custom registers values
                    this.panelCustomRegistersRead.Visible = true;
                    this.panelDataParametersRead.Visible = true;
                }
                else
                {
                    this.pbLedConnect.Image = Properties.Resources.red_led;
                    this.panelSettingParametersRead.Visible = false;

                    //WithID : custom registers values
                    this.panelCustomRegistersRead.Visible = false;
                    this.panelDataParametersRead.Visible = false;

                    // Polling is stopped when the connection fails, and the read panels stay
                    // hidden.
                    mdbFnct.stopPollingRead();
                }
            }

        }

        /// <summary>
        /// Can be called from any thread because the dialog runs through Invoke. The result matters
        /// only for the Error icon: OK restarts polling and Cancel disconnects. For other icons the
        /// choice is ignored.
        /// </summary>
        public void ShowBox(MessageBoxIcon type, string msg, string header)
        {
            this.Invoke(new MethodInvoker(() => {
                DialogResult result = MessageBox.Show(msg, header, MessageBoxButtons.OKCancel, type);
                if (type == MessageBoxIcon.Error)
                {
                    if (result == DialogResult.OK)
                    {
                        mdbFnct.startPollingRead();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        Disconnect();
                    }
                }
            }));
        }

        /// <summary>
        /// Adds one discovered device as a grid row. The array must follow the column order of
        /// port, address, then baud rate. The selection is cleared after each row is added.
        /// </summary>
        public void RefreshTable(string[] values)
        {
            this.Invoke(new MethodInvoker(() => {
                this.dgv.Rows.Add(values);
                this.dgv.Refresh();
                this.dgv.ClearSelection();
            })); 

        }

        public void AddStepToPb()
        {
            this.Invoke(new MethodInvoker(() => {
                this.progressBar.PerformStep();
            }));
        }

        /// <summary>
        /// Automatic mode checks every port, ID and baud rate and disables the manual panel. Manual
        /// mode unchecks them all and enables it again. The start handler's automatic progress
        /// count relies on every item being included.
        /// </summary>
        private void CheckBoxDiscoverMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDiscoverMode.Checked)
            {
                checkBoxDiscoverMode.Text = "AUTOMATIC";
                mode = ModeDiscover.AUTOMATIC;
                this.panelManualParams.Enabled = false;
                for (int i = 0; i < checkedListBoxCOMPort.Items.Count; i++)
                {
                    this.checkedListBoxCOMPort.SetItemChecked(i, true);
                }
                for (int i = 0; i < checkedListBoxSlaveID.Items.Count; i++)
                {
                    this.checkedListBoxSlaveID.SetItemChecked(i, true);
                }
                for (int i = 0; i < checkedListBoxBaudrates.Items.Count; i++)
                {

                    this.checkedListBoxBaudrates.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < checkedListBoxCOMPort.Items.Count; i++)
                {
                    this.checkedListBoxCOMPort.SetItemChecked(i, false);
                }
                for (int i = 0; i < checkedListBoxSlaveID.Items.Count; i++)
                {
                    this.checkedListBoxSlaveID.SetItemChecked(i, false);
                }
                for (int i = 0; i < checkedListBoxBaudrates.Items.Count; i++)
                {

                    this.checkedListBoxBaudrates.SetItemChecked(i, false);
                }
                checkBoxDiscoverMode.Text = "MANUAL";
                mode = ModeDiscover.MANUAL;
                this.panelManualParams.Enabled = true;
            }
        }

        /// <summary>
        /// Only manual mode reads the UI. Items are appended, so this must run after the start
        /// handler has replaced the ParametersRTU lists, or choices from earlier scans would pile
        /// up.
        /// </summary>
        void GetParametersRTUFromUI(ModeDiscover mode)
        {
            if (mode == ModeDiscover.MANUAL)
            {

                // Each combo index maps in the same order as the designer items: None/Even/Odd,
                // and 1/1.5/2 stop bits.
                if (this.cbbStopBits.SelectedIndex == 0)
                {
                    ParametersRTU.stopBits = System.IO.Ports.StopBits.One;
                }
                if (this.cbbStopBits.SelectedIndex == 1)
                {
                    ParametersRTU.stopBits = System.IO.Ports.StopBits.OnePointFive;
                }
                if (this.cbbStopBits.SelectedIndex == 2)
                {
                    ParametersRTU.stopBits = System.IO.Ports.StopBits.Two;
                }
                if (this.cbbParity.SelectedIndex == 0)
                {
                    ParametersRTU.parity = System.IO.Ports.Parity.None;
                }
                if (this.cbbParity.SelectedIndex == 1)
                {
                    ParametersRTU.parity = System.IO.Ports.Parity.Even;
                }
                if (this.cbbParity.SelectedIndex == 2)
                {
                    ParametersRTU.parity = System.IO.Ports.Parity.Odd;
                }

                for (int i = 0; i < checkedListBoxBaudrates.Items.Count; i++)
                {
                    if (checkedListBoxBaudrates.GetItemChecked(i))
                    {
                        string item = (string)checkedListBoxBaudrates.Items[i];
                        ParametersRTU.baudrates.Add(int.Parse(item));
                    }
                }

                for (int i = 0; i < checkedListBoxCOMPort.Items.Count; i++)
                {
                    if (checkedListBoxCOMPort.GetItemChecked(i))
                    {
                        string item = (string)checkedListBoxCOMPort.Items[i];
                        ParametersRTU.serialPorts.Add(item);
                    }
                }
                for (int i = 0; i < checkedListBoxSlaveID.Items.Count; i++)
                {
                    if (checkedListBoxSlaveID.GetItemChecked(i))
                    {
                        // The ID is the list position plus one, not the item text. Index 0 gives
                        // 1. byte.Parse throws for any result above 255.
                        byte item = byte.Parse((i + 1).ToString());
                        ParametersRTU.UnitIdentifier.Add(item);
                    }
                }
                // The timeout is in milliseconds. The designer limits it to 50–1000 in steps of
                // 10.
                ParametersRTU.timeout = Convert.ToInt32(this.numericUpDownTimeout.Value);
            }
        }

        /// <summary>
        /// Runs when ModbusFunction reports the end of a scan. isDiscovering is still true at that
        /// point, so the click handler takes its stop branch. The result argument is not used.
        /// </summary>
        public void DiscoverCallback(bool result)
        {
            this.Invoke(new MethodInvoker(() => {
                this.BtnStartDiscClick(null,null);
            }));
        }

        /// <summary>
        /// values[0] holds the slave ID and values[1] the baud-rate text. The labels are written
        /// before the editors are seeded, so the ValueChanged handlers see equal values and track
        /// no edit. Array.IndexOf returns -1 for text that is not in the list, and that clears the
        /// combo selection.
        /// </summary>
        public void SettingParamsCallback(string[] values)
        {
            this.Invoke(new MethodInvoker(() => {
                labelModbusSlaveIDRead.Text = values[0];
                labelSerialSpeedRead.Text = values[1];
                this.panelSettingParametersWrite.Visible = true;
                if (isInitialParamsShow)
                {
                    this.numericUpDownModbusSlaveID.Value = Convert.ToInt32(values[0]);
                    this.comboBoxBaudarates.SelectedIndex = Array.IndexOf(STGConstants.baudratesAvailable, values[1]);
                }
            }));
        }

        /// <summary>
        /// Expects at least ten entries: gas %, temperature, pressure, warning %, alarm %, alarm
        /// mBar, custom value, relay text, gas alarm text and pressure alarm text, in that order.
        /// </summary>
        public void DataParamsCallback(string[] values)
        {
            this.Invoke(new MethodInvoker(() => {
                labelGasInThePipeRead.Text = values[0];
                labelSTGTempRead.Text = values[1];
                labelSTGPressRead.Text = values[2];
                labelPercentGasWarningRead.Text = values[3];
                labelPercentGasAlarmRead.Text = values[4];
                labelmBarPressureAlarmRead.Text = values[5];
                labelCustomRegisterRead.Text = values[6];

                //Initial Values of discovered parameters
                if (isInitialParamsShow)
                {

                    // Parse failures and values outside an editor's range both throw, and each
                    // catch falls back. The percentage editors keep the default Maximum of 100, so
                    // a read of "150" falls back to 0. The mBar editor falls back to 100, its
                    // minimum.
                    try
                    {
                        this.numericUpDownGasWarningPercentage.Value = decimal.Parse(values[3]);
                    }
                    catch
                    {
                        this.numericUpDownGasWarningPercentage.Value = 0;
                    }
                    try
                    {
                        this.numericUpDownGasAlarmPercentage.Value = decimal.Parse(values[4]);
                    }
                    catch
                    {
                        this.numericUpDownGasAlarmPercentage.Value = 0;
                    }
                    try
                    {
                        this.numericUpDownPressureAlarm_mBar.Value = decimal.Parse(values[5]);
                    }
                    catch
                    {
                        this.numericUpDownPressureAlarm_mBar.Value = 100;
                    }
                    //WithID : custom registers values
                    try
                    {
                        //Checked if I can parse selected custom register start address
                        int selectedStartAddress;
                        // The step follows the register type: 0.01 for Float32 and 1 for UInt16.
                        // The designer caps the value at 150.
                        if (int.TryParse((string)comboBoxCustomRegisters.SelectedItem, out selectedStartAddress))
                        {
                            this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                            var regSelected = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                            if (regSelected.DataType == DataType.Float32)
                            {
                                this.numericUpDownCustomParam.Increment = (decimal)0.01;
                            }
                            else if (regSelected.DataType == DataType.UInt16)
                            {
                                this.numericUpDownCustomParam.Increment = 1;
                            }
                        }
                        this.numericUpDownCustomParam.Value = decimal.Parse(values[6]);
                    }
                    catch
                    {
                        this.numericUpDownCustomParam.Value = 0;
                    }
                }
                // Only the exact text "Enabled" counts as enabled. Any other text, the
                // not-available marker included, sets the state to disabled.
                this.labelReleAlarmEnabledRead.Text = values[7];
                if (values[7] == "Enabled")
                {
                    isReleEnabled = true;
                    this.buttonReleEnable.Text = "Disable";
                }
                else
                {
                    isReleEnabled = false;
                    this.buttonReleEnable.Text = "Enable";
                }
                this.labelGasAlarmDetectedRead.Text = values[8];
                this.pbGasInAlarm.Visible = true;
                // Only "Not alarm" shows the green LED and hides the reset button. Any other text
                // shows red and offers a reset. The pressure alarm below follows the same rule.
                if (values[8] == "Not alarm")
                {
                    this.pbGasInAlarm.Image = Properties.Resources.green_led;
                    this.buttonResetGasAlarm.Visible = false;
                }
                else
                {
                    this.pbGasInAlarm.Image = Properties.Resources.red_led;
                    this.buttonResetGasAlarm.Visible = true;
                }
                this.labelPressureAlarmDetectedRead.Text = values[9];
                this.pbPressureInAlarm.Visible = true;
                if (values[9] == "Not alarm")
                {
                    this.pbPressureInAlarm.Image = Properties.Resources.green_led;
                    this.buttonResetPressureAlarm.Visible = false;
                }
                else
                {
                    this.pbPressureInAlarm.Image = Properties.Resources.red_led;
                    this.buttonResetPressureAlarm.Visible = true;
                }
                this.panelCustomRegistersWrite.Visible = true;
                this.panelDataParametersWrite.Visible = true;
                // Later polls update only the labels, so values the user is editing are not
                // overwritten.
                this.isInitialParamsShow = false;
            }));
        }

        /// <summary>
        /// Returns the form to its unconnected state: stops polling, closes the link, drops pending
        /// edits, resets the flags and hides every parameter panel. Any exception is swallowed, so
        /// the steps after the one that threw are skipped.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                mdbFnct.stopPollingRead();
                mdbFnct.disconnect();
                this.paramsEdited.Clear();
                this.pbLedConnect.Image = Properties.Resources.red_led;
                this.isConnected = false;
                this.isDiscovering = false;
                this.isReleEnabled = true;
                this.isInitialParamsShow = true;
                this.panelSettingParametersRead.Visible = false;
                this.panelSettingParametersWrite.Visible = false;
                this.panelCustomRegistersRead.Visible = false;
                this.panelCustomRegistersWrite.Visible = false;
                this.panelDataParametersRead.Visible = false;
                this.panelDataParametersWrite.Visible = false;

                Console.WriteLine("DISCONNECTED: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
            }
        }

        //WithID: Custom Register Selection
        private void ComboBoxCustomRegisters_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedStartAddress;
            // Points ModbusFunction at the newly chosen register. The editor and save button are
            // enabled only when the form is unlocked and the register is ReadAndWrite. Setting
            // isInitialParamsShow makes the next data read load the new register's value into the
            // editor.
            if (int.TryParse((string)comboBoxCustomRegisters.SelectedItem, out selectedStartAddress))
            {
                this.customRegisterName.Text = STGConstants.customRegistersAvailable.First(x => x.StartAddress == selectedStartAddress).Name;
                var regToAdd = STGConstants.customRegistersAvailable.Where(x => x.StartAddress == selectedStartAddress).First();
                mdbFnct.setCustomRegister(regToAdd);
                this.numericUpDownCustomParam.Enabled = this.IsSettingsUnlocked && regToAdd.AccessType == DataAccessType.ReadAndWrite;
                this.buttonSaveCustomParams.Enabled = this.IsSettingsUnlocked && regToAdd.AccessType == DataAccessType.ReadAndWrite;
                isInitialParamsShow = true;
            }

        }

        private void buttonUnlockCustomParams_Click(object sender, EventArgs e)
        {
            // A click while unlocked locks again with no prompt and disables all custom-register
            // controls.
            if (this.IsSettingsUnlocked)
            {
                //RETURN TO LOCKED STATE
                this.comboBoxCustomRegisters.Enabled = false;
                this.labelCustomRegisterRead.Enabled = false;
                this.numericUpDownCustomParam.Enabled = false;
                this.buttonSaveCustomParams.Enabled = false;

                this.IsSettingsUnlocked = false;
            }
            else
            {
                string password = Prompt.ShowDialog("Insert Password", "Restricted access");
                // Unlocks only when the entered text equals STGConstants.PWD. Otherwise the form
                // stays locked and an error box appears.
                if (password == STGConstants.PWD)
                {
                    this.IsSettingsUnlocked = true;
                    this.comboBoxCustomRegisters.Enabled = true;
                    this.labelCustomRegisterRead.Enabled = true;
                    // The combo items follow the order of customRegistersAvailable, so the
                    // selected index picks the matching register's access type.
                    var selectedReg = STGConstants.customRegistersAvailable.ElementAtOrDefault(this.comboBoxCustomRegisters.SelectedIndex);
                    this.numericUpDownCustomParam.Enabled = selectedReg.AccessType == DataAccessType.ReadAndWrite;
                    this.buttonSaveCustomParams.Enabled = selectedReg.AccessType == DataAccessType.ReadAndWrite;
                    // Closes the active MDI child window when there is one.
                    if (ActiveMdiChild != null)
                    {
                        ActiveMdiChild.Close();
                    }
                }
                else
                {
                    this.IsSettingsUnlocked = false;
                    MessageBox.Show("You have entered an invalid password", "Password error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
        }
    }
}
