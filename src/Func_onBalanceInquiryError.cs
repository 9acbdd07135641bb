/*
 * Cdecl callback reporting balance inquiry failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onBalanceInquiryError(int code, string msg);
}
