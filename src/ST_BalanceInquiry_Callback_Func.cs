/*
 * Balance inquiry callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_BalanceInquiry_Callback_Func
    {
        public Func_onBalanceInquiryError onError;
        public Func_onBalanceInquiryResult onResult;
    }
}
