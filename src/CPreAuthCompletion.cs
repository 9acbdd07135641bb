/*
 * Wraps a native pre-authorization completion object held by a handle. The constructor creates it
 * through DLLProgram, each setter forwards its argument with the handle to a matching native
 * function and returns that call's bool, and startAsyncExchange hands the callback set to the
 * native side. Two query methods read results back into a StringBuilder. Dispose,
 * DestroyPreAuthCompletion and the finalizer each release the handle and set the field to zero,
 * and Dispose and the finalizer skip the release when the field is already zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CPreAuthCompletion
    {
        /// <summary>
        /// Zero means no native object is held; both release paths set the field to zero, and
        /// Dispose(bool) tests it before releasing.
        /// </summary>
        public IntPtr intPtrPreAuthCompletion;
        /// <summary>
        /// Set once Dispose(bool) has run, so repeat Dispose calls and a later finalizer do
        /// nothing.
        /// </summary>
        private bool disposed = false;
        public CPreAuthCompletion()
        {
            this.intPtrPreAuthCompletion = DLLProgram.CreatePreAuthCompletion();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Called after the release so that the runtime skips finalizing this object.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (this.intPtrPreAuthCompletion != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyPreAuthCompletion(this.intPtrPreAuthCompletion);
                    this.intPtrPreAuthCompletion = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        /// <summary>
        /// Runs only when Dispose was never called, and releases the native object at collection
        /// time.
        /// </summary>
        ~CPreAuthCompletion()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases without checking the flag or the handle, then zeroes the field, so a later
        /// Dispose or finalizer finds zero and does not release again.
        /// </summary>
        public void DestroyPreAuthCompletion()
        {
            DLLProgram.DestroyPreAuthCompletion(this.intPtrPreAuthCompletion);
            this.intPtrPreAuthCompletion = System.IntPtr.Zero;
        }

        public bool totalAmount(string strIn)
        {
            return DLLProgram.PreAuthCompletion_totalAmount(this.intPtrPreAuthCompletion, strIn);
        }

        public bool transactionReference(string strIn)
        {
            return DLLProgram.PreAuthCompletion_transactionReference(this.intPtrPreAuthCompletion, strIn);
        }

        /// <summary>
        /// The string overload goes to a ByString native entry point, while
        /// currency(ISO4217ActiveCurrency) below goes to a different one; transactionType and
        /// accountType are split the same way.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.PreAuthCompletion_currencyByString(this.intPtrPreAuthCompletion, strIn);
        }

        public bool gratuity(string strIn)
        {
            return DLLProgram.PreAuthCompletion_gratuity(this.intPtrPreAuthCompletion, strIn);
        }

        public bool transactionType(string strIn)
        {
            return DLLProgram.PreAuthCompletion_transactionTypeByString(this.intPtrPreAuthCompletion, strIn);
        }

        public bool orgTransactionReference(string strIn)
        {
            return DLLProgram.PreAuthCompletion_orgTransactionReference(this.intPtrPreAuthCompletion, strIn);
        }

        public bool orgTransactionDateTime(string strIn)
        {
            return DLLProgram.PreAuthCompletion_orgTransactionDateTime(this.intPtrPreAuthCompletion, strIn);
        }

        public bool reversalReason(string strIn)
        {
            return DLLProgram.PreAuthCompletion_reversalReason(this.intPtrPreAuthCompletion, strIn);
        }

        public bool additionalService(string strIn)
        {
            return DLLProgram.PreAuthCompletion_additionalService(this.intPtrPreAuthCompletion, strIn);
        }

        public bool accountType(string strIn)
        {
            return DLLProgram.PreAuthCompletion_accountTypeByString(this.intPtrPreAuthCompletion, strIn);
        }

        public bool cashierIdentification(string strIn)
        {
            return DLLProgram.PreAuthCompletion_cashierIdentification(this.intPtrPreAuthCompletion, strIn);
        }

        public bool valueAddedTax(string strIn)
        {
            return DLLProgram.PreAuthCompletion_valueAddedTax(this.intPtrPreAuthCompletion, strIn);
        }
        public bool orgIssuerReferenceData(string strIn)
        {
            return DLLProgram.PreAuthCompletion_orgIssuerReferenceData(this.intPtrPreAuthCompletion, strIn);
        }
        public bool invoiceNumber(string strIn)
        {
            return DLLProgram.PreAuthCompletion_invoiceNumber(this.intPtrPreAuthCompletion, strIn);
        }
        public bool tokenIdentification(string strIn)
        {
            return DLLProgram.PreAuthCompletion_tokenIdentification(this.intPtrPreAuthCompletion, strIn);
        }
        /// <summary>
        /// Passes the given pointer through unchanged; this wrapper neither creates nor releases
        /// it.
        /// </summary>
        public bool addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.PreAuthCompletion_addValAddedTaxItem(this.intPtrPreAuthCompletion, ValAddedTaxItem);
        }
        public bool currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.PreAuthCompletion_currency(this.intPtrPreAuthCompletion, Ccy);
        }
        public bool accountType(AccountType AcctTp)
        {
            return DLLProgram.PreAuthCompletion_accountType(this.intPtrPreAuthCompletion, AcctTp);
        }
        public bool transactionType(TransactionType TxTp)
        {
            return DLLProgram.PreAuthCompletion_transactionType(this.intPtrPreAuthCompletion, TxTp);
        }
        /// <summary>
        /// terminal, both serviceDestination overloads and the terminalOnLan, Usb, Uart and
        /// Bluetooth setters each set the target through their own native function; the
        /// one-argument serviceDestination maps to serviceDestination and the two-argument one to
        /// serviceIdSNDestination.
        /// </summary>
        public bool terminal(string strInSn)
        {
            return DLLProgram.PreAuthCompletion_terminal(this.intPtrPreAuthCompletion, strInSn);
        }

        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.PreAuthCompletion_serviceIdSNDestination(this.intPtrPreAuthCompletion, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.PreAuthCompletion_serviceDestination(this.intPtrPreAuthCompletion, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.PreAuthCompletion_terminalOnLan(this.intPtrPreAuthCompletion, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.PreAuthCompletion_terminalOnUsb(this.intPtrPreAuthCompletion, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.PreAuthCompletion_terminalOnUart(this.intPtrPreAuthCompletion, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.PreAuthCompletion_terminalOnBluetooth(this.intPtrPreAuthCompletion, strInBtMac);
        }

        /// <summary>
        /// Forwards the caller's callback set with the handle and returns the native call's bool;
        /// this wrapper adds no waiting of its own.
        /// </summary>
        public bool startAsyncExchange(ST_PreAuthCompletion_Callback_Func func)
        {
            return DLLProgram.PreAuthCompletion_startAsyncExchange(this.intPtrPreAuthCompletion, func);
        }
        /// <summary>
        /// Output goes into the caller's StringBuilder; targetSN below works the same way through
        /// its own native function.
        /// </summary>
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.PreAuthCompletion_exchangeIdentification(this.intPtrPreAuthCompletion, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.PreAuthCompletion_targetSN(this.intPtrPreAuthCompletion, strOut);
        }
    }
}
