/*
 * Cdecl callback reporting transmission failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onTransmissionError(int code, string msg);
}
