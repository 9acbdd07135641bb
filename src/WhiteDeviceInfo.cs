/*
 * Single serial text field of at most 63 characters.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public struct WhiteDeviceInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sn;
    }
}
