/*
 * Asks for the status of an earlier message through native DLLProgram calls. The constructor
 * creates a handle and sends the fields of MessageStatusParam that are non-null with a Length
 * above zero, such as the original transaction and exchange references. StartAsyncExchange
 * launches the request with callbacks and returns the new exchange identifier. The handle is the
 * only state shared by the members. Dispose, the finalizer or DestroyMessageStatus release it and
 * zero it.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class MessageStatusExchange
    {
        /// <summary>
        /// Needed only while the constructor copies values onto the handle.
        /// </summary>
        private readonly MessageStatusParam _param;
        public IntPtr intPtrMessageStatus = IntPtr.Zero;
        private bool disposed = false;

        public MessageStatusExchange(MessageStatusParam param)
        {
            _param = param;
            // Assigned before the first field is read, so Dispose or the finalizer can release it
            // if a later step throws.
            intPtrMessageStatus = DLLProgram.CreateMessageStatus();

            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.MessageStatus_transactionReference(intPtrMessageStatus, _param.transactionReference);
            }
            if (_param.orgTransactionReference != null && _param.orgTransactionReference.Length > 0)
            {
                DLLProgram.MessageStatus_orgTransactionReference(intPtrMessageStatus, _param.orgTransactionReference);
            }
            // The original exchange identifier can be a value that StartAsyncExchange returned for
            // an earlier exchange.
            if (_param.orgExchangeIdentification != null && _param.orgExchangeIdentification.Length > 0)
            {
                DLLProgram.MessageStatus_orgExchangeIdentification(intPtrMessageStatus, _param.orgExchangeIdentification);
            }
            if (_param.initiatingPartyIdentification != null && _param.initiatingPartyIdentification.Length > 0)
            {
                DLLProgram.MessageStatus_initiatingPartyIdentification(intPtrMessageStatus, _param.initiatingPartyIdentification);
            }
            // Null and zero-length values skip their setter, so the native side receives only the
            // fields that were given.
            if (_param.receiptReprintFlag != null && _param.receiptReprintFlag.Length > 0)
            {
                DLLProgram.MessageStatus_receiptReprintFlag(intPtrMessageStatus, _param.receiptReprintFlag);
            }
            if (_param.documentQualifier != null && _param.documentQualifier.Length > 0)
            {
                DLLProgram.MessageStatus_documentQualifier(intPtrMessageStatus, _param.documentQualifier);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument is ignored; the flag and the zero check each prevent a second
        /// native destroy.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrMessageStatus != IntPtr.Zero)
                {
                    DLLProgram.DestroyMessageStatus(intPtrMessageStatus);
                    intPtrMessageStatus = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~MessageStatusExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Destroys without checking the handle or setting disposed; the zeroed field makes a later
        /// Dispose do nothing natively.
        /// </summary>
        public void DestroyMessageStatus()
        {
            DLLProgram.DestroyMessageStatus(intPtrMessageStatus);
            intPtrMessageStatus = IntPtr.Zero;
        }

        /// <summary>
        /// Returns "" when no identifier is written or either native call throws, so callers check
        /// for empty instead of catching.
        /// </summary>
        public string StartAsyncExchange(ST_MessageStatus_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.MessageStatus_startAsyncExchange(intPtrMessageStatus, callbacks);
                DLLProgram.MessageStatus_exchangeIdentification(intPtrMessageStatus, sbExchangeId);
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
