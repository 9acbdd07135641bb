/*
 * Wraps one native pre-authorisation object. The constructor creates the handle with
 * DLLProgram.CreatePreAuth, and each field setter, terminal selector and exchange method forwards
 * that handle and its arguments to the matching PreAuth_ function, returning the native bool as
 * is. Callers configure fields and a target, call startAsyncExchange with a callback, then read
 * the exchange identifier and target serial into their own StringBuilders. Dispose, the finalizer
 * or DestroyPreAuth release the handle, and each leaves it as IntPtr.Zero. Unlike CPayment, it has
 * tokenIdentification and no valueAddedTax setter.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CPreAuth 
    {
        /// <summary>
        /// Exposed publicly. IntPtr.Zero before construction completes and after release, which is
        /// the state the cleanup code tests for.
        /// </summary>
        public IntPtr intPtrPreAuth = new IntPtr();
        public CPreAuth()
        {
            // Not validated. A zero handle from creation is forwarded to every setter, and Dispose
            // then skips the native destroy.
            intPtrPreAuth = DLLProgram.CreatePreAuth();

        }        
        
        /// <summary>
        /// Performs cleanup and tells the garbage collector not to finalize, since the native
        /// object is already gone.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both entry points end here and the disposing flag does not change the outcome. The
        /// disposed flag ensures one pass, and the zero test skips destruction if DestroyPreAuth
        /// already ran.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrPreAuth != IntPtr.Zero)
                {
                    DLLProgram.DestroyPreAuth(intPtrPreAuth);
                    intPtrPreAuth = IntPtr.Zero;
                }
                disposed = true;
            }
        }
        
        private bool disposed;
                
        /// <summary>
        /// Safety net for an undisposed object. It releases the native handle from the finalizer
        /// thread.
        /// </summary>
        ~CPreAuth()
        {
            Dispose(false);
        }
        

        /// <summary>
        /// Destroys without consulting disposed. Calling it again passes IntPtr.Zero to the native
        /// destroy, while a later Dispose only sets its flag.
        /// </summary>
        public void DestroyPreAuth()
        {
            DLLProgram.DestroyPreAuth(intPtrPreAuth);
            intPtrPreAuth = IntPtr.Zero;
        }
        /// <summary>
        /// The amount goes across as text for the native side to parse. False means it was not
        /// accepted.
        /// </summary>
        public bool totalAmount(string strIn)
        {
            return DLLProgram.PreAuth_totalAmount(intPtrPreAuth, strIn);
        }
        public bool transactionReference(string strIn)
        {
            return DLLProgram.PreAuth_transactionReference(intPtrPreAuth, strIn);
        }
        /// <summary>
        /// String overload. The ISO4217ActiveCurrency overload further down calls PreAuth_currency
        /// instead.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.PreAuth_currencyByString(intPtrPreAuth, strIn);
        }
        public bool gratuity(string strIn)
        {
            return DLLProgram.PreAuth_gratuity(intPtrPreAuth, strIn);
        }
        public bool transactionType(string strIn)
        {
            return DLLProgram.PreAuth_transactionTypeByString(intPtrPreAuth, strIn);
        }
        public bool orgTransactionReference(string strIn)
        {
            return DLLProgram.PreAuth_orgTransactionReference(intPtrPreAuth, strIn);
        }
        public bool orgTransactionDateTime(string strIn)
        {
            return DLLProgram.PreAuth_orgTransactionDateTime(intPtrPreAuth, strIn);
        }
        public bool reversalReason(string strIn)
        {
            return DLLProgram.PreAuth_reversalReason(intPtrPreAuth, strIn);
        }
        public bool additionalService(string strIn)
        {
            return DLLProgram.PreAuth_additionalService(intPtrPreAuth, strIn);
        }
        public bool accountType(string strIn)
        {
            return DLLProgram.PreAuth_accountTypeByString(intPtrPreAuth, strIn);
        }
        public bool cashierIdentification(string strIn)
        {
            return DLLProgram.PreAuth_cashierIdentification(intPtrPreAuth, strIn);
        }
        public bool cashback(string strIn)
        {
            return DLLProgram.PreAuth_cashback(intPtrPreAuth, strIn);
        }
        public bool pan(string strIn)
        {
            return DLLProgram.PreAuth_pan(intPtrPreAuth, strIn);
        }
        public bool track1(string strIn)
        {
            return DLLProgram.PreAuth_track1(intPtrPreAuth, strIn);
        }
        public bool track2(string strIn)
        {
            return DLLProgram.PreAuth_track2(intPtrPreAuth, strIn);
        }
        public bool track3(string strIn)
        {
            return DLLProgram.PreAuth_track3(intPtrPreAuth, strIn);
        }
        public bool expiredDateTime(string strIn)
        {
            return DLLProgram.PreAuth_expiredDateTime(intPtrPreAuth, strIn);
        }
        public bool cvv2(string strIn)
        {
            return DLLProgram.PreAuth_cvv2(intPtrPreAuth, strIn);
        }
        /// <summary>
        /// Present on this wrapper only, not on CPayment.
        /// </summary>
        public bool tokenIdentification(string strIn)
        {
            return DLLProgram.PreAuth_tokenIdentification(intPtrPreAuth, strIn);
        }
        /// <summary>
        /// Takes an existing native item handle, not a managed object.
        /// </summary>
        public bool addSaleItem(IntPtr RetailerSaleItem)
        {
            return DLLProgram.PreAuth_addSaleItem(intPtrPreAuth, RetailerSaleItem);
        }
        public bool addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.PreAuth_addValAddedTaxItem(intPtrPreAuth, ValAddedTaxItem);
        }
        public bool currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.PreAuth_currency(intPtrPreAuth, Ccy);
        }
        public bool accountType(AccountType AcctTp)
        {
            return DLLProgram.PreAuth_accountType(intPtrPreAuth, AcctTp);
        }
        public bool transactionType(TransactionType TxTp)
        {
            return DLLProgram.PreAuth_transactionType(intPtrPreAuth, TxTp);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.PreAuth_terminal(intPtrPreAuth, strInSn);
        }
        /// <summary>
        /// Two-argument form routes to PreAuth_serviceIdSNDestination. The single-argument form
        /// routes to PreAuth_serviceDestination.
        /// </summary>
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.PreAuth_serviceIdSNDestination(intPtrPreAuth,strInServiceId, strInSn);
        }
        
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.PreAuth_serviceDestination(intPtrPreAuth,strInServiceId);
        }
        /// <summary>
        /// Address and port travel as strings, unparsed.
        /// </summary>
        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.PreAuth_terminalOnLan(intPtrPreAuth, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.PreAuth_terminalOnUsb(intPtrPreAuth, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.PreAuth_terminalOnUart(intPtrPreAuth, strInSerialPort);
        }

        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.PreAuth_terminalOnBluetooth(intPtrPreAuth, strInBtMac);
        }

        /// <summary>
        /// The callback type is specific to pre-authorisation and is handed straight to the native
        /// start call.
        /// </summary>
        public bool startAsyncExchange(ST_PreAuth_Callback_Func  func)
        {
            return DLLProgram.PreAuth_startAsyncExchange(intPtrPreAuth, func);
        }

        /// <summary>
        /// Fills the caller's builder, so its capacity must be set before the call. The exchange
        /// classes in this document use 256.
        /// </summary>
        public bool exchangeIdentification(System.Text.StringBuilder strOut)
        {
            return DLLProgram.PreAuth_exchangeIdentification(intPtrPreAuth, strOut);
        }

        /// <summary>
        /// Output counterpart for the target serial, using the same caller-allocated builder
        /// pattern.
        /// </summary>
        public bool targetSN(System.Text.StringBuilder strOut)
        {
            return DLLProgram.PreAuth_targetSN(intPtrPreAuth, strOut);
        }

    }
}
