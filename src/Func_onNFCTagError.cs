/*
 * Cdecl callback reporting NFC tag failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onNFCTagError(int code, string msg);
}
