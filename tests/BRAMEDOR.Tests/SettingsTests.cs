/*
 * Checks the write side of a connected window: saving a new slave ID and speed, saving the three
 * thresholds, resetting alarms, toggling the rele alarm, and writing custom registers after the
 * password. Each test connects with Session.Connect and reads the results back from the labels
 * that polling fills, or, for ID and speed, from a fresh scan.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAMEDOR.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSlaveIdAndSpeedAreWhereTheNextScanFindsTheDevice()
        {
            using (var device = new Device("/dev/ttyUSB3", 7))
            using (var session = new Session())
            {
                session.Connect(device);
                session.Get<NumericUpDown>("numericUpDownModbusSlaveID").Value = 8;
                // The test expects index 1 of the speed box to be 19200.
                session.Get<ComboBox>("comboBoxBaudarates").SelectedIndex = 1;
                session.Click("buttonSaveSettingParams");

                // Find left 7 and 9600 checked; adding 8 and 19200 makes four combinations, and
                // the single row at 8 and 19200 shows the old settings no longer answer.
                session.Check("checkedListBoxSlaveID", 8);
                session.Check("checkedListBoxBaudrates", "19200");
                Assert.Equal(new[] { new[] { "/dev/ttyUSB3", "8", "19200" } }, session.Scan());
            }
        }

        [Fact]
        public void SavedThresholdsAreConfirmedAndReadBack()
        {
            using (var device = new Device("/dev/ttyUSB9"))
            using (var session = new Session())
            {
                session.Connect(device);
                // Fractional values check that the float registers keep their decimals, such as
                // 25.25 reading back as 25.25.
                session.Get<NumericUpDown>("numericUpDownGasWarningPercentage").Value = 12.5m;
                session.Get<NumericUpDown>("numericUpDownGasAlarmPercentage").Value = 25.25m;
                session.Get<NumericUpDown>("numericUpDownPressureAlarm_mBar").Value = 1300;
                session.Click("buttonSaveDataParams");

                // The save raises one confirmation box per threshold, in this order, each answered
                // OK by the Session timer.
                Assert.Equal(new[] { "Save gas warning", "Save gas alarm", "Save pressure alarm" }, session.Boxes);
                Assert.True(session.WaitFor(() => session.Text("labelPercentGasWarningRead") == "12.5"
                    && session.Text("labelPercentGasAlarmRead") == "25.25" && session.Text("labelmBarPressureAlarmRead") == "1300"));
            }
        }

        [Fact]
        public void AlarmsResetAndReleAlarmToggles()
        {
            using (var device = new Device("/dev/ttyUSB10"))
            using (var session = new Session())
            {
                session.Connect(device);
                // Both alarms are cleared; the gas reset button must then hide.
                session.Click("buttonResetGasAlarm");
                session.Click("buttonResetPressureAlarm");
                Assert.True(session.WaitFor(() => session.Text("labelGasAlarmDetectedRead") == "Not alarm" && session.Text("labelPressureAlarmDetectedRead") == "Not alarm"));
                Assert.False(session.Get<Button>("buttonResetGasAlarm").Visible);

                // Two clicks flip the rele flag from Enabled to Disabled and back.
                session.Click("buttonReleEnable");
                Assert.True(session.WaitFor(() => session.Text("labelReleAlarmEnabledRead") == "Disabled"));
                session.Click("buttonReleEnable");
                Assert.True(session.WaitFor(() => session.Text("labelReleAlarmEnabledRead") == "Enabled"));
            }
        }

        [Fact]
        public void CustomParametersNeedThePasswordAndWriteByType()
        {
            using (var device = new Device("/dev/ttyUSB11"))
            using (var session = new Session())
            {
                session.Connect(device);
                ComboBox registers = session.Get<ComboBox>("comboBoxCustomRegisters");
                NumericUpDown value = session.Get<NumericUpDown>("numericUpDownCustomParam");
                Button save = session.Get<Button>("buttonSaveCustomParams");
                Assert.False(value.Enabled || save.Enabled);
                // The wrong password is queued for the prompt and Cancel for the error box;
                // neither may disconnect or unlock anything.
                session.Answer("wrong", "Cancel");
                session.Click("buttonUnlockCustomParams");
                Assert.Equal(new[] { "Restricted access", "Password error" }, session.Boxes);
                Assert.False(registers.Enabled || value.Enabled || save.Enabled);
                Assert.True(session.Get<Panel>("panelDataParametersRead").Visible, "the password error disconnected");

                // The same AppSettings key that STGConstants.PWD reads, so this unlock succeeds.
                session.Answer(ConfigurationManager.AppSettings["PWD"]);
                session.Click("buttonUnlockCustomParams");
                Assert.True(registers.Enabled);

                // A threshold is changed but the custom save is clicked; polling must still go on,
                // with more than three new requests.
                session.Get<NumericUpDown>("numericUpDownGasWarningPercentage").Value = 12.5m;
                session.Click("buttonSaveCustomParams");
                int requests = device.Requests.Length;
                Assert.True(session.WaitFor(() => device.Requests.Length > requests + 3), "polling did not go on");

                // The first custom register, 100–101, is Float32, so 2.25 reads back with its
                // decimals.
                value.Value = 2.25m;
                session.Click("buttonSaveCustomParams");
                Assert.True(session.WaitFor(() => session.Text("labelCustomRegisterRead") == "2.25"));

                // Index 1 is the UInt16 register 102; the value box loads its current reading, 10,
                // before the change.
                registers.SelectedIndex = 1;
                Assert.Equal("Sampling period [s]", session.Text("customRegisterName"));
                Assert.True(session.WaitFor(() => value.Value == 10));
                value.Value = 20;
                session.Click("buttonSaveCustomParams");
                Assert.True(session.WaitFor(() => session.Text("labelCustomRegisterRead") == "20"));

                // Index 2 is the read-only register 103: its value 14 is shown, yet edit and save
                // stay disabled even after unlocking.
                registers.SelectedIndex = 2;
                Assert.Equal("Firmware version", session.Text("customRegisterName"));
                Assert.True(session.WaitFor(() => session.Text("labelCustomRegisterRead") == "14"));
                Assert.False(value.Enabled || save.Enabled);
            }
        }
    }
}
