/*
 * Display callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Display_Callback_Func
    {
        public Func_onDisplayError onError;
        public Func_onDisplayResult onResult;
    }
}
