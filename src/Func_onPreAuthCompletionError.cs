/*
 * Cdecl callback reporting pre-auth completion failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onPreAuthCompletionError(int code, string msg);
}
