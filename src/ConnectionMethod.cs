/*
 * Explicit values 1–4, so 0 (the default) names no connection method.
 */
namespace FinancialServiceDll
{
    public enum ConnectionMethod
    {
        USB = 1,
        LAN = 2,
        UART = 3,
        Bluetooth = 4
    }
}
