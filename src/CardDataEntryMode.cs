/*
 * Card data entry mode codes: MGST = 0, CICC = 1.
 */
namespace FinancialServiceDll
{
    public enum CardDataEntryMode
    {
        MGST,
        CICC
    }
}
