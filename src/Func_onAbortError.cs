/*
 * Cdecl callback reporting an abort failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onAbortError(int code, string msg);
}
