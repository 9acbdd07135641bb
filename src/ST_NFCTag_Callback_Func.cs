/*
 * NFC tag callback pair; keep delegates referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_NFCTag_Callback_Func
    {
        public Func_onNFCTagError onError;
        public Func_onNFCTagResult onResult;
    }
}
