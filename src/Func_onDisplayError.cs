/*
 * Cdecl callback reporting display failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onDisplayError(int code, string msg);
}
