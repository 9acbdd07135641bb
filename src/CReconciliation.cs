/*
 * Holds one native reconciliation object for the wrapper's lifetime and forwards every call to a
 * same-named DLLProgram function with the stored handle. The members fall into identification
 * setters, target selectors (a serial number, a service id, or a LAN, USB, UART or Bluetooth
 * address) and exchange calls that start the exchange and read results into caller-supplied
 * StringBuilders. Each method returns the native bool unchanged and keeps no state beyond the
 * handle and the disposed flag.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CReconciliation
    {
        public IntPtr intPtrReconciliation;
        /// <summary>
        /// Becomes true on the first Dispose pass, which makes a repeated Dispose and the later
        /// finalizer no-ops.
        /// </summary>
        private bool disposed = false;
        public CReconciliation()
        {
            this.intPtrReconciliation = DLLProgram.CreateReconciliation();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing argument does not change what is released. The native handle is destroyed
        /// on both the explicit path and the finalizer path, then zeroed so the field never points
        /// at a freed object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (this.intPtrReconciliation != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyReconciliation(this.intPtrReconciliation);
                    this.intPtrReconciliation = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CReconciliation()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Skips the Zero check and the disposed flag. Because it zeroes the handle, a later
        /// Dispose or finalizer will not call DestroyReconciliation a second time.
        /// </summary>
        public void DestroyReconciliation()
        {
            DLLProgram.DestroyReconciliation(this.intPtrReconciliation);
            this.intPtrReconciliation = System.IntPtr.Zero;
        }

        public bool transactionReference(string strIn)
        {
            return DLLProgram.Reconciliation_transactionReference(this.intPtrReconciliation, strIn);
        }

        public bool reconciliationType(string strIn)
        {
            return DLLProgram.Reconciliation_reconciliationType(this.intPtrReconciliation, strIn);
        }

        public bool acquirerIdentification(string strIn)
        {
            return DLLProgram.Reconciliation_acquirerIdentification(this.intPtrReconciliation, strIn);
        }

        public bool poiReconciliationIdentification(string strIn)
        {
            return DLLProgram.Reconciliation_poiReconciliationIdentification(this.intPtrReconciliation, strIn);
        }

        public bool merchantIdentification(string strIn)
        {
            return DLLProgram.Reconciliation_merchantIdentification(this.intPtrReconciliation, strIn);
        }

        public bool merchantIdentificationName(string strIn)
        {
            return DLLProgram.Reconciliation_merchantIdentificationName(this.intPtrReconciliation, strIn);
        }
        public bool poiIdentificationId(string strIn)
        {
            return DLLProgram.Reconciliation_poiIdentificationId(this.intPtrReconciliation, strIn);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.Reconciliation_terminal(this.intPtrReconciliation, strInSn);
        }

        /// <summary>
        /// The two-argument form goes to the serviceIdSNDestination entry point. The one-argument
        /// overload below uses serviceDestination with the service id alone.
        /// </summary>
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Reconciliation_serviceIdSNDestination(this.intPtrReconciliation, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Reconciliation_serviceDestination(this.intPtrReconciliation, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Reconciliation_terminalOnLan(this.intPtrReconciliation, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Reconciliation_terminalOnUsb(this.intPtrReconciliation, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Reconciliation_terminalOnUart(this.intPtrReconciliation, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Reconciliation_terminalOnBluetooth(this.intPtrReconciliation, strInBtMac);
        }

        /// <summary>
        /// No reference to func is kept here, so the caller must hold the delegate for as long as
        /// the native side may invoke it.
        /// </summary>
        public bool startAsyncExchange(ST_Reconciliation_Callback_Func func)
        {
            return DLLProgram.Reconciliation_startAsyncExchange(this.intPtrReconciliation, func);
        }
        /// <summary>
        /// Hands the caller's StringBuilder to DLLProgram to receive the text. The wrapper neither
        /// sizes nor clears it.
        /// </summary>
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Reconciliation_exchangeIdentification(this.intPtrReconciliation, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Reconciliation_targetSN(this.intPtrReconciliation, strOut);
        }

    }
}
