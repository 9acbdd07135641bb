/*
 * Cdecl callback reporting card authentication failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onCardAuthenticationError(int code, string msg);
}
