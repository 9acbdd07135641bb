/*
 * Two members numbered by order: amount = 0, label = 1.
 */
namespace FinancialServiceDll
{
    public enum ValueAddedTax
    {
        amount,
        label
    }
}
