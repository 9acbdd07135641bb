/*
 * Cdecl callback receiving a card authentication result copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onCardAuthenticationResult(stCardAuthenticationResult result);
}
