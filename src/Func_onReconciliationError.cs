/*
 * Cdecl callback reporting reconciliation failure as code and message.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Func_onReconciliationError(int code, string msg);
}
