/*
 * Payment callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Payment_Callback_Func
    {
        public Func_onPaymentError onError;
        public Func_onPaymentResult onResult;
    }
}
