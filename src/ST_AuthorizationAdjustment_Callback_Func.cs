/*
 * Authorization adjustment callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_AuthorizationAdjustment_Callback_Func
    {
        public Func_onAuthorizationAdjustmentError onError;
        public Func_onAuthorizationAdjustmentResult onResult;
    }
}
