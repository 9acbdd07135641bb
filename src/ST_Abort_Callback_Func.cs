/*
 * Abort callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Abort_Callback_Func
    {
        public Func_onAbortError onError;
        public Func_onAbortResult onResult;
    }
}
