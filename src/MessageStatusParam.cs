/*
 * Gathers the references a message-status query can use to find an earlier exchange, plus reprint
 * and document fields, as strings set only through the nested Builder. A query can name the
 * earlier exchange by its transaction reference or by its exchange identification. Each builder
 * method keeps one value and returns the builder, so calls chain and a repeated call overwrites
 * the earlier value. Build copies everything into a new object and leaves unset fields null.
 */
namespace FinancialServiceDll
{
public class MessageStatusParam
{
    // 交易序號
    public string transactionReference { get; private set; }
    // 原始交易序號
    public string orgTransactionReference { get; private set; }
    // 原始交互識別碼
    public string orgExchangeIdentification { get; private set; }
    // 通訊埠
    public string initiatingPartyIdentification { get; private set; }
    // 電子簽單功能旗標
    public string receiptReprintFlag { get; private set; }
    // 電子簽單列印
    public string documentQualifier { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _transactionReference;
        private string _orgTransactionReference;
        private string _orgExchangeIdentification;
        private string _initiatingPartyIdentification;
        private string _receiptReprintFlag;
        private string _documentQualifier;

        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        /// <summary>
        /// The tests query a payment by the exchange identification that the payment returned, and
        /// the result echoes that same value back.
        /// </summary>
        public Builder orgExchangeIdentification(string orgExchangeIdentification) { _orgExchangeIdentification = orgExchangeIdentification; return this; }
        public Builder initiatingPartyIdentification(string initiatingPartyIdentification) { _initiatingPartyIdentification = initiatingPartyIdentification; return this; }
        public Builder receiptReprintFlag(string receiptReprintFlag) { _receiptReprintFlag = receiptReprintFlag; return this; }
        public Builder documentQualifier(string documentQualifier) { _documentQualifier = documentQualifier; return this; }

        /// <summary>
        /// A builder can be reused after Build; the new object keeps the values present at the time
        /// of this call.
        /// </summary>
        public MessageStatusParam Build()
        {
            return new MessageStatusParam
            {
                transactionReference = _transactionReference,
                orgTransactionReference = _orgTransactionReference,
                orgExchangeIdentification = _orgExchangeIdentification,
                initiatingPartyIdentification = _initiatingPartyIdentification,
                receiptReprintFlag = _receiptReprintFlag,
                documentQualifier = _documentQualifier,
            };
        }
    }
}
}
