/*
 * Holds the fixed data the configurator uses: the slave ID range, the selectable serial speeds,
 * the holding-register addresses of the device, and the custom registers, each a CustomRegister
 * with an inclusive address span, a label, a value type and an access mode. Each Float32 address
 * is followed by a gap of one register, so the addresses and the types must change together.
 */
using System.Collections.Generic;
using System.Configuration;

namespace BRAMEDOR
{
    internal enum DataType
    {
        /// <summary>
        /// A Float32 spans two consecutive registers, so its EndAddress is StartAddress plus one,
        /// as in the 100–101 entry.
        /// </summary>
        Float32 = 0,
        UInt16,
    };

    internal enum DataAccessType
    {
        ReadOnly = 0,
        ReadAndWrite,
    };

    /// <summary>
    /// StartAddress and EndAddress are both inclusive; a UInt16 entry such as 102 has them equal.
    /// </summary>
    internal class CustomRegister : ICustomRegister
    {
        public int StartAddress { get; set; }
        public int EndAddress { get; set; }
        public string Name { get; set; }
        public DataType DataType { get; set; }
        public DataAccessType AccessType { get; set; }
    };

    internal static class STGConstants
    {
        /// <summary>
        /// 1 to 247 is the Modbus slave address range.
        /// </summary>
        public const int ID_MIN = 1;
        public const int ID_MAX = 247;

        /// <summary>
        /// Shown in a reading label when the device refuses a register.
        /// </summary>
        public const string NOT_AVAILABLE_FIELD = "N/A";
        //Password of the custom registers: the setting PWD in the program's .config file
        public static readonly string PWD = ConfigurationManager.AppSettings["PWD"];

        /// <summary>
        /// Kept as strings so they can serve directly as list texts; the tests expect these same
        /// five in the window.
        /// </summary>
        public static readonly string[] baudratesAvailable = { "9600", "19200", "38400", "57600", "115200" };

        //Holding registers of the STG: a Float32 takes two registers, high word first
        public const int REG_SLAVE_ID = 0;
        public const int REG_BAUDRATE = 1;
        /// <summary>
        /// Gas in pipe at 2 covers 2 and 3, so the temperature starts at 4.
        /// </summary>
        public const int REG_GAS_IN_PIPE = 2;
        public const int REG_STG_TEMPERATURE = 4;
        public const int REG_STG_PRESSURE = 6;
        public const int REG_GAS_WARNING_PERCENT = 8;
        public const int REG_GAS_ALARM_PERCENT = 10;
        public const int REG_PRESSURE_ALARM_MBAR = 12;
        /// <summary>
        /// The threshold at 12 covers 12 and 13, so the single-register flags follow at 14, 15 and
        /// 16.
        /// </summary>
        public const int REG_RELE_ALARM_ENABLED = 14;
        public const int REG_GAS_ALARM_DETECTED = 15;
        public const int REG_PRESSURE_ALARM_DETECTED = 16;

        //WithID : custom registers
        public static readonly List<ICustomRegister> customRegistersAvailable = new List<ICustomRegister>
        {
            new CustomRegister { StartAddress = 100, EndAddress = 101, Name = "Gas sensor offset", DataType = DataType.Float32, AccessType = DataAccessType.ReadAndWrite },
            new CustomRegister { StartAddress = 102, EndAddress = 102, Name = "Sampling period [s]", DataType = DataType.UInt16, AccessType = DataAccessType.ReadAndWrite },
            new CustomRegister { StartAddress = 103, EndAddress = 103, Name = "Firmware version", DataType = DataType.UInt16, AccessType = DataAccessType.ReadOnly },
        };
    }
}
