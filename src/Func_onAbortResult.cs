/*
 * Cdecl callback receiving an abort result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onAbortResult(stAbortResult result);
}
