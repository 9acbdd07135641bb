/*
 * Cdecl callback reporting pre-auth failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onPreAuthError(int code, string msg);
}
