/*
 * Sends a message through a native transmission exchange. The constructor creates the handle and
 * forwards the non-empty destination address, message and the two time limits from
 * TransmissionParam. StartAsyncExchange starts it with the caller's callbacks and returns the
 * exchange identifier, or "" when none is written or a call throws. Dispose, the finalizer or
 * DestroyTransmission release the handle, leaving IntPtr.Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class TransmissionExchange
    {
        private readonly TransmissionParam _param;

        public IntPtr intPtrTransmission = new IntPtr();

        public TransmissionExchange(TransmissionParam param)
        {
            _param = param;
            // Created before the setters, which all need this handle.
            intPtrTransmission = DLLProgram.CreateTransmission();

            // Null or empty fields are skipped, and setter results are not checked.
            if (_param.destinationAddress != null && _param.destinationAddress.Length > 0)
            {
                DLLProgram.Transmission_destinationAddress(intPtrTransmission, _param.destinationAddress);
            }

            // Time limits are strings, passed on without parsing, so their units and format are
            // whatever the native side expects.
            if (_param.maximumTransmissionTime != null && _param.maximumTransmissionTime.Length > 0)
            {
                DLLProgram.Transmission_maximumTransmissionTime(intPtrTransmission, _param.maximumTransmissionTime);
            }

            if (_param.messageToSend != null && _param.messageToSend.Length > 0)
            {
                DLLProgram.Transmission_messageToSend(intPtrTransmission, _param.messageToSend);
            }

            if (_param.maximumWaitingTime != null && _param.maximumWaitingTime.Length > 0)
            {
                DLLProgram.Transmission_maximumWaitingTime(intPtrTransmission, _param.maximumWaitingTime);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is unused. The flag and the zero check allow at most one native destroy
        /// through this path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrTransmission != IntPtr.Zero)
                {
                    DLLProgram.DestroyTransmission(intPtrTransmission);
                    intPtrTransmission = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        private bool disposed;

        ~TransmissionExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does not set disposed. Dispose afterwards sees IntPtr.Zero and skips the native call.
        /// </summary>
        public void DestroyTransmission()
        {
            DLLProgram.DestroyTransmission(intPtrTransmission);
            intPtrTransmission = IntPtr.Zero;
        }
        /// <summary>
        /// The start result is not checked. The identifier is read into a 256-capacity builder and
        /// returned, with "" for no identifier or a caught exception.
        /// </summary>
        public string StartAsyncExchange(ST_Transmission_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder transmissionExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.Transmission_startAsyncExchange(intPtrTransmission, callbacks);

                // exchange identification
                DLLProgram.Transmission_exchangeIdentification(intPtrTransmission, transmissionExchangeIdentification);

                if (transmissionExchangeIdentification != null && transmissionExchangeIdentification.Length > 0)
                {
                    exchangeId = transmissionExchangeIdentification.ToString();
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
