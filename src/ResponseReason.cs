/*
 * Response reason codes, ABRT = 0 through WIPG = 10.
 */
namespace FinancialServiceDll
{
    public enum ResponseReason
    {
        ABRT,
        BUSY,
        CANC,
        DEVO,
        WPIN,
        NHOS,
        UNVS,
        UNVD,
        REFU,
        TNFD,
        WIPG
    }
}
