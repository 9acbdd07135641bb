/*
 * Wraps one native print object, whose handle is created in the constructor and released by
 * Dispose, the finalizer or DestroyPrint. The content setters, the target selectors and the
 * exchange calls each pass the stored handle and their arguments to a matching DLLProgram function
 * and return its bool unchanged. No method checks whether the object has been released, so a call
 * made after release passes IntPtr.Zero to the native side.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CPrint
    {
        public IntPtr intPtrPrint;
        /// <summary>
        /// Set on the first Dispose pass, so a second Dispose or the later finalizer never destroys
        /// the native object twice.
        /// </summary>
        private bool disposed = false;
        public CPrint()
        {
            this.intPtrPrint = DLLProgram.CreatePrint();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (this.intPtrPrint != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyPrint(this.intPtrPrint);
                    this.intPtrPrint = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CPrint()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Destroys the native object without the Zero check or disposed flag that Dispose uses. It
        /// zeroes the handle, so a later Dispose or finalizer skips the native destroy call.
        /// </summary>
        public void DestroyPrint()
        {
            DLLProgram.DestroyPrint(this.intPtrPrint);
            this.intPtrPrint = System.IntPtr.Zero;
        }

        public bool html(string strIn)
        {
            return DLLProgram.Print_html(this.intPtrPrint, strIn);
        }

        public bool image(string strIn)
        {
            return DLLProgram.Print_image(this.intPtrPrint, strIn);
        }

        public bool escCommand(string strIn)
        {
            return DLLProgram.Print_escCommand(this.intPtrPrint, strIn);
        }

        public bool terminal(string strInSn)
        {
            return DLLProgram.Print_terminal(this.intPtrPrint, strInSn);
        }

        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Print_serviceIdSNDestination(this.intPtrPrint, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Print_serviceDestination(this.intPtrPrint, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Print_terminalOnLan(this.intPtrPrint, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Print_terminalOnUsb(this.intPtrPrint, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Print_terminalOnUart(this.intPtrPrint, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Print_terminalOnBluetooth(this.intPtrPrint, strInBtMac);
        }

        /// <summary>
        /// The wrapper keeps no reference to func, so the caller must keep the delegate alive for
        /// as long as the native side may call it.
        /// </summary>
        public bool startAsyncExchange(ST_Print_Callback_Func func)
        {
            return DLLProgram.Print_startAsyncExchange(this.intPtrPrint, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Print_exchangeIdentification(this.intPtrPrint, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Print_targetSN(this.intPtrPrint, strOut);
        }

    }
}
