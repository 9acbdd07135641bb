/*
 * Reversal callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Reversal_Callback_Func
    {
        public Func_onReversalError onError;
        public Func_onReversalResult onResult;
    }
}
