/*
 * Within this namespace, unqualified Type means this enum, not System.Type.
 */
namespace FinancialServiceDll
{
    public enum Type
    {
        CRDR,
        DEBT,
        DBTR,
        DECL,
        RESV
    }
}
