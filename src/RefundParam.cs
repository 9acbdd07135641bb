/*
 * Holds the inputs for a refund, including references to an earlier transaction
 * (orgTransactionReference, orgTransactionDateTime, orgIssuerReferenceData) alongside the new
 * amount, currency and cashier data. A caller takes a builder from NewBuilder, chains setters that
 * each store one value and return the builder, and calls Build to copy everything into a new
 * RefundParam, which FinancialService.NewRefundExchange accepts. No value is parsed or checked
 * here, so amounts, dates and flags stay strings exactly as supplied.
 */
using System;

namespace FinancialServiceDll
{
    /// <summary>
    /// All setters are private, so only this class and its nested Builder can assign values;
    /// callers see a read-only object.
    /// </summary>
    public class RefundParam
    {
        public String totalAmount { get; private set; }
        public String transactionReference { get; private set; }
        public String currency { get; private set; }
        public String gratuity { get; private set; }
        public String transactionType { get; private set; }
        public String orgTransactionReference { get; private set; }
        public String orgTransactionDateTime { get; private set; }
        public String reversalReason { get; private set; }

        public String accountType { get; private set; }
        public String cashierIdentification { get; private set; }
        public String orgIssuerReferenceData { get; private set; }
        /// <summary>
        /// isFullReversal is a string, not a bool: whatever text the caller passes is kept
        /// verbatim, and it stays null when never set.
        /// </summary>
        public String isFullReversal { get; private set; }
        public String invoiceNumber { get; private set; }

        /// <summary>
        /// Typed counterparts of currency, accountType and transactionType, stored independently of
        /// the strings; both halves of a pair may be set, and nothing makes them agree.
        /// </summary>
        public ISO4217ActiveCurrency Ccy { get; private set; }

        public AccountType AcctTp { get; private set; }

        public TransactionType TxTp { get; private set; }

        public String addValAddedTaxItem { get; private set; }

        public static RefundParam.Builder NewBuilder()
        {
            return new RefundParam.Builder();
        }


        /// <summary>
        /// Each setter assigns one field and returns this for chaining; calling it twice keeps the
        /// last value, and fields never set stay null or at their default.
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


            private String _accountType;
            private String _cashierIdentification;
            private String _orgIssuerReferenceData;
            private String _isFullReversal;
            private String _invoiceNumber;

            private ISO4217ActiveCurrency _Ccy;

            private AccountType _AcctTp;

            private TransactionType _TxTp;

            private String _addValAddedTaxItem;


            /// <summary>
            /// totalAmount and gratuity are separate strings; nothing here sums or compares them.
            /// </summary>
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
            public Builder orgIssuerReferenceData(String orgIssuerReferenceData)
            {
                this._orgIssuerReferenceData = orgIssuerReferenceData;
                return this;
            }
            /// <summary>
            /// Stores the flag text as given; no conversion to true or false happens here.
            /// </summary>
            public Builder isFullReversal(String isFullReversal)
            {
                this._isFullReversal = isFullReversal;
                return this;
            }
            public Builder invoiceNumber(String invoiceNumber)
            {
                this._invoiceNumber = invoiceNumber;
                return this;
            }

            /// <summary>
            /// Picked over the string currency setter by argument type; it fills _Ccy and leaves
            /// _currency alone.
            /// </summary>
            public Builder currency(ISO4217ActiveCurrency Ccy)
            {
                this._Ccy = Ccy;
                return this;
            }


            /// <summary>
            /// AccountType overload; only _AcctTp changes.
            /// </summary>
            public Builder accountType(AccountType AcctTp)
            {
                this._AcctTp = AcctTp;
                return this;
            }

            /// <summary>
            /// TransactionType overload; only _TxTp changes, and the string _transactionType stays
            /// as set.
            /// </summary>
            public Builder transactionType(TransactionType TxTp)
            {
                this._TxTp = TxTp;
                return this;
            }


            /// <summary>
            /// Replaces rather than adds to any earlier item; only the last value reaches Build.
            /// </summary>
            public Builder addValAddedTaxItem(String addValAddedTaxItem)
            {
                this._addValAddedTaxItem = addValAddedTaxItem;
                return this;
            }

         

            /// <summary>
            /// Copies all 17 builder fields into a new RefundParam on every call; the builder stays
            /// usable, and changing it afterwards doesn't affect objects already built.
            /// </summary>
            public RefundParam Build()
            {
                return new RefundParam
                {
                    totalAmount = _totalAmount,
                    transactionReference = _transactionReference, currency = _currency, gratuity = _gratuity,
                    transactionType = _transactionType,orgTransactionReference = _orgTransactionReference,
                    orgTransactionDateTime = _orgTransactionDateTime, reversalReason = _reversalReason,
                    accountType = _accountType, cashierIdentification = _cashierIdentification, orgIssuerReferenceData = _orgIssuerReferenceData,
                    isFullReversal = _isFullReversal, invoiceNumber = _invoiceNumber,
                    Ccy = _Ccy,
                    AcctTp = _AcctTp,
                    TxTp = _TxTp,
                    addValAddedTaxItem = _addValAddedTaxItem
                };
            }
        }
    }
}
