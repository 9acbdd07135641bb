/*
 * Carries the inputs of a balance inquiry as read-only values filled through the nested builder,
 * whose setters store their argument and return the builder for chaining before Build copies every
 * value into a new object.
 */
namespace FinancialServiceDll
{
public class BalanceInquiryParam
{
    // 交易序號
    public string transactionReference { get; private set; }
    // 幣別
    public string currency { get; private set; }
    // 帳戶參考
    public string accountReference { get; private set; }
    // 帳戶類型
    public string accountType { get; private set; }
    // 收退銀員
    public string cashierIdentification { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _transactionReference;
        private string _currency;
        private string _accountReference;
        private string _accountType;
        private string _cashierIdentification;
        /// <summary>
        /// Currency and account type are kept both as text and as typed values in separate fields;
        /// the overloads below pick one field by argument type and never fill the other.
        /// </summary>
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;

        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder accountReference(string accountReference) { _accountReference = accountReference; return this; }
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }

        /// <summary>
        /// No field is required or checked, so Build on a fresh builder yields null strings and
        /// zero-valued enums.
        /// </summary>
        public BalanceInquiryParam Build()
        {
            return new BalanceInquiryParam
            {
                transactionReference = _transactionReference,
                currency = _currency,
                accountReference = _accountReference,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
            };
        }
    }
}
}
