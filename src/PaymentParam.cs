/*
 * Holds every field a payment request may carry, as properties that only the nested Builder can
 * set: amounts, references, card data, tax items and the original transaction's details. Each
 * builder method stores one value and returns the builder so calls chain, and Build copies all
 * stored values into a new PaymentParam. Currency, account type and transaction type each exist
 * twice, once as a string and once as an enum value, and each form has its own field.
 */
namespace FinancialServiceDll
{
public class PaymentParam
{
    // 總金額
    public string totalAmount { get; private set; }
    // 交易序號
    public string transactionReference { get; private set; }
    // 幣別
    public string currency { get; private set; }
    // 小費 
    public string gratuity { get; private set; }
    // 交易類別 
    public string transactionType { get; private set; }
    // 原始交易序號 
    public string orgTransactionReference { get; private set; }
    // 原始交易時間 
    public string orgTransactionDateTime { get; private set; }
    // 取消原因 
    public string reversalReason { get; private set; }
    // 付費方式 
    public string additionalService { get; private set; }
    // 帳戶類型 
    public string accountType { get; private set; }
    // 收退銀員 
    public string cashierIdentification { get; private set; }
    // 稅金 
    public string valueAddedTax { get; private set; }
    // 提領金額 
    public string cashback { get; private set; }
    // 卡號 
    public string pan { get; private set; }
    // 磁軌1 
    public string track1 { get; private set; }
    // 磁軌2 
    public string track2 { get; private set; }
    // 磁軌3 
    public string track3 { get; private set; }
    // 有效期限 
    public string expiredDateTime { get; private set; }
    // cvv2 
    public string cvv2 { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }
    // 交易類別 
    public TransactionType TxTp { get; private set; }
    // 增加稅額類別, 增值稅交易提供此欄位，其他交易無需使用此欄位 
    public string addValAddedTaxItem { get; private set; }
    // 增加銷售資料類別, 增值稅交易提供此欄位，其他交易無需使用此欄位 
    public string addSaleItem { get; private set; }

    /// <summary>
    /// Each call returns a new Builder, so two requests never share stored values.
    /// </summary>
    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        /// <summary>
        /// Amounts such as totalAmount are kept as text; the tests pass values like "100.00" and
        /// read the same text back in results.
        /// </summary>
        private string _totalAmount;
        private string _transactionReference;
        private string _currency;
        private string _gratuity;
        private string _transactionType;
        private string _orgTransactionReference;
        private string _orgTransactionDateTime;
        private string _reversalReason;
        private string _additionalService;
        private string _accountType;
        private string _cashierIdentification;
        private string _valueAddedTax;
        private string _cashback;
        private string _pan;
        private string _track1;
        private string _track2;
        private string _track3;
        private string _expiredDateTime;
        private string _cvv2;
        /// <summary>
        /// The enum fields start at their default value and keep it unless the matching enum
        /// overload is called.
        /// </summary>
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;
        private TransactionType _TxTp;
        private string _addSaleItem;
        private string _addValAddedTaxItem;

        /// <summary>
        /// Calling the same method twice keeps only the last value.
        /// </summary>
        public Builder totalAmount(string totalAmount) { _totalAmount = totalAmount; return this; }
        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        /// <summary>
        /// This string overload fills currency only, and the ISO4217ActiveCurrency overload below
        /// fills Ccy only, so setting one form leaves the other at null or its default.
        /// </summary>
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder gratuity(string gratuity) { _gratuity = gratuity; return this; }
        /// <summary>
        /// This string form fills transactionType; the TransactionType overload fills TxTp.
        /// </summary>
        public Builder transactionType(string transactionType) { _transactionType = transactionType; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        public Builder orgTransactionDateTime(string orgTransactionDateTime) { _orgTransactionDateTime = orgTransactionDateTime; return this; }
        public Builder reversalReason(string reversalReason) { _reversalReason = reversalReason; return this; }
        public Builder additionalService(string additionalService) { _additionalService = additionalService; return this; }
        /// <summary>
        /// Same split as currency: this string form fills accountType, and the AccountType overload
        /// fills AcctTp.
        /// </summary>
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder valueAddedTax(string valueAddedTax) { _valueAddedTax = valueAddedTax; return this; }
        public Builder cashback(string cashback) { _cashback = cashback; return this; }
        /// <summary>
        /// The tests pass null here when no card number is given, which simply leaves pan null.
        /// </summary>
        public Builder pan(string pan) { _pan = pan; return this; }
        public Builder track1(string track1) { _track1 = track1; return this; }
        public Builder track2(string track2) { _track2 = track2; return this; }
        public Builder track3(string track3) { _track3 = track3; return this; }
        public Builder expiredDateTime(string expiredDateTime) { _expiredDateTime = expiredDateTime; return this; }
        public Builder cvv2(string cvv2) { _cvv2 = cvv2; return this; }
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }
        public Builder transactionType(TransactionType TxTp) { _TxTp = TxTp; return this; }
        public Builder addSaleItem(string addSaleItem) { _addSaleItem = addSaleItem; return this; }
        public Builder addValAddedTaxItem(string addValAddedTaxItem) { _addValAddedTaxItem = addValAddedTaxItem; return this; }

        /// <summary>
        /// Copies all 24 stored fields. For example, a payment built with only totalAmount "100.00"
        /// and transactionReference "P-3" has every other field null or at its enum default.
        /// </summary>
        public PaymentParam Build()
        {
            return new PaymentParam
            {
                totalAmount = _totalAmount,
                transactionReference = _transactionReference,
                currency = _currency,
                gratuity = _gratuity,
                transactionType = _transactionType,
                orgTransactionReference = _orgTransactionReference,
                orgTransactionDateTime = _orgTransactionDateTime,
                reversalReason = _reversalReason,
                additionalService = _additionalService,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                valueAddedTax = _valueAddedTax,
                cashback = _cashback,
                pan = _pan,
                track1 = _track1,
                track2 = _track2,
                track3 = _track3,
                expiredDateTime = _expiredDateTime,
                cvv2 = _cvv2,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
                TxTp = _TxTp,
                addSaleItem = _addSaleItem,
                addValAddedTaxItem = _addValAddedTaxItem,
            };
        }
    }
}
}
