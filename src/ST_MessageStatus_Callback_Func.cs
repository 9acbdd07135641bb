/*
 * Message status callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_MessageStatus_Callback_Func
    {
        public Func_onMessageStatusError onError;
        public Func_onMessageStatusResult onResult;
    }
}
