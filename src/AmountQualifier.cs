/*
 * Amount qualifier codes, numbered by position from ACTL = 0 to RESD = 7.
 */
namespace FinancialServiceDll
{
    public enum AmountQualifier
    {
        ACTL,
        ESTM,
        MAXI,
        DFAM,
        RPLT,
        INCR,
        DECR,
        RESD
    }
}
