/*
 * Cdecl callback reporting authorization adjustment failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onAuthorizationAdjustmentError(int code, string msg);
}
