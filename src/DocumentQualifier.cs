/*
 * Document qualifier codes, JNRL = 0 through VCHR = 5.
 */
namespace FinancialServiceDll
{
    public enum DocumentQualifier
    {
        JNRL,
        CRCP,
        HRCP,
        SRCP,
        RPIN,
        VCHR
    }
}
