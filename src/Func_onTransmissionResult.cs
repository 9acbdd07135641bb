/*
 * Cdecl callback receiving a transmission result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onTransmissionResult(stTransmissionResult result);
}
