/*
 * Drives an NFC tag request through native DLLProgram calls. The constructor creates a handle and
 * sends maxWtgTm, messageContent and readCount from NFCTagParam when each is non-null with a
 * Length above zero. StartAsyncExchange starts it with callbacks and returns the identifier read
 * from the same handle. Dispose, the finalizer or DestroyNFCTag release the handle and zero it.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class NFCTagExchange
    {
        private readonly NFCTagParam _param;
        public IntPtr intPtrNFCTag = IntPtr.Zero;
        private bool disposed = false;

        public NFCTagExchange(NFCTagParam param)
        {
            _param = param;
            // Stored first, so cleanup can reach the handle even if a setter throws.
            intPtrNFCTag = DLLProgram.CreateNFCTag();

            // Null or zero-length values are not sent; the native setters run only for values the
            // caller supplied.
            if (_param.maxWtgTm != null && _param.maxWtgTm.Length > 0)
            {
                DLLProgram.NFCTag_maxWtgTm(intPtrNFCTag, _param.maxWtgTm);
            }
            if (_param.messageContent != null && _param.messageContent.Length > 0)
            {
                DLLProgram.NFCTag_messageContent(intPtrNFCTag, _param.messageContent);
            }
            if (_param.readCount != null && _param.readCount.Length > 0)
            {
                DLLProgram.NFCTag_readCount(intPtrNFCTag, _param.readCount);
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
                if (intPtrNFCTag != IntPtr.Zero)
                {
                    DLLProgram.DestroyNFCTag(intPtrNFCTag);
                    intPtrNFCTag = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~NFCTagExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Leaves disposed false, but the zero handle stops Dispose from destroying again.
        /// </summary>
        public void DestroyNFCTag()
        {
            DLLProgram.DestroyNFCTag(intPtrNFCTag);
            intPtrNFCTag = IntPtr.Zero;
        }

        /// <summary>
        /// Returns the native identifier, or "" if none was written or a call threw.
        /// </summary>
        public string StartAsyncExchange(ST_NFCTag_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.NFCTag_startAsyncExchange(intPtrNFCTag, callbacks);
                DLLProgram.NFCTag_exchangeIdentification(intPtrNFCTag, sbExchangeId);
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
