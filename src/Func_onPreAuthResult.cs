/*
 * Cdecl callback receiving a pre-auth result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onPreAuthResult(stPreAuthResult result);
}
