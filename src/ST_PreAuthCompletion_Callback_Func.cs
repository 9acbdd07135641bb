/*
 * Pre-auth completion callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_PreAuthCompletion_Callback_Func
    {
        public Func_onPreAuthCompletionError onError;
        public Func_onPreAuthCompletionResult onResult;
    }
}
