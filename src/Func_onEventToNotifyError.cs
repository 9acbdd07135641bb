/*
 * Cdecl callback reporting event notification failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onEventToNotifyError(int code, string msg);
}
