/*
 * Cdecl callback reporting message status failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onMessageStatusError(int code, string msg);
}
