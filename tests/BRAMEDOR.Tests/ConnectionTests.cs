/*
 * Drives the window against Device processes to check connecting. After a scan finds a device and
 * its row is selected, the LED turns green and the reading labels fill. Losing the device while
 * polling raises an error box: OK keeps polling and Cancel disconnects. A device that stops
 * answering before the connect leaves the LED red, and a register the device refuses shows as not
 * available.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAMEDOR.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Reads the top-left pixel of the LED image; the tests expect green (0,200,0) when
        /// connected and red (220,0,0) when not.
        /// </summary>
        private static Color Led(Session session)
        {
            return ((Bitmap)session.Get<PictureBox>("pbLedConnect").Image).GetPixel(0, 0);
        }

        [Fact]
        public void ConnectShowsSettingsReadingsThresholdsAndStates()
        {
            using (var first = new Device("/dev/ttyUSB2", 3))
            using (var second = new Device("/dev/ttyUSB12", 4, 19200))
            using (var session = new Session())
            {
                // 2 ports × 2 IDs × 2 speeds gives 8 probes, yet only two of them match a device.
                session.Check("checkedListBoxCOMPort", first.Port, second.Port);
                session.Check("checkedListBoxSlaveID", first.Id, second.Id);
                session.Check("checkedListBoxBaudrates", "9600", "19200");
                string[][] rows = session.Scan();
                Assert.Equal(2, rows.Length);
                // Selects the second row found; the first two expected labels come from that same
                // row, so the check holds whichever device is listed second.
                session.SelectRow(1);
                session.WaitForReadings();
                Assert.Equal(Color.FromArgb(0, 200, 0), Led(session));
                var labels = new[] { "labelModbusSlaveIDRead", "labelSerialSpeedRead", "labelGasInThePipeRead", "labelSTGTempRead", "labelSTGPressRead",
                    "labelPercentGasWarningRead", "labelPercentGasAlarmRead", "labelmBarPressureAlarmRead", "labelCustomRegisterRead",
                    "labelReleAlarmEnabledRead", "labelGasAlarmDetectedRead", "labelPressureAlarmDetectedRead" };
                // Float registers show as decimals, the rele flag as Enabled and both alarm flags
                // as Alarm.
                Assert.Equal(new[] { rows[1][1], rows[1][2], "2.5", "21.5", "1013.25", "10", "20", "1200", "1.5", "Enabled", "Alarm", "Alarm" }, labels.Select(session.Text));
            }
        }

        [Fact]
        public void DeviceLostWhilePollingOkGoesOnCancelDisconnects()
        {
            using (var device = new Device("/dev/ttyUSB6"))
            using (var session = new Session())
            {
                session.Connect(device);
                // SIGSTOP freezes the device process while its port stays open, so reads time out;
                // the Session timer answers the error box with OK.
                device.Signal("STOP");
                Assert.True(session.WaitFor(() => session.Boxes.Contains("Communication error")));
                device.Signal("CONT");
                // Polling must go on after OK: more than three new requests have to arrive after
                // CONT.
                int requests = device.Requests.Length;
                Assert.True(session.WaitFor(() => device.Requests.Length > requests + 3), "polling did not go on");

                // Cancel is queued for the next error box; stopping the device again must then
                // hide the read panel and turn the LED red.
                session.Answer("Cancel");
                device.Signal("STOP");
                Assert.True(session.WaitFor(() => !session.Get<Panel>("panelDataParametersRead").Visible));
                Assert.Equal(Color.FromArgb(220, 0, 0), Led(session));
            }
        }

        [Fact]
        public void ConnectToADeviceThatDoesNotAnswerShowsRed()
        {
            using (var device = new Device("/dev/ttyUSB7"))
            using (var session = new Session())
            {
                // The scan runs while the device still answers, so the row exists, and only the
                // connect attempt fails.
                session.Find(device);
                device.Signal("STOP");
                session.SelectRow();
                Assert.Equal(Color.FromArgb(220, 0, 0), Led(session));
                Assert.False(session.Get<Panel>("panelDataParametersRead").Visible);
                // Waits a full second on a condition that never holds, giving any late error box
                // time to appear.
                session.WaitFor(() => false, 1);
                Assert.Empty(session.Boxes);
            }
        }

        [Fact]
        public void AValueTheDeviceRefusesIsNotAvailable()
        {
            using (var device = new Device("/dev/ttyUSB8"))
            using (var session = new Session())
            {
                // ModbusFunction is used directly here, so the line settings go into ParametersRTU
                // first; the 100 ms timeout keeps the refused read short.
                ParametersRTU.parity = System.IO.Ports.Parity.None;
                ParametersRTU.stopBits = System.IO.Ports.StopBits.One;
                ParametersRTU.timeout = 100;
                var modbus = new ModbusFunction(session.Form);
                // Address 200 is refused, so the custom label must show N/A while fixed readings
                // such as gas in pipe still arrive.
                modbus.setCustomRegister(new CustomRegister { StartAddress = 200, EndAddress = 200, DataType = DataType.UInt16 });
                Assert.True(modbus.connect(device.Port, device.Id, device.Baudrate, true));
                Assert.True(session.WaitFor(() => session.Text("labelCustomRegisterRead") == STGConstants.NOT_AVAILABLE_FIELD));
                Assert.Equal("2.5", session.Text("labelGasInThePipeRead"));
                modbus.disconnect();
            }
        }
    }
}
