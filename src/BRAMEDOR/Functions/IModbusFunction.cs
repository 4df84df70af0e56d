/*
 * Declares the contracts for a Modbus device link over a serial port: enums picking the discovery
 * mode and the parameter a write targets, a descriptor for a custom register range, and the calls
 * a client makes to connect, discover, poll, reset alarms and save values.
 */
namespace BRAMEDOR
{
    internal enum ModeDiscover
    {
        AUTOMATIC = 0,
        MANUAL,
    };

    /// <summary>
    /// Values count up from zero, so CUSTOM_PARAMS is 5.
    /// </summary>
    internal enum WritableParams
    {
        SLAVE_ID = 0,
        BAUDRATE,
        GAS_WARNING_PERCENT,
        GAS_ALARM_PERCENT,
        PRESSURE_ALARM_MBAR,
        CUSTOM_PARAMS,
    };

    internal interface ICustomRegister
    {
        int StartAddress { get; set; }
        int EndAddress { get; set; }
        string Name { get; set; }
        DataType DataType { get; set; }
        DataAccessType AccessType { get; set; }
    };

    internal interface IModbusFunction
    {
        bool connect(string serialPort, int id, int baudrate, bool startPolling);
        void disconnect();
        void stopDiscover();
        void startManualDiscover();
        void startAutoDiscover();
        void startPollingRead();
        void stopPollingRead();
        bool resetGasAlarm();
        bool resetPressureAlarm();

        bool saveReleStatus(bool newStatus);
        /// <summary>
        /// Takes both a nullable int and a nullable decimal so that one method can carry either
        /// kind of value for the chosen parameter.
        /// </summary>
        bool saveNewValue(WritableParams param, int? newValueInt, decimal? newValueFloat);

        void setCustomRegister(ICustomRegister reg);
    }
}
