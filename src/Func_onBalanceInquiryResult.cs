/*
 * Cdecl callback receiving a balance inquiry result copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onBalanceInquiryResult(stBalanceInquiryResult result);
}
