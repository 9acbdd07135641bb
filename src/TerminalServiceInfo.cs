/*
 * One terminal service entry of six fixed text fields, 320 bytes under default Ansi marshaling; it
 * is nested 50 times in each discovered terminal and delivered 1000 at a time by the service list
 * callback.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public struct TerminalServiceInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sn;

        /// <summary>
        /// Held as text, not as the ServiceTypes enum, so conversion is the caller's.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string serviceType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string serviceTypeName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string packageName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string serviceId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string serviceName;
    }
}
