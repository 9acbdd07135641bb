/*
 * Cdecl discovery callback; the marshaler builds a 30-element terminal array, with count passed by
 * reference.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_Callback_DiscoverDeviceInfo([MarshalAs(UnmanagedType.LPArray, SizeConst = 30)] DiscoveredTerminalInfo[] discoverTerminalInfos, ref int count);
}
