/*
 * Service category codes, CATEGORY_FINANCIAL = 0 through CATEGORY_UNKNOWN = 5.
 */
namespace FinancialServiceDll
{
    public enum ServiceCategory
    {
        CATEGORY_FINANCIAL,
        CATEGORY_ADMINISTRATIVE,
        CATEGORY_SYSTEM,
        CATEGORY_DEVICE,
        CATEGORY_GENERAL,
        CATEGORY_UNKNOWN
    }
}
