/*
 * Entry point that hands out the three service factories. GetInstance creates one shared
 * RetailerManager on its first call and returns that same instance afterwards, while each Provide
 * call returns a new service object that holds no state.
 */
namespace FinancialServiceDll
{
    public class RetailerManager
    {
        private static RetailerManager _instance;
        public static RetailerManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RetailerManager();
            }

            return _instance;
        }

        public FinancialService ProvideFinancialService()
        {
            return new FinancialService();
        }

        public DeviceService ProvideDeviceService()
        {
            return new DeviceService();
        }

        public SystemService provideSystemService()
        {
            return new SystemService();
        }

    }

 
}
