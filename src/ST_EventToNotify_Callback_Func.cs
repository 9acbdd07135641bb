/*
 * Event notification callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_EventToNotify_Callback_Func
    {
        public Func_onEventToNotifyError onError;
        public Func_onEventToNotifyResult onResult;
    }
}
