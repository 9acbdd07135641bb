/*
 * Creates a native print job from a PrintParam and runs it asynchronously. The constructor
 * forwards whichever of html, image and escCommand are non-empty. StartAsyncExchange returns the
 * exchange identifier or an empty string. Dispose, the finalizer or DestroyPrint release the
 * handle, each leaving IntPtr.Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class PrintExchange
    {
        private readonly PrintParam _param;

        public IntPtr intPtrPrint = new IntPtr();

        public PrintExchange(PrintParam param)
        {
            _param = param;
            intPtrPrint = DLLProgram.CreatePrint();

            // Any combination of the three contents may be sent. Null or empty ones are skipped
            // and setter results are ignored.
            if (_param.html != null && _param.html.Length > 0)
            {
                DLLProgram.Print_html(intPtrPrint, _param.html);
            }

            if (_param.image != null && _param.image.Length > 0)
            {
                DLLProgram.Print_image(intPtrPrint, _param.image);
            }

            if (_param.escCommand != null && _param.escCommand.Length > 0)
            {
                DLLProgram.Print_escCommand(intPtrPrint, _param.escCommand);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is unused. The flag and the zero check keep the native destroy to at most one
        /// call on this path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrPrint != IntPtr.Zero)
                {
                    DLLProgram.DestroyPrint(intPtrPrint);
                    intPtrPrint = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        private bool disposed;

        ~PrintExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Bypasses the disposed flag. Dispose afterwards only marks the object disposed.
        /// </summary>
        public void DestroyPrint()
        {
            DLLProgram.DestroyPrint(intPtrPrint);
            intPtrPrint = IntPtr.Zero;
        }
        /// <summary>
        /// Starts the print exchange, then reads its identifier into a 256-capacity builder. An
        /// exception from either native call is caught and "" is returned.
        /// </summary>
        public string StartAsyncExchange(ST_Print_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder printExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.Print_startAsyncExchange(intPtrPrint, callbacks);

                // exchange identification
                DLLProgram.Print_exchangeIdentification(intPtrPrint, printExchangeIdentification);

                if (printExchangeIdentification != null && printExchangeIdentification.Length > 0)
                {
                    exchangeId = printExchangeIdentification.ToString();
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
