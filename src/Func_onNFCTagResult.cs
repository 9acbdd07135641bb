/*
 * Cdecl callback receiving an NFC tag result struct copied by value.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onNFCTagResult(stNFCTagResult result);
}
