/*
 * Builds and starts a pre-authorization through native DLLProgram calls. The constructor creates a
 * handle and sends each PreAuthParam field that is non-null with a Length above zero, from amounts
 * and references to card data and a token. It then sends the numeric Ccy, AcctTp and TxTp codes
 * when each is zero or more. StartAsyncExchange starts the exchange with callbacks and reads back
 * its identifier. All members share the handle, which Dispose, the finalizer or DestroyPreAuth
 * release and then set to zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class PreAuthExchange
    {
        /// <summary>
        /// Read only by the constructor.
        /// </summary>
        private readonly PreAuthParam _param;
        public IntPtr intPtrPreAuth = IntPtr.Zero;
        private bool disposed = false;

        public PreAuthExchange(PreAuthParam param)
        {
            _param = param;
            // The handle goes into the field before any setter runs, so cleanup still finds it if
            // a setter throws.
            intPtrPreAuth = DLLProgram.CreatePreAuth();

            // Null and zero-length values are skipped, so only the fields the caller filled reach
            // the native handle.
            if (_param.totalAmount != null && _param.totalAmount.Length > 0)
            {
                DLLProgram.PreAuth_totalAmount(intPtrPreAuth, _param.totalAmount);
            }
            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.PreAuth_transactionReference(intPtrPreAuth, _param.transactionReference);
            }
            if (_param.currency != null && _param.currency.Length > 0)
            {
                // Currency can arrive as this field and as Ccy; when both are present, both are
                // sent and the Ccy call comes later.
                DLLProgram.PreAuth_currencyByString(intPtrPreAuth, _param.currency);
            }
            if (_param.gratuity != null && _param.gratuity.Length > 0)
            {
                DLLProgram.PreAuth_gratuity(intPtrPreAuth, _param.gratuity);
            }
            if (_param.transactionType != null && _param.transactionType.Length > 0)
            {
                DLLProgram.PreAuth_transactionTypeByString(intPtrPreAuth, _param.transactionType);
            }
            if (_param.orgTransactionReference != null && _param.orgTransactionReference.Length > 0)
            {
                DLLProgram.PreAuth_orgTransactionReference(intPtrPreAuth, _param.orgTransactionReference);
            }
            if (_param.orgTransactionDateTime != null && _param.orgTransactionDateTime.Length > 0)
            {
                DLLProgram.PreAuth_orgTransactionDateTime(intPtrPreAuth, _param.orgTransactionDateTime);
            }
            if (_param.reversalReason != null && _param.reversalReason.Length > 0)
            {
                DLLProgram.PreAuth_reversalReason(intPtrPreAuth, _param.reversalReason);
            }
            if (_param.additionalService != null && _param.additionalService.Length > 0)
            {
                DLLProgram.PreAuth_additionalService(intPtrPreAuth, _param.additionalService);
            }
            if (_param.accountType != null && _param.accountType.Length > 0)
            {
                DLLProgram.PreAuth_accountTypeByString(intPtrPreAuth, _param.accountType);
            }
            if (_param.cashierIdentification != null && _param.cashierIdentification.Length > 0)
            {
                DLLProgram.PreAuth_cashierIdentification(intPtrPreAuth, _param.cashierIdentification);
            }
            if (_param.cashback != null && _param.cashback.Length > 0)
            {
                DLLProgram.PreAuth_cashback(intPtrPreAuth, _param.cashback);
            }
            if (_param.pan != null && _param.pan.Length > 0)
            {
                DLLProgram.PreAuth_pan(intPtrPreAuth, _param.pan);
            }
            if (_param.track1 != null && _param.track1.Length > 0)
            {
                DLLProgram.PreAuth_track1(intPtrPreAuth, _param.track1);
            }
            if (_param.track2 != null && _param.track2.Length > 0)
            {
                DLLProgram.PreAuth_track2(intPtrPreAuth, _param.track2);
            }
            if (_param.track3 != null && _param.track3.Length > 0)
            {
                DLLProgram.PreAuth_track3(intPtrPreAuth, _param.track3);
            }
            if (_param.expiredDateTime != null && _param.expiredDateTime.Length > 0)
            {
                DLLProgram.PreAuth_expiredDateTime(intPtrPreAuth, _param.expiredDateTime);
            }
            if (_param.cvv2 != null && _param.cvv2.Length > 0)
            {
                DLLProgram.PreAuth_cvv2(intPtrPreAuth, _param.cvv2);
            }
            // The token is sent under the same presence rule as the card fields above it.
            if (_param.tokenIdentification != null && _param.tokenIdentification.Length > 0)
            {
                DLLProgram.PreAuth_tokenIdentification(intPtrPreAuth, _param.tokenIdentification);
            }
            // A negative code marks a field unset: AcctTp = -1 sends nothing, while AcctTp = 0 is
            // sent.
            if (_param.Ccy >= 0)
            {
                DLLProgram.PreAuth_currency(intPtrPreAuth, _param.Ccy);
            }
            if (_param.AcctTp >= 0)
            {
                DLLProgram.PreAuth_accountType(intPtrPreAuth, _param.AcctTp);
            }
            if (_param.TxTp >= 0)
            {
                DLLProgram.PreAuth_transactionType(intPtrPreAuth, _param.TxTp);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag limits this to one run, and the zero check skips the native destroy after
        /// DestroyPreAuth.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrPreAuth != IntPtr.Zero)
                {
                    DLLProgram.DestroyPreAuth(intPtrPreAuth);
                    intPtrPreAuth = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Fallback release for instances that were never disposed.
        /// </summary>
        ~PreAuthExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Leaves disposed false; the zeroed handle makes a later Dispose skip the native call.
        /// </summary>
        public void DestroyPreAuth()
        {
            DLLProgram.DestroyPreAuth(intPtrPreAuth);
            intPtrPreAuth = IntPtr.Zero;
        }

        public string StartAsyncExchange(ST_PreAuth_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                // The identifier is read only after the start call returns.
                DLLProgram.PreAuth_startAsyncExchange(intPtrPreAuth, callbacks);
                DLLProgram.PreAuth_exchangeIdentification(intPtrPreAuth, sbExchangeId);
                if (sbExchangeId != null && sbExchangeId.Length > 0)
                {
                    exchangeId = sbExchangeId.ToString();
                }
                return exchangeId;
            }
            catch (Exception)
            {
                // Any exception is swallowed, and the result is "", the same as when no identifier
                // was written.
                return exchangeId;
            }
        }
    }
}
