/*
 * Builds and runs an authorization adjustment through native calls in DLLProgram. The constructor
 * creates a handle, then sends each optional field of AuthorizationAjustmentParam that is non-null
 * with a Length above zero. After those it sends the numeric Ccy, AcctTp, TxTp and AmtQlfr codes
 * when each is zero or more. StartAsyncExchange starts the exchange with the caller's callbacks
 * and returns the identifier the native side assigns. Every member shares the one handle, which
 * Dispose, the finalizer or DestroyAuthAdjustment release and then set to zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class AuthAdjustmentExchange
    {
        /// <summary>
        /// Read only by the constructor; after construction the native handle carries the values.
        /// </summary>
        private readonly AuthorizationAjustmentParam _param;
        public IntPtr intPtrAuthAdjustment = IntPtr.Zero;
        /// <summary>
        /// Makes Dispose run its body once, so a second Dispose call, or the finalizer after an
        /// explicit one, does nothing.
        /// </summary>
        private bool disposed = false;

        public AuthAdjustmentExchange(AuthorizationAjustmentParam param)
        {
            _param = param;
            // The handle is assigned before the first parameter is read, so it is already in the
            // field for Dispose or the finalizer if a later setter throws.
            intPtrAuthAdjustment = DLLProgram.CreateAuthorizationAdjustment();

            // Null and zero-length values both skip their setter, so the native side receives only
            // the fields the caller filled in.
            if (_param.totalAmount != null && _param.totalAmount.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_totalAmount(intPtrAuthAdjustment, _param.totalAmount);
            }
            if (_param.requestedAmount != null && _param.requestedAmount.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_requestedAmount(intPtrAuthAdjustment, _param.requestedAmount);
            }
            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_transactionReference(intPtrAuthAdjustment, _param.transactionReference);
            }
            if (_param.currency != null && _param.currency.Length > 0)
            {
                // Currency may come both as this field and as the numeric Ccy code; when both are
                // given, both setters run and the Ccy one runs later.
                DLLProgram.AuthorizationAdjustment_currencyByString(intPtrAuthAdjustment, _param.currency);
            }
            if (_param.gratuity != null && _param.gratuity.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_gratuity(intPtrAuthAdjustment, _param.gratuity);
            }
            if (_param.transactionType != null && _param.transactionType.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_transactionTypeByString(intPtrAuthAdjustment, _param.transactionType);
            }
            if (_param.orgTransactionReference != null && _param.orgTransactionReference.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_orgTransactionReference(intPtrAuthAdjustment, _param.orgTransactionReference);
            }
            if (_param.orgTransactionDateTime != null && _param.orgTransactionDateTime.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_orgTransactionDateTime(intPtrAuthAdjustment, _param.orgTransactionDateTime);
            }
            if (_param.reversalReason != null && _param.reversalReason.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_reversalReason(intPtrAuthAdjustment, _param.reversalReason);
            }
            if (_param.orgIssuerReferenceData != null && _param.orgIssuerReferenceData.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_orgIssuerReferenceData(intPtrAuthAdjustment, _param.orgIssuerReferenceData);
            }
            if (_param.accountType != null && _param.accountType.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_accountTypeByString(intPtrAuthAdjustment, _param.accountType);
            }
            if (_param.cashierIdentification != null && _param.cashierIdentification.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_cashierIdentification(intPtrAuthAdjustment, _param.cashierIdentification);
            }
            if (_param.valueAddedTax != null && _param.valueAddedTax.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_valueAddedTax(intPtrAuthAdjustment, _param.valueAddedTax);
            }
            if (_param.amountQualifier != null && _param.amountQualifier.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_amountQualifierByString(intPtrAuthAdjustment, _param.amountQualifier);
            }
            if (_param.cumulativeAmount != null && _param.cumulativeAmount.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_cumulativeAmount(intPtrAuthAdjustment, _param.cumulativeAmount);
            }
            if (_param.invoiceNumber != null && _param.invoiceNumber.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_invoiceNumber(intPtrAuthAdjustment, _param.invoiceNumber);
            }
            if (_param.tokenIdentification != null && _param.tokenIdentification.Length > 0)
            {
                DLLProgram.AuthorizationAdjustment_tokenIdentification(intPtrAuthAdjustment, _param.tokenIdentification);
            }
            // A negative code means "not set": Ccy = -1 skips this call, while Ccy = 0 is still
            // sent.
            if (_param.Ccy >= 0)
            {
                DLLProgram.AuthorizationAdjustment_currency(intPtrAuthAdjustment, _param.Ccy);
            }
            if (_param.AcctTp >= 0)
            {
                DLLProgram.AuthorizationAdjustment_accountType(intPtrAuthAdjustment, _param.AcctTp);
            }
            if (_param.TxTp >= 0)
            {
                DLLProgram.AuthorizationAdjustment_transactionType(intPtrAuthAdjustment, _param.TxTp);
            }
            // AmtQlfr pairs with the amountQualifier field set earlier and follows the same
            // later-call, negative-skip rule.
            if (_param.AmtQlfr >= 0)
            {
                DLLProgram.AuthorizationAdjustment_amountQualifier(intPtrAuthAdjustment, _param.AmtQlfr);
            }
        }

        /// <summary>
        /// Suppressing finalization afterwards stops the finalizer from repeating this work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not read, so an explicit call and a finalizer call release the
        /// handle in the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // A zero handle, for example after DestroyAuthAdjustment, skips the native
                // destroy.
                if (intPtrAuthAdjustment != IntPtr.Zero)
                {
                    DLLProgram.DestroyAuthorizationAdjustment(intPtrAuthAdjustment);
                    intPtrAuthAdjustment = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Releases the handle for instances that were never disposed.
        /// </summary>
        ~AuthAdjustmentExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Calls the native destroy even when the handle is already zero and leaves disposed false;
        /// the zeroed field keeps Dispose from destroying it again.
        /// </summary>
        public void DestroyAuthAdjustment()
        {
            DLLProgram.DestroyAuthorizationAdjustment(intPtrAuthAdjustment);
            intPtrAuthAdjustment = IntPtr.Zero;
        }

        public string StartAsyncExchange(ST_AuthorizationAdjustment_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                // The marshaller sizes the buffer for the native call from the builder's capacity
                // of 256.
                StringBuilder sbExchangeId = new StringBuilder(256);
                // The identifier is read only after the start call returns, so it reflects the
                // exchange just launched.
                DLLProgram.AuthorizationAdjustment_startAsyncExchange(intPtrAuthAdjustment, callbacks);
                DLLProgram.AuthorizationAdjustment_exchangeIdentification(intPtrAuthAdjustment, sbExchangeId);
                if (sbExchangeId != null && sbExchangeId.Length > 0)
                {
                    exchangeId = sbExchangeId.ToString();
                }
                return exchangeId;
            }
            catch (Exception)
            {
                // Both a thrown exception and an empty identifier give "", so the result alone
                // cannot tell those two cases apart.
                return exchangeId;
            }
        }
    }
}
