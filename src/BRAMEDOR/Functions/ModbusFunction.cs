/*
 * Talks Modbus RTU to a device over a serial port: it scans ports, baud rates and unit ids for
 * devices that answer, holds one connection, polls its registers once a second for the window, and
 * writes settings and alarm resets. Every request goes through Transact, which frames it with the
 * id and CRC, does the exchange under busLock and checks the reply, so a polling thread and a
 * write from the window never interleave on the bus. Scans and polling run on background threads
 * and end once their captured run number no longer matches discoverRun or pollingRun, which the
 * start and stop calls increment.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BRAMEDOR
{
    internal class ModbusFunction : IModbusFunction
    {
        private const byte READ_HOLDING_REGISTERS = 0x03;
        private const byte WRITE_SINGLE_REGISTER = 0x06;
        private const byte WRITE_MULTIPLE_REGISTERS = 0x10;
        /// <summary>
        /// Pause after one polling cycle reaches the window and before the next cycle's requests.
        /// </summary>
        private const int POLLING_PERIOD_MS = 1000;

        private readonly formTELLEVIA form;
        //One request and its reply at a time on the bus
        private readonly object busLock = new object();

        /// <summary>
        /// The open connection and the unit it addresses: set by connect, cleared by disconnect,
        /// and used by every write and by polling.
        /// </summary>
        private SerialPort serialPort;
        private byte slaveId;
        /// <summary>
        /// Picks the extra register block that polling reads and CUSTOM_PARAMS writes; if it is not
        /// set, the first polling cycle fails and ends the loop.
        /// </summary>
        private ICustomRegister customRegister;

        //A scan or a polling loop goes on while its run is the current one
        private int discoverRun;
        private int pollingRun;

        /// <summary>
        /// Raised when the device replies with an exception function code, so callers can tell a
        /// refusal from a timeout or a bad frame.
        /// </summary>
        private class ModbusException : Exception
        {
            public ModbusException(byte code) : base("Modbus exception " + code) { }
        }

        public ModbusFunction(formTELLEVIA form)
        {
            this.form = form;
        }

        public void startManualDiscover()
        {
            // Bumping the counter both starts this scan and makes any scan still running stop at
            // its next check.
            int run = Interlocked.Increment(ref discoverRun);
            // The settings are copied here, so edits to ParametersRTU during the scan leave it
            // unchanged.
            string[] ports = ParametersRTU.serialPorts.ToArray();
            int[] baudrates = ParametersRTU.baudrates.ToArray();
            byte[] ids = ParametersRTU.UnitIdentifier.ToArray();
            Parity parity = ParametersRTU.parity;
            StopBits stopBits = ParametersRTU.stopBits;
            int timeout = ParametersRTU.timeout;
            new Thread(() => Discover(run, ports, baudrates, ids, parity, stopBits, timeout)) { IsBackground = true }.Start();
        }

        public void startAutoDiscover()
        {
            // Scans every port present now at every supported baud rate, with no parity and one
            // stop bit.
            ParametersRTU.serialPorts = SerialPort.GetPortNames().ToList();
            ParametersRTU.baudrates = STGConstants.baudratesAvailable.Select(int.Parse).ToList();
            ParametersRTU.UnitIdentifier = Enumerable.Range(STGConstants.ID_MIN, STGConstants.ID_MAX).Select(x => (byte)x).ToList();
            ParametersRTU.parity = Parity.None;
            ParametersRTU.stopBits = StopBits.One;
            startManualDiscover();
        }

        public void stopDiscover()
        {
            // Only bumps the counter; the scan thread notices at its next check, once the exchange
            // in progress completes or times out.
            Interlocked.Increment(ref discoverRun);
        }

        /// <summary>
        /// Tries every id at every baud rate on every port, opening each port once per baud rate.
        /// Progress moves one step per combination even when the port cannot be opened, so 2 ports,
        /// 3 baud rates and 10 ids make 60 steps. A stopped scan returns without calling
        /// DiscoverCallback.
        /// </summary>
        private void Discover(int run, string[] ports, int[] baudrates, byte[] ids, Parity parity, StopBits stopBits, int timeout)
        {
            try
            {
                foreach (string portName in ports)
                {
                    foreach (int baudrate in baudrates)
                    {
                        using (SerialPort port = new SerialPort(portName, baudrate, parity, 8, stopBits))
                        {
                            // A port that fails to open is still walked id by id without sending
                            // requests, so the progress count stays right.
                            bool isOpen = run == discoverRun && Open(port, timeout);
                            foreach (byte id in ids)
                            {
                                // The run is checked before each request so that a stop doesn't
                                // cost another timeout.
                                bool isFound = run == discoverRun && isOpen && Answers(port, id);
                                if (run != discoverRun) { return; }
                                if (isFound)
                                {
                                    form.RefreshTable(new[] { portName, id.ToString(), baudrate.ToString() });
                                }
                                form.AddStepToPb();
                            }
                        }
                    }
                }
                if (run == discoverRun)
                {
                    form.DiscoverCallback(true);
                }
            }
            catch (Exception ex)
            {
                //The window is gone
                Console.WriteLine("DISCOVER ENDED: " + ex.Message);
            }
        }

        /// <summary>
        /// A device counts as present when reading REG_SLAVE_ID succeeds; a timeout, a bad frame or
        /// a Modbus exception reply all count as absent.
        /// </summary>
        private bool Answers(SerialPort port, byte id)
        {
            try
            {
                ReadRegisters(port, id, STGConstants.REG_SLAVE_ID, 1);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Both timeouts are set before opening; Transact relies on ReadTimeout to end a wait for a
        /// silent device.
        /// </summary>
        private static bool Open(SerialPort port, int timeout)
        {
            port.ReadTimeout = timeout;
            port.WriteTimeout = timeout;
            try
            {
                port.Open();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("CANNOT OPEN " + port.PortName + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Closes any previous connection first, then opens the port with the shared parity, stop
        /// bits and timeout and keeps it only if the unit answers. The id is cut to a byte, so 256
        /// becomes 0.
        /// </summary>
        public bool connect(string serialPort, int id, int baudrate, bool startPolling)
        {
            disconnect();
            SerialPort port = new SerialPort(serialPort, baudrate, ParametersRTU.parity, 8, ParametersRTU.stopBits);
            if (!Open(port, ParametersRTU.timeout))
            {
                return false;
            }
            // Stored before the probe so that disconnect closes the port if the unit stays silent.
            this.serialPort = port;
            this.slaveId = (byte)id;
            if (!Answers(port, slaveId))
            {
                disconnect();
                return false;
            }
            if (startPolling)
            {
                startPollingRead();
            }
            return true;
        }

        public void disconnect()
        {
            // Stopping polling first keeps the loop from starting a new cycle; the lock waits for
            // any exchange in progress before the port closes.
            stopPollingRead();
            lock (busLock)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                    serialPort = null;
                }
            }
        }

        public void startPollingRead()
        {
            // With no open connection, nothing starts.
            if (serialPort == null || !serialPort.IsOpen)
            {
                return;
            }
            // A new run number also ends any loop that is already running.
            int run = Interlocked.Increment(ref pollingRun);
            new Thread(() => PollingRead(run)) { IsBackground = true }.Start();
        }

        public void stopPollingRead()
        {
            Interlocked.Increment(ref pollingRun);
        }

        /// <summary>
        /// Reads three blocks each cycle (two settings registers, fifteen data registers and the
        /// custom block), then hands their text to the window. A block the device refuses shows as
        /// NOT_AVAILABLE_FIELD. Any other failure shows one error box, only if this loop is still
        /// current, and ends the loop.
        /// </summary>
        private void PollingRead(int run)
        {
            try
            {
                while (run == pollingRun)
                {
                    string[] settings;
                    string[] values;
                    try
                    {
                        // Read once per cycle, so a concurrent setCustomRegister cannot mix the
                        // count of one register with the type of another.
                        ICustomRegister reg = customRegister;
                        ushort[] setting = ReadOrRefused(STGConstants.REG_SLAVE_ID, 2);
                        ushort[] data = ReadOrRefused(STGConstants.REG_GAS_IN_PIPE, 15);
                        // The end address is inclusive: 100 to 101 reads two registers.
                        ushort[] custom = ReadOrRefused(reg.StartAddress, reg.EndAddress - reg.StartAddress + 1);
                        // The second settings register is an index into baudratesAvailable; an
                        // index out of range shows as not available.
                        settings = new[]
                        {
                            Word(setting, 0),
                            setting == null ? STGConstants.NOT_AVAILABLE_FIELD : STGConstants.baudratesAvailable.ElementAtOrDefault(setting[1]) ?? STGConstants.NOT_AVAILABLE_FIELD,
                        };
                        // Data registers 0 to 11 hold six floats of two registers each, and
                        // registers 12 to 14 hold three flags.
                        values = new[]
                        {
                            Float(data, 0), Float(data, 2), Float(data, 4), Float(data, 6), Float(data, 8), Float(data, 10),
                            reg.DataType == DataType.Float32 ? Float(custom, 0) : Word(custom, 0),
                            Flag(data, 12, "Enabled", "Disabled"), Flag(data, 13, "Alarm", "Not alarm"), Flag(data, 14, "Alarm", "Not alarm"),
                        };
                    }
                    catch (Exception ex)
                    {
                        if (run == pollingRun)
                        {
                            form.ShowBox(MessageBoxIcon.Error, "The device does not answer: " + ex.Message, "Communication error");
                        }
                        return;
                    }
                    // A stop that arrives during the reads keeps stale values off the window.
                    if (run != pollingRun) { return; }
                    form.SettingParamsCallback(settings);
                    form.DataParamsCallback(values);
                    Thread.Sleep(POLLING_PERIOD_MS);
                }
            }
            catch (Exception ex)
            {
                //The window is gone
                Console.WriteLine("POLLING ENDED: " + ex.Message);
            }
        }

        /// <summary>
        /// Only a Modbus exception reply becomes null; timeouts and bad frames still throw to the
        /// caller.
        /// </summary>
        private ushort[] ReadOrRefused(int address, int count)
        {
            try
            {
                return ReadRegisters(serialPort, slaveId, address, count);
            }
            catch (ModbusException)
            {
                return null;
            }
        }

        private static string Word(ushort[] regs, int index)
        {
            return regs == null ? STGConstants.NOT_AVAILABLE_FIELD : regs[index].ToString();
        }

        /// <summary>
        /// The first register is the high word: 0x3F80 and 0x0000 join into 0x3F800000, whose bytes
        /// read back as the float 1.
        /// </summary>
        private static string Float(ushort[] regs, int index)
        {
            return regs == null ? STGConstants.NOT_AVAILABLE_FIELD : BitConverter.ToSingle(BitConverter.GetBytes((uint)(regs[index] << 16 | regs[index + 1])), 0).ToString();
        }

        private static string Flag(ushort[] regs, int index, string whenSet, string whenClear)
        {
            // Any nonzero value counts as set.
            return regs == null ? STGConstants.NOT_AVAILABLE_FIELD : regs[index] != 0 ? whenSet : whenClear;
        }

        /// <summary>
        /// Returns true only when the device confirms the write. Integer parameters use newValueInt
        /// and float ones use newValueFloat; the value a case needs must be present.
        /// </summary>
        public bool saveNewValue(WritableParams param, int? newValueInt, decimal? newValueFloat = null)
        {
            switch (param)
            {
                case WritableParams.SLAVE_ID:
                    if (!Write(STGConstants.REG_SLAVE_ID, (ushort)newValueInt.Value))
                    {
                        return false;
                    }
                    // Changed only after the device confirms, since later requests must use the
                    // new address.
                    slaveId = (byte)newValueInt.Value;
                    return true;
                case WritableParams.BAUDRATE:
                    // The open port keeps its current baud rate.
                    return Write(STGConstants.REG_BAUDRATE, (ushort)newValueInt.Value);
                case WritableParams.GAS_WARNING_PERCENT:
                    return Write(STGConstants.REG_GAS_WARNING_PERCENT, FloatRegisters(newValueFloat.Value));
                case WritableParams.GAS_ALARM_PERCENT:
                    return Write(STGConstants.REG_GAS_ALARM_PERCENT, FloatRegisters(newValueFloat.Value));
                case WritableParams.PRESSURE_ALARM_MBAR:
                    return Write(STGConstants.REG_PRESSURE_ALARM_MBAR, FloatRegisters(newValueFloat.Value));
                case WritableParams.CUSTOM_PARAMS:
                    // Writes at the start address only: two registers for a float, one otherwise.
                    return customRegister.DataType == DataType.Float32
                        ? Write(customRegister.StartAddress, FloatRegisters(newValueFloat.Value))
                        : Write(customRegister.StartAddress, (ushort)newValueInt.Value);
            }
            // Any other parameter writes nothing.
            return false;
        }

        /// <summary>
        /// Inverse of Float: 1.0 gives the bits 0x3F800000 and the registers 0x3F80, 0x0000, high
        /// word first.
        /// </summary>
        private static ushort[] FloatRegisters(decimal value)
        {
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0);
            return new[] { (ushort)(bits >> 16), (ushort)bits };
        }

        public bool saveReleStatus(bool newStatus)
        {
            return Write(STGConstants.REG_RELE_ALARM_ENABLED, (ushort)(newStatus ? 1 : 0));
        }

        public bool resetGasAlarm()
        {
            return Write(STGConstants.REG_GAS_ALARM_DETECTED, 0);
        }

        public bool resetPressureAlarm()
        {
            return Write(STGConstants.REG_PRESSURE_ALARM_DETECTED, 0);
        }

        public void setCustomRegister(ICustomRegister reg)
        {
            this.customRegister = reg;
        }

        //06 for one register, 16 for more: the device confirms with the address and the value or the count
        private bool Write(int address, params ushort[] values)
        {
            byte[] pdu;
            if (values.Length == 1)
            {
                pdu = new byte[] { WRITE_SINGLE_REGISTER, (byte)(address >> 8), (byte)address, (byte)(values[0] >> 8), (byte)values[0] };
            }
            else
            {
                // Layout is function, address, register count (high byte left at zero), byte
                // count, then each value high byte first; two registers make ten bytes.
                pdu = new byte[6 + 2 * values.Length];
                pdu[0] = WRITE_MULTIPLE_REGISTERS;
                pdu[1] = (byte)(address >> 8);
                pdu[2] = (byte)address;
                pdu[4] = (byte)values.Length;
                pdu[5] = (byte)(2 * values.Length);
                for (int i = 0; i < values.Length; i++)
                {
                    pdu[6 + 2 * i] = (byte)(values[i] >> 8);
                    pdu[7 + 2 * i] = (byte)values[i];
                }
            }
            try
            {
                // Both write functions answer with eight bytes: id, function, four echoed bytes
                // and the CRC.
                byte[] reply = Transact(serialPort, slaveId, pdu, 8);
                // Reply bytes 2 to 5 are compared with request bytes 1 to 4, which hold the
                // address and then the value or the count.
                return reply.Skip(2).Take(4).SequenceEqual(pdu.Skip(1).Take(4));
            }
            catch (Exception ex)
            {
                // Any failure, including a Modbus exception reply, is logged and reported as
                // false.
                Console.WriteLine("WRITE " + address + " FAILED: " + ex.Message);
                return false;
            }
        }

        private ushort[] ReadRegisters(SerialPort port, byte id, int address, int count)
        {
            // The reply is id, function, byte count, two bytes per register and the CRC, so two
            // registers need 9 bytes and the register data starts at index 3.
            byte[] reply = Transact(port, id, new byte[] { READ_HOLDING_REGISTERS, (byte)(address >> 8), (byte)address, 0, (byte)count }, 5 + 2 * count);
            ushort[] values = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = (ushort)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
            }
            return values;
        }

        //Sends one RTU request and returns its reply, checked: address, function, exception code and CRC
        private byte[] Transact(SerialPort port, byte id, byte[] pdu, int replyLength)
        {
            // The request is the id, the PDU, then the CRC with its low byte first.
            byte[] request = new byte[pdu.Length + 3];
            request[0] = id;
            pdu.CopyTo(request, 1);
            ushort crc = Crc16(request, request.Length - 2);
            request[request.Length - 2] = (byte)crc;
            request[request.Length - 1] = (byte)(crc >> 8);

            byte[] reply = new byte[replyLength];
            int length = replyLength;
            lock (busLock)
            {
                // Bytes left over from an earlier timed-out exchange would otherwise be read as
                // this reply.
                port.DiscardInBuffer();
                port.Write(request, 0, request.Length);
                // Read returns whatever has arrived, so the loop gathers pieces until the expected
                // length; a silent device ends it with a timeout exception.
                for (int count = 0; count < length;)
                {
                    count += port.Read(reply, count, length - count);
                    // An exception reply sets the top bit of the function byte and is only five
                    // bytes long: id, function, code and CRC.
                    if (count >= 2 && (reply[1] & 0x80) != 0)
                    {
                        length = 5;
                    }
                }
            }
            // The id and CRC are checked before the function, so a corrupted frame is never taken
            // for a Modbus exception.
            if (reply[0] != id || Crc16(reply, length - 2) != (reply[length - 2] | reply[length - 1] << 8))
            {
                throw new IOException("Invalid reply");
            }
            if (reply[1] == (pdu[0] | 0x80))
            {
                throw new ModbusException(reply[2]);
            }
            if (reply[1] != pdu[0])
            {
                throw new IOException("Invalid reply");
            }
            return reply;
        }

        /// <summary>
        /// Standard Modbus CRC-16: start at 0xFFFF, fold in each byte, then shift it out bit by bit
        /// with the reflected polynomial 0xA001.
        /// </summary>
        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
