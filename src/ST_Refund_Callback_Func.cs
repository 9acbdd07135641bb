/*
 * Refund callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Refund_Callback_Func
    {
        public Func_onRefundError onError;
        public Func_onRefundResult onResult;
    }
}
