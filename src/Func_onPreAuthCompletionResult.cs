/*
 * Cdecl callback receiving a pre-auth completion result by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onPreAuthCompletionResult(stPreAuthCompletionResult result);
}
