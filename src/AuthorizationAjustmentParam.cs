/*
 * Carries the inputs of an authorization adjustment as read-only values that only the nested
 * builder fills. NewBuilder hands out an empty builder, the fluent setters store their arguments
 * and return that same builder, and Build copies every stored value into a new object. Currency,
 * account type, transaction type and amount qualifier each exist twice, as free text and as a
 * typed value, set through separate overloads and never linked to each other. Nothing is parsed or
 * checked: amounts stay strings, and unset fields stay null or zero.
 */
namespace FinancialServiceDll
{
/// <summary>
/// The properties have private setters, so outside code can only read them; the object initializer
/// in Builder.Build can still assign them because a nested class can reach its outer class's
/// private members.
/// </summary>
public class AuthorizationAjustmentParam
{
    // 總金額
    public string totalAmount { get; private set; }
    // 請款金額
    public string requestedAmount { get; private set; }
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
    // 原始發行人參考資料 
    public string orgIssuerReferenceData { get; private set; }
    // 帳戶類型 
    public string accountType { get; private set; }
    // 收退銀員 
    public string cashierIdentification { get; private set; }
    // 稅金 
    public string valueAddedTax { get; private set; }
    // 金額類別 
    public string amountQualifier { get; private set; }
    // 累積授權或請款交易金額 
    public string cumulativeAmount { get; private set; }
    // 問題編號 
    public string invoiceNumber { get; private set; }
    // token
    public string tokenIdentification { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }
    // 交易類別 
    public TransactionType TxTp { get; private set; }
    // 金額類別 
    public AmountQualifier AmtQlfr { get; private set; }

    /// <summary>
    /// Each call returns a fresh builder, so two chains started here never share state.
    /// </summary>
    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        /// <summary>
        /// Each builder field mirrors one outer property and stays null until its setter runs.
        /// </summary>
        private string _totalAmount;
        private string _requestedAmount;
        private string _transactionReference;
        private string _currency;
        private string _gratuity;
        private string _transactionType;
        private string _orgTransactionReference;
        private string _orgTransactionDateTime;
        private string _reversalReason;
        private string _orgIssuerReferenceData;
        private string _accountType;
        private string _cashierIdentification;
        private string _valueAddedTax;
        private string _amountQualifier;
        private string _cumulativeAmount;
        private string _invoiceNumber;

        private string _tokenIdentification;
        /// <summary>
        /// The typed fields start at their enum's zero value, so a built object reports that value
        /// for any typed setting the caller skipped.
        /// </summary>
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;
        private TransactionType _TxTp;
        private AmountQualifier _AmtQlfr;

        /// <summary>
        /// Setters overwrite, so the last call wins: totalAmount("10").totalAmount("20") builds
        /// with "20".
        /// </summary>
        public Builder totalAmount(string totalAmount) { _totalAmount = totalAmount; return this; }
        public Builder requestedAmount(string requestedAmount) { _requestedAmount = requestedAmount; return this; }
        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder gratuity(string gratuity) { _gratuity = gratuity; return this; }
        public Builder transactionType(string transactionType) { _transactionType = transactionType; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        public Builder orgTransactionDateTime(string orgTransactionDateTime) { _orgTransactionDateTime = orgTransactionDateTime; return this; }
        public Builder reversalReason(string reversalReason) { _reversalReason = reversalReason; return this; }
        public Builder orgIssuerReferenceData(string orgIssuerReferenceData) { _orgIssuerReferenceData = orgIssuerReferenceData; return this; }
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder valueAddedTax(string valueAddedTax) { _valueAddedTax = valueAddedTax; return this; }
        public Builder amountQualifier(string amountQualifier) { _amountQualifier = amountQualifier; return this; }
        public Builder cumulativeAmount(string cumulativeAmount) { _cumulativeAmount = cumulativeAmount; return this; }
        public Builder invoiceNumber(string invoiceNumber) { _invoiceNumber = invoiceNumber; return this; }
        public Builder tokenIdentification(string tokenIdentification) { _tokenIdentification = tokenIdentification; return this; }
        /// <summary>
        /// These overloads share their names with the string setters and are picked by argument
        /// type: currency with a string fills only currency, and with an ISO4217ActiveCurrency
        /// fills only Ccy, so a caller who needs both must call both.
        /// </summary>
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }
        public Builder transactionType(TransactionType TxTp) { _TxTp = TxTp; return this; }
        public Builder amountQualifier(AmountQualifier AmtQlfr) { _AmtQlfr = AmtQlfr; return this; }

        /// <summary>
        /// Creates a new object on each call and copies the values instead of keeping the builder,
        /// so later setter calls leave earlier results unchanged; strings are immutable and enums
        /// are values, so nothing shared can change afterwards.
        /// </summary>
        public AuthorizationAjustmentParam Build()
        {
            return new AuthorizationAjustmentParam
            {
                totalAmount = _totalAmount,
                requestedAmount = _requestedAmount,
                transactionReference = _transactionReference,
                currency = _currency,
                gratuity = _gratuity,
                transactionType = _transactionType,
                orgTransactionReference = _orgTransactionReference,
                orgTransactionDateTime = _orgTransactionDateTime,
                reversalReason = _reversalReason,
                orgIssuerReferenceData = _orgIssuerReferenceData,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                valueAddedTax = _valueAddedTax,
                amountQualifier = _amountQualifier,
                cumulativeAmount = _cumulativeAmount,
                invoiceNumber = _invoiceNumber,
                tokenIdentification = _tokenIdentification,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
                TxTp = _TxTp,
                AmtQlfr = _AmtQlfr,
            };
        }
    }
}
}
