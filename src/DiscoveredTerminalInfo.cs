/*
 * Marshaled record of one terminal found by discovery; field order fixes the native layout, so
 * fields must not be reordered.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public struct DiscoveredTerminalInfo
    {
        public int commtype;

        /// <summary>
        /// With default Ansi marshaling each ByValTStr field is an inline buffer of SizeConst
        /// bytes, and the terminator takes one, so this holds at most 63 characters and longer text
        /// is cut.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sn;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialport;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string address;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string model;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string parameter;

        /// <summary>
        /// Flags like this one arrive as 8-byte text rather than bool, so callers compare strings.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string isPeripheral;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string isP2p;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string msgType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string authType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string code;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string message;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string authStatus;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string time;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string signature;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string aliasName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string isCommuincationDevice;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string requireResponse;

        /// <summary>
        /// Text fields total 560 bytes, so with commtype this count sits at offset 564.
        /// </summary>
        public int nSrvListCount;

        /// <summary>
        /// Always marshals exactly 50 TerminalServiceInfo entries of 320 bytes each, whatever
        /// nSrvListCount holds; the code never checks one against the other.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public TerminalServiceInfo[] servicesList;
    }
}
