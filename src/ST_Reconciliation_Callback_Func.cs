/*
 * Reconciliation callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_Reconciliation_Callback_Func
    {
        public Func_onReconciliationError onError;
        public Func_onReconciliationResult onResult;
    }
}
