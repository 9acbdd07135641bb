/*
 * Print callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Print_Callback_Func
    {
        public Func_onPrintError onError;
        public Func_onPrintResult onResult;
    }
}
