/*
 * Carries the inputs for a pre-authorisation: amounts and references as strings, optional card
 * data (pan, track1 to track3, expiredDateTime, cvv2) or a tokenIdentification, and typed
 * currency, account and transaction values. It is filled through the nested Builder: NewBuilder
 * gives an empty builder, each setter stores one value and returns the builder, and Build copies
 * all stored values into a new PreAuthParam whose properties can't be set from outside. No value
 * is parsed, checked or combined, and nothing in this class chooses between the card fields and
 * the token; FinancialService.NewPreAuthExchange takes the result.
 */
using System;

namespace FinancialServiceDll
{
    /// <summary>
    /// Private setters let only code inside the class, including the nested Builder, assign these
    /// values; after Build the object can only be read.
    /// </summary>
    public class PreAuthParam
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
        public String cashback { get; private set; }

        /// <summary>
        /// Card data is held as plain strings exactly as given, with no format, length or expiry
        /// check; any, all or none of these may be set.
        /// </summary>
        public String pan { get; private set; }
        public String track1 { get; private set; }
        public String track2 { get; private set; }
        public String track3 { get; private set; }
        public String expiredDateTime { get; private set; }
        public String cvv2 { get; private set; }

        public String tokenIdentification { get; private set; }

        /// <summary>
        /// Typed counterparts of currency, accountType and transactionType; each pair is stored
        /// independently and may disagree, since neither is derived from the other.
        /// </summary>
        public ISO4217ActiveCurrency Ccy { get; private set; }

        public AccountType AcctTp { get; private set; }

        public TransactionType TxTp { get; private set; }

        /// <summary>
        /// addSaleItem and addValAddedTaxItem each hold a single string; setting either again
        /// replaces the value rather than appending to it.
        /// </summary>
        public String addSaleItem { get; private set; }

        public String addValAddedTaxItem { get; private set; }

        /// <summary>
        /// Returns a fresh builder on each call, so values pending in one builder never leak into
        /// another.
        /// </summary>
        public static PreAuthParam.Builder NewBuilder()
        {
            return new PreAuthParam.Builder();
        }


        /// <summary>
        /// Setters may be chained in any order and repeated; the last call for a field wins, and
        /// passing null resets it.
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
            private String _cashback;

            private String _pan;
            private String _track1;
            private String _track2;
            private String _track3;
            private String _expiredDateTime;
            private String _cvv2;

            private String _tokenIdentification;

            /// <summary>
            /// Left unset, these three keep their type's default value, which Build copies as is.
            /// </summary>
            private ISO4217ActiveCurrency _Ccy;

            private AccountType _AcctTp;

            private TransactionType _TxTp;

            private String _addSaleItem;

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
            /// <summary>
            /// cashback sits beside totalAmount with no link between them: nothing here adds,
            /// subtracts or compares the two strings.
            /// </summary>
            public Builder cashback(String cashback)
            {
                this._cashback = cashback;
                return this;
            }
            public Builder pan(String pan)
            {
                this._pan = pan;
                return this;
            }
            public Builder track1(String track1)
            {
                this._track1 = track1;
                return this;
            }
            public Builder track2(String track2)
            {
                this._track2 = track2;
                return this;
            }
            public Builder track3(String track3)
            {
                this._track3 = track3;
                return this;
            }
            public Builder expiredDateTime(String expiredDateTime)
            {
                this._expiredDateTime = expiredDateTime;
                return this;
            }
            public Builder cvv2(String cvv2)
            {
                this._cvv2 = cvv2;
                return this;
            }
            public Builder tokenIdentification(String tokenIdentification)
            {
                this._tokenIdentification = tokenIdentification;
                return this;
            }

            /// <summary>
            /// Overload chosen by argument type: an ISO4217ActiveCurrency goes to _Ccy while a
            /// string goes to _currency, so both currency setters can be used on one builder.
            /// </summary>
            public Builder currency(ISO4217ActiveCurrency Ccy)
            {
                this._Ccy = Ccy;
                return this;
            }


            /// <summary>
            /// AccountType overload of accountType; fills _AcctTp and leaves the string
            /// _accountType as it was.
            /// </summary>
            public Builder accountType(AccountType AcctTp)
            {
                this._AcctTp = AcctTp;
                return this;
            }

            /// <summary>
            /// TransactionType overload; fills _TxTp, separate from the string stored by the other
            /// transactionType setter.
            /// </summary>
            public Builder transactionType(TransactionType TxTp)
            {
                this._TxTp = TxTp;
                return this;
            }

            /// <summary>
            /// Replaces any earlier sale item; only the value from the last call reaches Build.
            /// </summary>
            public Builder addSaleItem(String addSaleItem)
            {
                this._addSaleItem = addSaleItem;
                return this;
            }

            public Builder addValAddedTaxItem(String addValAddedTaxItem)
            {
                this._addValAddedTaxItem = addValAddedTaxItem;
                return this;
            }



            /// <summary>
            /// Makes a new PreAuthParam on each call by copying all 25 builder fields to the
            /// properties of the same name. No field is required, and the builder can keep being
            /// changed and built again without affecting objects already returned.
            /// </summary>
            public PreAuthParam Build()
            {
                return new PreAuthParam { totalAmount = _totalAmount, transactionReference = _transactionReference,
                    currency = _currency, gratuity = _gratuity, transactionType = _transactionType, 
                orgTransactionReference = _orgTransactionReference, orgTransactionDateTime = _orgTransactionDateTime,
                    reversalReason = _reversalReason,
                additionalService = _additionalService,accountType = _accountType, cashierIdentification = _cashierIdentification,
                valueAddedTax = _valueAddedTax, cashback = _cashback, pan=_pan, track1=_track1, track2=_track2, track3=_track3,
                    expiredDateTime=_expiredDateTime,
                cvv2=_cvv2, tokenIdentification=_tokenIdentification, Ccy=_Ccy, AcctTp=_AcctTp, TxTp=_TxTp, addSaleItem=_addSaleItem,addValAddedTaxItem=_addValAddedTaxItem};
            }


        }


    }
}
