/*
 * Twenty-five process status codes, numbered by position from CDIS = 0 to SASS = 24.
 */
namespace FinancialServiceDll
{
    public enum ProcessStatus
    {
        CDIS,
        ASEL,
        CREA,
        CREM,
        UCAN,
        ONPR,
        ONAP,
        ONDE,
        CSIG,
        MCAE,
        PINE,
        MAIB,
        CRDI,
        COMP,
        CUSL,
        MAIE,
        INIT,
        KEYP,
        MAIR,
        OODR,
        SADM,
        SWUP,
        SECA,
        SHUT,
        SASS
    }
}
