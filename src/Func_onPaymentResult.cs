/*
 * Cdecl callback receiving a payment result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onPaymentResult(stPaymentResult result);
}
