/*
 * Single service list callback; keep delegate alive while native holds it.
 */
namespace FinancialServiceDll
{
    public struct ST_TerminalServiceInfo_Callback_Func
    {
        public Func_Callback_TerminalServiceInfo onTerminalServiceInfo;
    }
}
