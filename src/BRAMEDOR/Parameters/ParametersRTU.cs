/*
 * Holds serial settings shared by discovery and connection; a scan copies them when it starts, so
 * later edits leave it unchanged.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace BRAMEDOR
{
    internal static class ParametersRTU
    {
        public static List<string> serialPorts = new List<string>();
        public static List<int> baudrates = new List<int>();
        public static List<byte> UnitIdentifier = new List<byte>();
        public static Parity parity = Parity.None;
        public static StopBits stopBits = StopBits.One;
        /// <summary>
        /// In milliseconds, for each read or write.
        /// </summary>
        public static int timeout = 100;
    }
}
