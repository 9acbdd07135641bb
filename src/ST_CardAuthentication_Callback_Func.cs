/*
 * Card authentication callback pair; keep delegates alive while native holds them.
 */
namespace FinancialServiceDll
{
    public struct ST_CardAuthentication_Callback_Func
    {
        public Func_onCardAuthenticationError onError;
        public Func_onCardAuthenticationResult onResult;
    }
}
