/*
 * Holds the identifiers for a reconciliation request, all as plain strings: a transaction
 * reference, the reconciliation type, the acquirer, poi and merchant identifiers, and the merchant
 * name. The nested Builder gathers the values, with setters that each store one string and return
 * the builder, and Build copies them into a new object for
 * FinancialService.NewReconciliationExchange. Unlike the payment parameters, it carries no amount,
 * currency or typed value.
 */
using System;

namespace FinancialServiceDll
{
    /// <summary>
    /// Properties have private setters, so after Build the object is read-only to callers; only the
    /// nested Builder assigns them.
    /// </summary>
    public class ReconciliationParam
    {
        public String transactionReference { get; private set; }
        public String reconciliationType { get; private set; }
        public String acquirerIdentification { get; private set; }
        public String poiReconciliationIdentification { get; private set; }
        public String merchantIdentification { get; private set; }
        public String merchantIdentificationName { get; private set; }


        /// <summary>
        /// poiIdentificationId is separate from poiReconciliationIdentification; each has its own
        /// setter, and neither is derived from the other.
        /// </summary>
        public String poiIdentificationId { get; private set; }


        public static ReconciliationParam.Builder NewBuilder()
        {
            return new ReconciliationParam.Builder();
        }

        /// <summary>
        /// Setters chain in any order; a repeated call overwrites the earlier value, and unset
        /// fields stay null.
        /// </summary>
        public class Builder
        {
            private String _transactionReference;
            private String _reconciliationType;
            private String _acquirerIdentification;
            private String _poiReconciliationIdentification;
            private String _merchantIdentification;
            private String _merchantIdentificationName;


            private String _poiIdentificationId;

      


            public Builder transactionReference(String transactionReference)
            {
                this._transactionReference = transactionReference;
                return this;
            }
            public Builder reconciliationType(String reconciliationType)
            {
                this._reconciliationType = reconciliationType;
                return this;
            }
            public Builder acquirerIdentification(String acquirerIdentification)
            {
                this._acquirerIdentification = acquirerIdentification;
                return this;
            }
            public Builder poiReconciliationIdentification(String poiReconciliationIdentification)
            {
                this._poiReconciliationIdentification = poiReconciliationIdentification;
                return this;
            }
            public Builder merchantIdentification(String merchantIdentification)
            {
                this._merchantIdentification = merchantIdentification;
                return this;
            }
            public Builder merchantIdentificationName(String merchantIdentificationName)
            {
                this._merchantIdentificationName = merchantIdentificationName;
                return this;
            }
            public Builder poiIdentificationId(String poiIdentificationId)
            {
                this._poiIdentificationId = poiIdentificationId;
                return this;
            }



            /// <summary>
            /// Creates a new object on each call by copying all seven fields; nothing is required
            /// or validated, so an empty builder yields all-null values.
            /// </summary>
            public ReconciliationParam Build()
            {
                return new ReconciliationParam
                {
                    transactionReference=_transactionReference, reconciliationType=_reconciliationType,
                 acquirerIdentification=_acquirerIdentification, poiReconciliationIdentification=_poiReconciliationIdentification,
                    merchantIdentification=_merchantIdentification, merchantIdentificationName=_merchantIdentificationName,
                    poiIdentificationId=_poiIdentificationId
            };
            }
        }


    }
}
