/*
 * Reconciliation type codes, AREC = 0 through SREC = 3.
 */
namespace FinancialServiceDll
{
    public enum ReconciliationType
    {
        AREC,
        ASYN,
        PREC,
        SREC
    }
}
