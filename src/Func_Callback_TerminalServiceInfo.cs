/*
 * Cdecl service list callback; the marshaler builds a 1000-element array, with count passed by
 * reference.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_Callback_TerminalServiceInfo([MarshalAs(UnmanagedType.LPArray, SizeConst = 1000)] TerminalServiceInfo[] terminalServiceInfo, ref int count);
}
