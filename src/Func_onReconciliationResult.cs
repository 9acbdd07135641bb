/*
 * Cdecl callback receiving a reconciliation result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onReconciliationResult(stReconciliationResult result);
}
