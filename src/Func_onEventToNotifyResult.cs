/*
 * Cdecl callback receiving an event notification parameter struct by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onEventToNotifyResult(stEventToNotifyParam result);
}
