/*
 * Six members numbered by order, productCode = 0 through productQuantity = 5.
 */
namespace FinancialServiceDll
{
    public enum RetailerSaleItem
    {
        productCode,
        productAmount,
        productDescription,
        unitOfMeasure,
        unitPrice,
        productQuantity
    }
}
