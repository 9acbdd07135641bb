/*
 * Reversal reason codes, CUSC = 0 through UNAB = 3.
 */
namespace FinancialServiceDll
{
    public enum ReversalReason
    {
        CUSC,
        MALF,
        MERC,
        UNAB
    }
}
