/*
 * Transmission callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_Transmission_Callback_Func
    {
        public Func_onTransmissionError onError;
        public Func_onTransmissionResult onResult;
    }
}
