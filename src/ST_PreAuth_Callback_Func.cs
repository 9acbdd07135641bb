/*
 * Pre-auth callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_PreAuth_Callback_Func
    {
        public Func_onPreAuthError onError;
        public Func_onPreAuthResult onResult;
    }
}
