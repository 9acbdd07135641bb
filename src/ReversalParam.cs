/*
 * Holds the inputs for a reversal: a reference to the transaction being reversed
 * (orgTransactionReference, orgTransactionDateTime, orgIssuerReferenceData), a reversalReason and
 * an isFullReversal flag, plus amount, tax, cashback and cashier details. Values arrive only
 * through the nested Builder, whose setters each store one value and return the builder so calls
 * chain, and Build copies them into a new ReversalParam for FinancialService.NewReversalExchange.
 * Everything except the three typed values is a string kept exactly as given, with no parsing or
 * validation.
 */
using System;

namespace FinancialServiceDll
{
    /// <summary>
    /// Private setters mean the object can't be changed after Build; only the nested Builder, as a
    /// nested type, can assign them.
    /// </summary>
    public class ReversalParam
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
        /// isFullReversal is free text, not a bool; this class never interprets it as true or
        /// false.
        /// </summary>
        public String isFullReversal { get; private set; }
        public String invoiceNumber { get; private set; }
        public String valueAddedTax { get; private set; }
        public String cashback { get; private set; }
        /// <summary>
        /// issuerReferenceData and orgIssuerReferenceData are two independent fields with their own
        /// setters; neither is filled from the other.
        /// </summary>
        public String issuerReferenceData { get; private set; }


        /// <summary>
        /// Typed counterparts of the string currency, accountType and transactionType; each is kept
        /// separately, so both halves of a pair may be set and may disagree.
        /// </summary>
        public ISO4217ActiveCurrency Ccy { get; private set; }

        public AccountType AcctTp { get; private set; }

        public TransactionType TxTp { get; private set; }

        public String addValAddedTaxItem { get; private set; }

        /// <summary>
        /// Returns a new empty builder each time, so callers that each call NewBuilder never share
        /// pending values.
        /// </summary>
        public static ReversalParam.Builder NewBuilder()
        {
            return new ReversalParam.Builder();
        }


        /// <summary>
        /// Setter calls may come in any order; a repeated call overwrites the earlier value, and a
        /// field never set stays null or at its type's default.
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
            private String _valueAddedTax;
            private String _cashback;
            private String _issuerReferenceData;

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
            /// Stores whatever flag text is passed, including null.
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
            public Builder valueAddedTax(String valueAddedTax)
            {
                this._valueAddedTax = valueAddedTax;
                return this;
            }
            /// <summary>
            /// cashback, valueAddedTax and totalAmount are independent strings; nothing here adds,
            /// subtracts or checks them against each other.
            /// </summary>
            public Builder cashback(String cashback)
            {
                this._cashback = cashback;
                return this;
            }
            public Builder issuerReferenceData(String issuerReferenceData)
            {
                this._issuerReferenceData = issuerReferenceData;
                return this;
            }

            /// <summary>
            /// Overload resolved by argument type: it sets _Ccy, while a string argument would set
            /// _currency instead.
            /// </summary>
            public Builder currency(ISO4217ActiveCurrency Ccy)
            {
                this._Ccy = Ccy;
                return this;
            }


            /// <summary>
            /// AccountType overload; _accountType from the string setter is unaffected.
            /// </summary>
            public Builder accountType(AccountType AcctTp)
            {
                this._AcctTp = AcctTp;
                return this;
            }

            /// <summary>
            /// TransactionType overload; sets _TxTp only.
            /// </summary>
            public Builder transactionType(TransactionType TxTp)
            {
                this._TxTp = TxTp;
                return this;
            }


            /// <summary>
            /// Each call replaces the stored item; there is one slot, not a list.
            /// </summary>
            public Builder addValAddedTaxItem(String addValAddedTaxItem)
            {
                this._addValAddedTaxItem = addValAddedTaxItem;
                return this;
            }



            /// <summary>
            /// Copies all 20 builder fields into a new ReversalParam per call; no field is
            /// required, and later builder changes leave already built objects untouched.
            /// </summary>
            public ReversalParam Build()
            {
                return new ReversalParam
                {
                    totalAmount = _totalAmount,
                    transactionReference = _transactionReference,
                    currency = _currency,
                    gratuity = _gratuity,
                    transactionType = _transactionType,
                    orgTransactionReference = _orgTransactionReference,
                    orgTransactionDateTime = _orgTransactionDateTime,
                    reversalReason = _reversalReason,
                    accountType = _accountType,
                    cashierIdentification = _cashierIdentification,
                    orgIssuerReferenceData = _orgIssuerReferenceData,
                    isFullReversal = _isFullReversal,
                    invoiceNumber = _invoiceNumber,
                    valueAddedTax = _valueAddedTax,
                    cashback = _cashback,
                    issuerReferenceData = _issuerReferenceData,
                    Ccy = _Ccy,
                    AcctTp = _AcctTp,
                    TxTp = _TxTp,
                    addValAddedTaxItem = _addValAddedTaxItem
                };
            }
        }
    }
}
