/*
 * Cdecl callback receiving an authorization adjustment result copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onAuthorizationAdjustmentResult(stAuthorizationAdjustmentResult result);
}
