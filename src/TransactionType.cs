/*
 * Transaction type codes numbered by position, SCDP = 0 through CACT = 12.
 */
namespace FinancialServiceDll
{
    public enum TransactionType
    {
        SCDP,
        QRCP,
        CSHP,
        HCEP,
        CRDP,
        RFND,
        SCDR,
        PCDR,
        CSHB,
        RESA,
        SCPP,
        PCPP,
        CACT
    }
}
