/*
 * Sends card details for authentication through native DLLProgram calls. It takes a
 * CardAcquisitionParam and copies each of its fields that is non-null with a Length above zero
 * onto a newly created handle. StartAsyncExchange launches the exchange with the caller's
 * callbacks and returns the identifier read back from the same handle. That handle is the only
 * shared state, and it is released and zeroed by Dispose, the finalizer or
 * DestroyCardAuthentication.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CardAuthenticationExchange
    {
        /// <summary>
        /// Only the constructor reads this; the other members work with the handle alone.
        /// </summary>
        private readonly CardAcquisitionParam _param;
        public IntPtr intPtrCardAuthentication = IntPtr.Zero;
        private bool disposed = false;

        public CardAuthenticationExchange(CardAcquisitionParam param)
        {
            _param = param;
            // Assigned before any field is read, so cleanup can still find it if a later step
            // throws.
            intPtrCardAuthentication = DLLProgram.CreateCardAuthentication();

            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.CardAuthentication_transactionReference(intPtrCardAuthentication, _param.transactionReference);
            }
            if (_param.cashierIdentification != null && _param.cashierIdentification.Length > 0)
            {
                DLLProgram.CardAuthentication_cashierIdentification(intPtrCardAuthentication, _param.cashierIdentification);
            }
            // Each card field is sent only when present; null and zero-length values leave its
            // setter uncalled.
            if (_param.pan != null && _param.pan.Length > 0)
            {
                DLLProgram.CardAuthentication_pan(intPtrCardAuthentication, _param.pan);
            }
            if (_param.expiredDateTime != null && _param.expiredDateTime.Length > 0)
            {
                DLLProgram.CardAuthentication_expiredDateTime(intPtrCardAuthentication, _param.expiredDateTime);
            }
            if (_param.cvv2 != null && _param.cvv2.Length > 0)
            {
                DLLProgram.CardAuthentication_cvv2(intPtrCardAuthentication, _param.cvv2);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag stops a repeat; the zero check skips the native call after
        /// DestroyCardAuthentication.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrCardAuthentication != IntPtr.Zero)
                {
                    DLLProgram.DestroyCardAuthentication(intPtrCardAuthentication);
                    intPtrCardAuthentication = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~CardAuthenticationExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does not set disposed, but the zeroed handle keeps Dispose from destroying it twice.
        /// </summary>
        public void DestroyCardAuthentication()
        {
            DLLProgram.DestroyCardAuthentication(intPtrCardAuthentication);
            intPtrCardAuthentication = IntPtr.Zero;
        }

        /// <summary>
        /// Returns "" when the native side writes no identifier or either native call throws.
        /// </summary>
        public string StartAsyncExchange(ST_CardAuthentication_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.CardAuthentication_startAsyncExchange(intPtrCardAuthentication, callbacks);
                DLLProgram.CardAuthentication_exchangeIdentification(intPtrCardAuthentication, sbExchangeId);
                if (sbExchangeId != null && sbExchangeId.Length > 0)
                {
                    exchangeId = sbExchangeId.ToString();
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
