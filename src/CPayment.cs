/*
 * Wraps one native payment object in a C# class. The constructor gets a handle from
 * DLLProgram.CreatePayment, and each setter, terminal selector and exchange method passes that
 * handle and its arguments to the matching DLLProgram function, returning the native bool
 * unchanged. A caller sets the payment fields and picks a terminal or destination, starts the
 * exchange with a callback, then reads the exchange identifier and target serial into
 * StringBuilders it supplies. Dispose, the finalizer and DestroyPayment all release the handle and
 * set it to IntPtr.Zero, and any method called afterwards passes IntPtr.Zero to the native side.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CPayment 
    {
        /// <summary>
        /// Public, so callers can read the raw handle. The initializer gives IntPtr.Zero and the
        /// constructor replaces it. Zero marks a native object that does not exist or has been
        /// released.
        /// </summary>
        public IntPtr intPtrPayment = new IntPtr();
        public CPayment()
        {
            // The returned handle is not checked. If creation yields IntPtr.Zero, the setters
            // forward zero and Dispose skips the native destroy.
            intPtrPayment = DLLProgram.CreatePayment();

        }        
        
        /// <summary>
        /// Explicit release: runs the shared cleanup, then removes the object from the finalization
        /// queue so the finalizer does not run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument is not read, so the finalizer and Dispose release the native
        /// object the same way. The disposed flag turns repeat calls into no-ops. The zero check
        /// skips the native destroy when DestroyPayment already ran.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrPayment != IntPtr.Zero)
                {
                    DLLProgram.DestroyPayment(intPtrPayment);
                    intPtrPayment = IntPtr.Zero;
                }
                disposed = true;
            }
        }
        
        private bool disposed;
                
        /// <summary>
        /// Only runs when Dispose was never called. The garbage collector's finalizer thread then
        /// performs the native destroy.
        /// </summary>
        ~CPayment()
        {
            Dispose(false);
        }
        

        /// <summary>
        /// Releases the handle without reading or setting disposed, so a later Dispose sees
        /// IntPtr.Zero and only sets the flag. A second call to this method hands IntPtr.Zero to
        /// DLLProgram.DestroyPayment.
        /// </summary>
        public void DestroyPayment()
        {
            DLLProgram.DestroyPayment(intPtrPayment);
            intPtrPayment = IntPtr.Zero;
        }
        /// <summary>
        /// Values are passed as strings and interpreted natively. A false return is the only sign
        /// that a value was rejected.
        /// </summary>
        public bool totalAmount(string strIn)
        {
            return DLLProgram.Payment_totalAmount(intPtrPayment, strIn);
        }
        public bool transactionReference(string strIn)
        {
            return DLLProgram.Payment_transactionReference(intPtrPayment, strIn);
        }
        /// <summary>
        /// String form of the currency setter. The overload taking ISO4217ActiveCurrency goes to a
        /// different native function, and accountType and transactionType have the same string/enum
        /// pair.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.Payment_currencyByString(intPtrPayment, strIn);
        }
        public bool gratuity(string strIn)
        {
            return DLLProgram.Payment_gratuity(intPtrPayment, strIn);
        }
        public bool transactionType(string strIn)
        {
            return DLLProgram.Payment_transactionTypeByString(intPtrPayment, strIn);
        }
        public bool orgTransactionReference(string strIn)
        {
            return DLLProgram.Payment_orgTransactionReference(intPtrPayment, strIn);
        }
        public bool orgTransactionDateTime(string strIn)
        {
            return DLLProgram.Payment_orgTransactionDateTime(intPtrPayment, strIn);
        }
        public bool reversalReason(string strIn)
        {
            return DLLProgram.Payment_reversalReason(intPtrPayment, strIn);
        }
        public bool additionalService(string strIn)
        {
            return DLLProgram.Payment_additionalService(intPtrPayment, strIn);
        }
        public bool accountType(string strIn)
        {
            return DLLProgram.Payment_accountTypeByString(intPtrPayment, strIn);
        }
        public bool cashierIdentification(string strIn)
        {
            return DLLProgram.Payment_cashierIdentification(intPtrPayment, strIn);
        }
        public bool valueAddedTax(string strIn)
        {
            return DLLProgram.Payment_valueAddedTax(intPtrPayment, strIn);
        }
        public bool cashback(string strIn)
        {
            return DLLProgram.Payment_cashback(intPtrPayment, strIn);
        }
        public bool pan(string strIn)
        {
            return DLLProgram.Payment_pan(intPtrPayment, strIn);
        }
        public bool track1(string strIn)
        {
            return DLLProgram.Payment_track1(intPtrPayment, strIn);
        }
        public bool track2(string strIn)
        {
            return DLLProgram.Payment_track2(intPtrPayment, strIn);
        }
        public bool track3(string strIn)
        {
            return DLLProgram.Payment_track3(intPtrPayment, strIn);
        }
        public bool expiredDateTime(string strIn)
        {
            return DLLProgram.Payment_expiredDateTime(intPtrPayment, strIn);
        }
        public bool cvv2(string strIn)
        {
            return DLLProgram.Payment_cvv2(intPtrPayment, strIn);
        }
        /// <summary>
        /// Takes the raw handle of an item object, not a managed wrapper, so the caller must
        /// already hold that IntPtr.
        /// </summary>
        public bool addSaleItem(IntPtr RetailerSaleItem)
        {
            return DLLProgram.Payment_addSaleItem(intPtrPayment, RetailerSaleItem);
        }
        public bool addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.Payment_addValAddedTaxItem(intPtrPayment, ValAddedTaxItem);
        }
        public bool currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.Payment_currency(intPtrPayment, Ccy);
        }
        public bool accountType(AccountType AcctTp)
        {
            return DLLProgram.Payment_accountType(intPtrPayment, AcctTp);
        }
        public bool transactionType(TransactionType TxTp)
        {
            return DLLProgram.Payment_transactionType(intPtrPayment, TxTp);
        }
        /// <summary>
        /// The terminal, serviceDestination and terminalOn methods each forward their strings to a
        /// distinct native function on the same handle.
        /// </summary>
        public bool terminal(string strInSn)
        {
            return DLLProgram.Payment_terminal(intPtrPayment, strInSn);
        }
        /// <summary>
        /// With a serial number this goes to Payment_serviceIdSNDestination. The one-argument
        /// overload below goes to Payment_serviceDestination.
        /// </summary>
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Payment_serviceIdSNDestination(intPtrPayment,strInServiceId, strInSn);
        }
        
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Payment_serviceDestination(intPtrPayment,strInServiceId);
        }
        /// <summary>
        /// IP and port are both strings and are forwarded without parsing or validation.
        /// </summary>
        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Payment_terminalOnLan(intPtrPayment, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Payment_terminalOnUsb(intPtrPayment, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Payment_terminalOnUart(intPtrPayment, strInSerialPort);
        }

        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Payment_terminalOnBluetooth(intPtrPayment, strInBtMac);
        }

        /// <summary>
        /// The exchange classes in this document call their start function before reading
        /// exchangeIdentification, and only afterwards read the identifier.
        /// </summary>
        public bool startAsyncExchange(ST_Payment_Callback_Func  func)
        {
            return DLLProgram.Payment_startAsyncExchange(intPtrPayment, func);
        }

        /// <summary>
        /// Writes into a caller-owned StringBuilder instead of returning a string. The exchange
        /// classes here size that builder with capacity 256 before the call.
        /// </summary>
        public bool exchangeIdentification(System.Text.StringBuilder strOut)
        {
            return DLLProgram.Payment_exchangeIdentification(intPtrPayment, strOut);
        }

        /// <summary>
        /// Same output pattern as exchangeIdentification, filling the builder with the target
        /// serial number.
        /// </summary>
        public bool targetSN(System.Text.StringBuilder strOut)
        {
            return DLLProgram.Payment_targetSN(intPtrPayment, strOut);
        }

    }
}
