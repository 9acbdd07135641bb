/*
 * Cdecl callback receiving a message status result copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onMessageStatusResult(stMessageStatusResult result);
}
