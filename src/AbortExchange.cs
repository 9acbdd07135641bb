/*
 * Wraps one native abort request held by a handle from DLLProgram. The constructor creates the
 * handle and sends each parameter that is non-null with a Length above zero. StartAsyncExchange
 * starts the exchange and reads back its identifier. Dispose, the finalizer or DestroyAbort
 * release the handle and zero it, and zero is how every member tells that no handle is held.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class AbortExchange
    {
        private readonly AbortParam _param;
        /// <summary>
        /// Public so callers can hand the handle to other DLLProgram calls; zero means never
        /// created or already released.
        /// </summary>
        public IntPtr intPtrAbort = IntPtr.Zero;
        private bool disposed = false;

        public AbortExchange(AbortParam param)
        {
            _param = param;
            // The handle is stored before any parameter is read, so Dispose or the finalizer can
            // still release it if a later step throws.
            intPtrAbort = DLLProgram.CreateAbort();

            if (_param.orgExchangeIdentification != null && _param.orgExchangeIdentification.Length > 0)
            {
                DLLProgram.Abort_orgExchangeIdentification(intPtrAbort, _param.orgExchangeIdentification);
            }
            if (_param.abortReason != null && _param.abortReason.Length > 0)
            {
                DLLProgram.Abort_abortReason(intPtrAbort, _param.abortReason);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrAbort != IntPtr.Zero)
                {
                    DLLProgram.DestroyAbort(intPtrAbort);
                    intPtrAbort = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~AbortExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Destroys whatever handle is current without checking it or setting disposed; because the
        /// field is zeroed, a later Dispose skips the native call.
        /// </summary>
        public void DestroyAbort()
        {
            DLLProgram.DestroyAbort(intPtrAbort);
            intPtrAbort = IntPtr.Zero;
        }

        /// <summary>
        /// Returns the identifier the native side reports after starting, or "" when it reports
        /// nothing or either call throws.
        /// </summary>
        public string StartAsyncExchange(ST_Abort_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.Abort_startAsyncExchange(intPtrAbort, callbacks);
                DLLProgram.Abort_exchangeIdentification(intPtrAbort, sbExchangeId);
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
