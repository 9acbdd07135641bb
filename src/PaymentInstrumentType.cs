/*
 * Payment instrument codes, CARD = 0 through CRTF = 6; unrelated to AccountType.CHCK.
 */
namespace FinancialServiceDll
{
    public enum PaymentInstrumentType
    {
        CARD,
        CASH,
        CHCK,
        LOYT,
        SVAC,
        DRDT,
        CRTF
    }
}
