/*
 * Two members numbered by order: documentQualifier = 0, messageContent = 1.
 */
namespace FinancialServiceDll
{
    public enum PaymentReceipt
    {
        documentQualifier,
        messageContent
    }
}
