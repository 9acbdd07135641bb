/*
 * Wraps one native transmission object held by a pointer. The constructor has DLLProgram create
 * the object. Each setter passes the pointer and a string to the matching DLLProgram function and
 * returns that function's bool, and startAsyncExchange starts the exchange with a callback.
 * exchangeIdentification and targetSN write their answers into a StringBuilder the caller
 * supplies. Dispose, the finalizer and DestroyTransmission all release the native object and leave
 * the pointer at Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CTransmission
    {
        /// <summary>
        /// Public so code outside the class can pass the pointer straight to DLLProgram functions,
        /// as the tests do; Zero means there is no native object left to release.
        /// </summary>
        public IntPtr intPtrTransmission;
        /// <summary>
        /// Set once Dispose(bool) has run, so any later Dispose call does nothing.
        /// </summary>
        private bool disposed = false;
        public CTransmission()
        {
            this.intPtrTransmission = DLLProgram.CreateTransmission();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // The native object has already been released, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // After DestroyTransmission the pointer is Zero, so a later Dispose skips the
                // native release instead of freeing the object a second time.
                if (this.intPtrTransmission != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyTransmission(this.intPtrTransmission);
                    this.intPtrTransmission = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CTransmission()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the native object without marking the instance disposed; a Dispose afterwards
        /// finds the pointer at Zero and does nothing.
        /// </summary>
        public void DestroyTransmission()
        {
            DLLProgram.DestroyTransmission(this.intPtrTransmission);
            this.intPtrTransmission = System.IntPtr.Zero;
        }

        public bool destinationAddress(string strIn)
        {
            return DLLProgram.Transmission_destinationAddress(this.intPtrTransmission, strIn);
        }

        public bool maximumTransmissionTime(string strIn)
        {
            return DLLProgram.Transmission_maximumTransmissionTime(this.intPtrTransmission, strIn);
        }

        public bool messageToSend(string strIn)
        {
            return DLLProgram.Transmission_messageToSend(this.intPtrTransmission, strIn);
        }

        public bool maximumWaitingTime(string strIn)
        {
            return DLLProgram.Transmission_maximumWaitingTime(this.intPtrTransmission, strIn);
        }        
        public bool terminal(string strInSn)
        {
            return DLLProgram.Transmission_terminal(this.intPtrTransmission, strInSn);
        }


 
        /// <summary>
        /// This overload sends a service id together with a serial number; the overload below sends
        /// the service id alone.
        /// </summary>
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Transmission_serviceIdSNDestination(this.intPtrTransmission, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Transmission_serviceDestination(this.intPtrTransmission, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Transmission_terminalOnLan(this.intPtrTransmission, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Transmission_terminalOnUsb(this.intPtrTransmission, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Transmission_terminalOnUart(this.intPtrTransmission, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Transmission_terminalOnBluetooth(this.intPtrTransmission, strInBtMac);
        }

        public bool startAsyncExchange(ST_Transmission_Callback_Func func)
        {
            return DLLProgram.Transmission_startAsyncExchange(this.intPtrTransmission, func);
        }
        /// <summary>
        /// The answer is written into strOut, so the caller must pass in a StringBuilder with room
        /// for it.
        /// </summary>
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Transmission_exchangeIdentification(this.intPtrTransmission, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Transmission_targetSN(this.intPtrTransmission, strOut);
        }
    }
}
