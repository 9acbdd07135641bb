/*
 * Single discovery callback; keep delegate referenced while native code may call.
 */
namespace FinancialServiceDll
{
    public struct ST_DiscoverDeviceInfo_Callback_Func
    {
        public Func_Callback_DiscoverDeviceInfo onDiscoverDeviceInfo;
    }
}
