/*
 * Outcome codes numbered by order: SUCC = 0, FAIL = 1, PART = 2.
 */
namespace FinancialServiceDll
{
    public enum Response
    {
        SUCC,
        FAIL,
        PART
    }
}
