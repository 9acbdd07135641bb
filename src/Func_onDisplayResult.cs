/*
 * Cdecl callback receiving a display result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onDisplayResult(stDisplayResult result);
}
