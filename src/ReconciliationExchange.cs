/*
 * Creates and runs a native reconciliation exchange. The constructor makes the handle and forwards
 * each non-empty string from ReconciliationParam, covering reference, type, acquirer, POI and
 * merchant identifiers. Only string setters are used here; unlike the payment-style exchanges,
 * there are no enum setters. StartAsyncExchange starts it with the caller's callbacks and returns
 * the identifier text, or "" when there is none or a call throws. The handle is released through
 * Dispose, the finalizer or DestroyReconciliation.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class ReconciliationExchange
    {
        /// <summary>
        /// Used only during construction. Changes made to the param object afterwards are not
        /// forwarded.
        /// </summary>
        private readonly ReconciliationParam _param;

        public IntPtr intPtrReconciliation = new IntPtr();

        public ReconciliationExchange(ReconciliationParam param)
        {
            _param = param;
            // Every setter below needs this handle, so creation must come first.
            intPtrReconciliation = DLLProgram.CreateReconciliation();

            // Each field follows the same rule: null or empty is skipped, otherwise the string is
            // sent unchanged. The returned bool is ignored.
            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.Reconciliation_transactionReference(intPtrReconciliation, _param.transactionReference);
            }

            if (_param.reconciliationType != null && _param.reconciliationType.Length > 0)
            {
                DLLProgram.Reconciliation_reconciliationType(intPtrReconciliation, _param.reconciliationType);
            }

            if (_param.acquirerIdentification != null && _param.acquirerIdentification.Length > 0)
            {
                DLLProgram.Reconciliation_acquirerIdentification(intPtrReconciliation, _param.acquirerIdentification);
            }

            if (_param.poiReconciliationIdentification != null && _param.poiReconciliationIdentification.Length > 0)
            {
                DLLProgram.Reconciliation_poiReconciliationIdentification(intPtrReconciliation, _param.poiReconciliationIdentification);
            }

            if (_param.merchantIdentification != null && _param.merchantIdentification.Length > 0)
            {
                DLLProgram.Reconciliation_merchantIdentification(intPtrReconciliation, _param.merchantIdentification);
            }

            if (_param.merchantIdentificationName != null && _param.merchantIdentificationName.Length > 0)
            {
                DLLProgram.Reconciliation_merchantIdentificationName(intPtrReconciliation, _param.merchantIdentificationName);
            }

            if (_param.poiIdentificationId != null && _param.poiIdentificationId.Length > 0)
            {
                DLLProgram.Reconciliation_poiIdentificationId(intPtrReconciliation, _param.poiIdentificationId);
            }            
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing has no effect. The disposed flag and the zero check make the native destroy
        /// happen once on this path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrReconciliation != IntPtr.Zero)
                {
                    DLLProgram.DestroyReconciliation(intPtrReconciliation);
                    intPtrReconciliation = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        private bool disposed;

        /// <summary>
        /// Runs the native destroy from the finalizer thread if the object was never disposed.
        /// </summary>
        ~ReconciliationExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does not set disposed. A second call passes IntPtr.Zero to the native destroy.
        /// </summary>
        public void DestroyReconciliation()
        {
            DLLProgram.DestroyReconciliation(intPtrReconciliation);
            intPtrReconciliation = IntPtr.Zero;
        }
        /// <summary>
        /// Example: if the native side writes an identifier into the 256-capacity builder, its text
        /// is returned. If it writes nothing, Length is 0 and "" comes back, the same value
        /// returned when an exception is caught.
        /// </summary>
        public string StartAsyncExchange(ST_Reconciliation_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder reconciliationExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.Reconciliation_startAsyncExchange(intPtrReconciliation, callbacks);

                // exchange identification
                DLLProgram.Reconciliation_exchangeIdentification(intPtrReconciliation, reconciliationExchangeIdentification);

                // Checks Length, not capacity: the builder reports 256 capacity even when empty.
                if (reconciliationExchangeIdentification != null && reconciliationExchangeIdentification.Length > 0)
                {
                    exchangeId = reconciliationExchangeIdentification.ToString();
                }

                return exchangeId;
            }
            catch (Exception)
            {
                return exchangeId;
            }
        }
    }
}
