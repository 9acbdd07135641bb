/*
 * Holds the inputs for a pre-authorisation completion as properties that outside code can read but
 * not change, filled in through a nested fluent builder. A caller gets a builder from NewBuilder,
 * chains setters in any order, each storing one value and returning the same builder, then calls
 * Build, which copies every stored value into a new object. Nothing is validated or converted:
 * amounts, dates and references stay strings exactly as supplied, and unset values stay null or at
 * their type's default. FinancialService.NewPreAuthCompletionExchange takes the result.
 */
using System;

namespace FinancialServiceDll
{
    /// <summary>
    /// Property setters are private, so outside code can read but not change values; the nested
    /// Builder can set them because a nested type may access the enclosing type's private members.
    /// </summary>
    public class PreAuthCompletionParam
    {
        public String totalAmount { get; private set; }
        public String transactionReference { get; private set; }
        public String currency { get; private set; }
        public String gratuity { get; private set; }
        public String transactionType { get; private set; }
        public String orgTransactionReference { get; private set; }
        public String orgTransactionDateTime { get; private set; }
        public String reversalReason { get; private set; }
        public String additionalService { get; private set; }
        public String accountType { get; private set; }
        public String cashierIdentification { get; private set; }
        public String valueAddedTax { get; private set; }
        public String orgIssuerReferenceData { get; private set; }
        public String invoiceNumber { get; private set; }
        public String tokenIdentification { get; private set; }

        /// <summary>
        /// Ccy, AcctTp and TxTp are typed counterparts of the string currency, accountType and
        /// transactionType; each pair is stored independently, neither overrides the other, and
        /// nothing here checks that they agree.
        /// </summary>
        public ISO4217ActiveCurrency Ccy { get; private set; }

        public AccountType AcctTp { get; private set; }

        public TransactionType TxTp { get; private set; }

        public String addValAddedTaxItem { get; private set; }


        /// <summary>
        /// Each call returns a fresh builder with every field unset, so separate builds never share
        /// pending values.
        /// </summary>
        public static PreAuthCompletionParam.Builder NewBuilder()
        {
            return new PreAuthCompletionParam.Builder();
        }


        /// <summary>
        /// Setters return this so calls chain; calling a setter twice keeps only the last value,
        /// and a null argument simply sets that field back to null.
        /// </summary>
        public class Builder
        {
            private String _totalAmount;
            private String _transactionReference;
            private String _currency;
            private String _gratuity;
            private String _transactionType;
            private String _orgTransactionReference;
            private String _orgTransactionDateTime;
            private String _reversalReason;
            private String _additionalService;
            private String _accountType;
            private String _cashierIdentification;
            private String _valueAddedTax;
            private String _orgIssuerReferenceData;
            private String _invoiceNumber;
            private String _tokenIdentification;

            /// <summary>
            /// Fields with no setter call stay at their default value, which Build copies
            /// unchanged.
            /// </summary>
            private ISO4217ActiveCurrency _Ccy;

            private AccountType _AcctTp;

            private TransactionType _TxTp;

            private String _addValAddedTaxItem;


            public Builder totalAmount(String totalAmount)
            {
                this._totalAmount = totalAmount;
                return this;
            }

            public Builder transactionReference(String transactionReference)
            {
                this._transactionReference = transactionReference;
                return this;
            }

            public Builder currency(String currency)
            {
                this._currency = currency;
                return this;
            }

            public Builder gratuity(String gratuity)
            {
                this._gratuity = gratuity;
                return this;
            }

            public Builder transactionType(String transactionType)
            {
                this._transactionType = transactionType;
                return this;
            }
            public Builder orgTransactionReference(String orgTransactionReference)
            {
                this._orgTransactionReference = orgTransactionReference;
                return this;
            }
            public Builder orgTransactionDateTime(String orgTransactionDateTime)
            {
                this._orgTransactionDateTime = orgTransactionDateTime;
                return this;
            }
            public Builder reversalReason(String reversalReason)
            {
                this._reversalReason = reversalReason;
                return this;
            }
            public Builder additionalService(String additionalService)
            {
                this._additionalService = additionalService;
                return this;
            }
            public Builder accountType(String accountType)
            {
                this._accountType = accountType;
                return this;
            }
            public Builder cashierIdentification(String cashierIdentification)
            {
                this._cashierIdentification = cashierIdentification;
                return this;
            }
            public Builder valueAddedTax(String valueAddedTax)
            {
                this._valueAddedTax = valueAddedTax;
                return this;
            }
            public Builder orgIssuerReferenceData(String orgIssuerReferenceData)
            {
                this._orgIssuerReferenceData = orgIssuerReferenceData;
                return this;
            }
            public Builder invoiceNumber(String invoiceNumber)
            {
                this._invoiceNumber = invoiceNumber;
                return this;
            }
            public Builder tokenIdentification(String tokenIdentification)
            {
                this._tokenIdentification = tokenIdentification;
                return this;
            }

            /// <summary>
            /// Overload of the string currency setter, chosen by argument type: a string fills
            /// _currency and an ISO4217ActiveCurrency fills _Ccy, so calling both keeps both
            /// values.
            /// </summary>
            public Builder currency(ISO4217ActiveCurrency Ccy)
            {
                this._Ccy = Ccy;
                return this;
            }


            /// <summary>
            /// Same overload pattern as currency: the AccountType argument goes to _AcctTp, leaving
            /// the string _accountType untouched.
            /// </summary>
            public Builder accountType(AccountType AcctTp)
            {
                this._AcctTp = AcctTp;
                return this;
            }

            /// <summary>
            /// Sets _TxTp only; a string passed to transactionType goes to _transactionType
            /// instead.
            /// </summary>
            public Builder transactionType(TransactionType TxTp)
            {
                this._TxTp = TxTp;
                return this;
            }


            public Builder addValAddedTaxItem(String addValAddedTaxItem)
            {
                this._addValAddedTaxItem = addValAddedTaxItem;
                return this;
            }



            /// <summary>
            /// Builds a new object on every call by copying each builder field into the matching
            /// property. The builder stays usable, so calling Build again after more setters yields
            /// a second object, and later setter calls never alter one already built. No field is
            /// required, so Build on an empty builder gives an object whose strings are all null.
            /// </summary>
            public PreAuthCompletionParam Build()
            {
                return new PreAuthCompletionParam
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
                    orgIssuerReferenceData = _orgIssuerReferenceData,
                    invoiceNumber = _invoiceNumber,
                    tokenIdentification = _tokenIdentification,
                    Ccy = _Ccy,
                    AcctTp = _AcctTp,
                    TxTp = _TxTp,
                    addValAddedTaxItem = _addValAddedTaxItem
                };
            }
        }
    }
}
