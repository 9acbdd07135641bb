/*
 * Cdecl callback receiving a refund result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onRefundResult(stRefundResult result);
}
