/*
 * Sends a display request through native DLLProgram calls. The constructor creates a handle and
 * sends each DisplayParam field (format, content, destination, minimum time, response flag) that
 * is non-null with a Length above zero. StartAsyncExchange starts the exchange with callbacks and
 * reads back its identifier. All members share the handle, which Dispose, the finalizer or
 * DestroyDisplay release and set to zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class DisplayExchange
    {
        /// <summary>
        /// Read only in the constructor.
        /// </summary>
        private readonly DisplayParam _param;
        public IntPtr intPtrDisplay = IntPtr.Zero;
        private bool disposed = false;

        public DisplayExchange(DisplayParam param)
        {
            _param = param;
            // Held in the field before the setters run, so it can still be released if one of them
            // throws.
            intPtrDisplay = DLLProgram.CreateDisplay();

            // Null or zero-length values are skipped, so only the fields the caller filled reach
            // the native side.
            if (_param.format != null && _param.format.Length > 0)
            {
                DLLProgram.Display_format(intPtrDisplay, _param.format);
            }
            if (_param.messageContent != null && _param.messageContent.Length > 0)
            {
                DLLProgram.Display_messageContent(intPtrDisplay, _param.messageContent);
            }
            if (_param.messageDestination != null && _param.messageDestination.Length > 0)
            {
                DLLProgram.Display_messageDestination(intPtrDisplay, _param.messageDestination);
            }
            if (_param.minimumDisplayTime != null && _param.minimumDisplayTime.Length > 0)
            {
                DLLProgram.Display_minimumDisplayTime(intPtrDisplay, _param.minimumDisplayTime);
            }
            if (_param.responseRequiredFlag != null && _param.responseRequiredFlag.Length > 0)
            {
                DLLProgram.Display_responseRequiredFlag(intPtrDisplay, _param.responseRequiredFlag);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the handle once; a zero handle or a set disposed flag makes this do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrDisplay != IntPtr.Zero)
                {
                    DLLProgram.DestroyDisplay(intPtrDisplay);
                    intPtrDisplay = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~DisplayExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Leaves disposed false; Dispose then sees a zero handle and makes no second native call.
        /// </summary>
        public void DestroyDisplay()
        {
            DLLProgram.DestroyDisplay(intPtrDisplay);
            intPtrDisplay = IntPtr.Zero;
        }

        /// <summary>
        /// Reads the identifier only after the start call returns; "" means none was written or a
        /// call threw.
        /// </summary>
        public string StartAsyncExchange(ST_Display_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.Display_startAsyncExchange(intPtrDisplay, callbacks);
                DLLProgram.Display_exchangeIdentification(intPtrDisplay, sbExchangeId);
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
