using System;
using System.Collections.Generic;
using System.Text;

namespace FinancialServiceDll
{
    /// <summary>
    /// Owns one native pre-authorisation completion object through its handle. Each setter forwards
    /// to the native library and returns that bool unchanged, throwing nothing itself. Release it
    /// once through Dispose or DestroyPreAuthCompletion; after that the setters forward a zero
    /// handle.
    /// </summary>
    public class CPreAuthCompletion
    {
        /// <summary>
        /// The value held here at release time is what gets destroyed, so it must still be the
        /// handle from the constructor.
        /// </summary>
        public IntPtr intPtrPreAuthCompletion;
        private bool disposed = false;
        public CPreAuthCompletion()
        {
            // The handle from the native create is not checked. If it is zero, every setter
            // forwards zero and Dispose skips the destroy.
            this.intPtrPreAuthCompletion = DLLProgram.CreatePreAuthCompletion();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Both the Dispose path and the finalizer path free the native object. disposing is not
        /// consulted because the wrapper holds no managed resources of its own. The disposed flag
        /// and the zero check together limit the native destroy to one call.
        /// </summary>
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
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// then frees the native object on the finalizer thread.
        /// </summary>
        ~CPreAuthCompletion()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the native object without the zero check Dispose uses. A second call, or a call
        /// after Dispose, passes IntPtr.Zero to the native destroy. The disposed flag stays false,
        /// but the zeroed handle makes a later Dispose or the finalizer skip the destroy.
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
        /// Text form of the currency. The ISO4217ActiveCurrency overload calls a separate native
        /// function.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.PreAuthCompletion_currencyByString(this.intPtrPreAuthCompletion, strIn);
        }

        public bool gratuity(string strIn)
        {
            return DLLProgram.PreAuthCompletion_gratuity(this.intPtrPreAuthCompletion, strIn);
        }

        /// <summary>
        /// Text form; the TransactionType overload calls a separate native function.
        /// </summary>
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

        /// <summary>
        /// Text form; the AccountType overload calls a separate native function.
        /// </summary>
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
        /// Passes another native object's handle as it is. The wrapper neither checks it nor
        /// changes who releases it.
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
        public bool terminal(string strInSn)
        {
            return DLLProgram.PreAuthCompletion_terminal(this.intPtrPreAuthCompletion, strInSn);
        }

        /// <summary>
        /// Names both the service and the terminal serial number. The one-argument overload calls a
        /// separate native function with no serial number.
        /// </summary>
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.PreAuthCompletion_serviceIdSNDestination(this.intPtrPreAuthCompletion, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.PreAuthCompletion_serviceDestination(this.intPtrPreAuthCompletion, strInServiceId);
        }

        /// <summary>
        /// Address and port both go to native code as strings, unparsed.
        /// </summary>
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
        /// Starts the exchange and returns the native result at once; the outcome itself arrives
        /// later through func. The wrapper keeps no reference to func. The caller must hold the
        /// delegate until the callback has fired, or the garbage collector may reclaim it while
        /// native code still holds its pointer.
        /// </summary>
        public bool startAsyncExchange(ST_PreAuthCompletion_Callback_Func func)
        {
            return DLLProgram.PreAuthCompletion_startAsyncExchange(this.intPtrPreAuthCompletion, func);
        }
        /// <summary>
        /// Native code writes into the buffer marshalled from strOut, so give it enough Capacity
        /// before the call. Read the text only after the call returns true.
        /// </summary>
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.PreAuthCompletion_exchangeIdentification(this.intPtrPreAuthCompletion, strOut);
        }
        /// <summary>
        /// Same buffer rule as exchangeIdentification: size strOut's Capacity before calling.
        /// </summary>
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.PreAuthCompletion_targetSN(this.intPtrPreAuthCompletion, strOut);
        }
    }
    /// <summary>
    /// Wraps a native print request with the same handle, release and callback rules as
    /// CPreAuthCompletion.
    /// </summary>
    public class CPrint
    {
        public IntPtr intPtrPrint;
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
        /// Same as DestroyPreAuthCompletion: no zero check, so calling it twice passes IntPtr.Zero
        /// to the native destroy.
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
        /// Hold func until the print result has arrived; the wrapper keeps no reference to it.
        /// </summary>
        public bool startAsyncExchange(ST_Print_Callback_Func func)
        {
            return DLLProgram.Print_startAsyncExchange(this.intPtrPrint, func);
        }
        /// <summary>
        /// Size strOut's Capacity before calling; native code fills it.
        /// </summary>
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Print_exchangeIdentification(this.intPtrPrint, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Print_targetSN(this.intPtrPrint, strOut);
        }

    }
    /// <summary>
    /// Wraps a native reconciliation request with the same handle, release and callback rules as
    /// CPreAuthCompletion.
    /// </summary>
    public class CReconciliation
    {
        public IntPtr intPtrReconciliation;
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
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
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
        /// Hold func until the reconciliation result has arrived; the wrapper keeps no reference to
        /// it.
        /// </summary>
        public bool startAsyncExchange(ST_Reconciliation_Callback_Func func)
        {
            return DLLProgram.Reconciliation_startAsyncExchange(this.intPtrReconciliation, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Reconciliation_exchangeIdentification(this.intPtrReconciliation, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Reconciliation_targetSN(this.intPtrReconciliation, strOut);
        }

    }
    /// <summary>
    /// Wraps a native refund request with the same handle, release and callback rules as
    /// CPreAuthCompletion.
    /// </summary>
    public class CRefund
    {
        public IntPtr intPtrRefund;
        private bool disposed = false;
        public CRefund()
        {
            this.intPtrRefund = DLLProgram.CreateRefund();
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
                if (this.intPtrRefund != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyRefund(this.intPtrRefund);
                    this.intPtrRefund = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CRefund()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
        /// </summary>
        public void DestroyRefund()
        {
            DLLProgram.DestroyRefund(this.intPtrRefund);
            this.intPtrRefund = System.IntPtr.Zero;
        }

        public bool totalAmount(string strIn)
        {
            return DLLProgram.Refund_totalAmount(this.intPtrRefund, strIn);
        }

        public bool transactionReference(string strIn)
        {
            return DLLProgram.Refund_transactionReference(this.intPtrRefund, strIn);
        }

        /// <summary>
        /// Text form of the currency. The ISO4217ActiveCurrency overload calls a separate native
        /// function.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.Refund_currencyByString(this.intPtrRefund, strIn);
        }

        public bool gratuity(string strIn)
        {
            return DLLProgram.Refund_gratuity(this.intPtrRefund, strIn);
        }

        public bool transactionType(string strIn)
        {
            return DLLProgram.Refund_transactionTypeByString(this.intPtrRefund, strIn);
        }

        public bool orgTransactionReference(string strIn)
        {
            return DLLProgram.Refund_orgTransactionReference(this.intPtrRefund, strIn);
        }

        public bool orgTransactionDateTime(string strIn)
        {
            return DLLProgram.Refund_orgTransactionDateTime(this.intPtrRefund, strIn);
        }

        public bool reversalReason(string strIn)
        {
            return DLLProgram.Refund_reversalReason(this.intPtrRefund, strIn);
        }

        public bool accountType(string strIn)
        {
            return DLLProgram.Refund_accountTypeByString(this.intPtrRefund, strIn);
        }

        public bool cashierIdentification(string strIn)
        {
            return DLLProgram.Refund_cashierIdentification(this.intPtrRefund, strIn);
        }

        public bool orgIssuerReferenceData(string strIn)
        {
            return DLLProgram.Refund_orgIssuerReferenceData(this.intPtrRefund, strIn);
        }
        /// <summary>
        /// Takes the flag as a string, passed to native code unconverted.
        /// </summary>
        public bool isFullReversal(string strIn)
        {
            return DLLProgram.Refund_isFullReversal(this.intPtrRefund, strIn);
        }
        public bool invoiceNumber(string strIn)
        {
            return DLLProgram.Refund_invoiceNumber(this.intPtrRefund, strIn);
        }
        public bool addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.Refund_addValAddedTaxItem(this.intPtrRefund, ValAddedTaxItem);
        }
        public bool currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.Refund_currency(this.intPtrRefund, Ccy);
        }
        public bool accountType(AccountType AcctTp)
        {
            return DLLProgram.Refund_accountType(this.intPtrRefund, AcctTp);
        }
        public bool transactionType(TransactionType TxTp)
        {
            return DLLProgram.Refund_transactionType(this.intPtrRefund, TxTp);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.Refund_terminal(this.intPtrRefund, strInSn);
        }

        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Refund_serviceIdSNDestination(this.intPtrRefund, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Refund_serviceDestination(this.intPtrRefund, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Refund_terminalOnLan(this.intPtrRefund, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Refund_terminalOnUsb(this.intPtrRefund, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Refund_terminalOnUart(this.intPtrRefund, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Refund_terminalOnBluetooth(this.intPtrRefund, strInBtMac);
        }

        /// <summary>
        /// Hold func until the refund result has arrived; the wrapper keeps no reference to it.
        /// </summary>
        public bool startAsyncExchange(ST_Refund_Callback_Func func)
        {
            return DLLProgram.Refund_startAsyncExchange(this.intPtrRefund, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Refund_exchangeIdentification(this.intPtrRefund, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Refund_targetSN(this.intPtrRefund, strOut);
        }
    }
    /// <summary>
    /// Wraps one native sale item. It has setters only, with no terminal choice or exchange of its
    /// own. Release it once, like the other wrappers.
    /// </summary>
    public class CRetailerSaleItem
    {
        public IntPtr intPtrRetailerSaleItem;
        private bool disposed = false;
        public CRetailerSaleItem()
        {
            this.intPtrRetailerSaleItem = DLLProgram.CreateRetailerSaleItem();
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
                if (this.intPtrRetailerSaleItem != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyRetailerSaleItem(this.intPtrRetailerSaleItem);
                    this.intPtrRetailerSaleItem = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CRetailerSaleItem()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
        /// </summary>
        public void DestroyRetailerSaleItem()
        {
            DLLProgram.DestroyRetailerSaleItem(this.intPtrRetailerSaleItem);
            this.intPtrRetailerSaleItem = System.IntPtr.Zero;
        }

        public bool productCode(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productCode(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productDescription(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productDescription(this.intPtrRetailerSaleItem, strIn);
        }

        public bool unitOfMeasure(string strIn)
        {
            return DLLProgram.RetailerSaleItem_unitOfMeasure(this.intPtrRetailerSaleItem, strIn);
        }

        public bool unitPrice(string strIn)
        {
            // Price, quantity and amount are all passed as strings. No arithmetic or check between
            // them happens here.
            return DLLProgram.RetailerSaleItem_unitPrice(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productQuantity(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productQuantity(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productAmount(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productAmount(this.intPtrRetailerSaleItem, strIn);
        }

        public bool valueAddedTax(string strIn)
        {
            return DLLProgram.RetailerSaleItem_valueAddedTax(this.intPtrRetailerSaleItem, strIn);
        }
    }
    /// <summary>
    /// Wraps the native settings object used for connection methods, discovery, target choice,
    /// remembered choices and the device access list. It follows the same handle and release rules
    /// as CPreAuthCompletion.
    /// </summary>
    public class CRetailerSettingManager
    {
        public IntPtr intPtrRetailerSettingManager;
        private bool disposed = false;
        public CRetailerSettingManager()
        {
            this.intPtrRetailerSettingManager = DLLProgram.CreateRetailerSettingManager();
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
                if (this.intPtrRetailerSettingManager != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyRetailerSettingManager(this.intPtrRetailerSettingManager);
                    this.intPtrRetailerSettingManager = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CRetailerSettingManager()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
        /// </summary>
        public void DestroyRetailerSettingManager()
        {
            DLLProgram.DestroyRetailerSettingManager(this.intPtrRetailerSettingManager);
            this.intPtrRetailerSettingManager = System.IntPtr.Zero;
        }

        public bool enableConnectMethod(ConnectionMethod nMethod)
        {
            return DLLProgram.RetailerSettingManager_enableConnectMethod(this.intPtrRetailerSettingManager, nMethod);
        }
        /// <summary>
        /// Hold func until stopDiscoverServices has returned; the wrapper keeps no reference to it
        /// while discovery results arrive.
        /// </summary>
        public bool startDiscoverServices(ST_DiscoverDeviceInfo_Callback_Func func)
        {
            return DLLProgram.RetailerSettingManager_startDiscoverServices(this.intPtrRetailerSettingManager, func);
        }
        public bool stopDiscoverServices()
        {
            return DLLProgram.RetailerSettingManager_stopDiscoverServices(this.intPtrRetailerSettingManager);
        }
        /// <summary>
        /// The wrapper keeps no reference to func, so the caller must hold it for as long as it may
        /// be called.
        /// </summary>
        public bool showAllService(ST_TerminalServiceInfo_Callback_Func func)
        {
            return DLLProgram.RetailerSettingManager_showAllService(this.intPtrRetailerSettingManager, func);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.RetailerSettingManager_terminal(this.intPtrRetailerSettingManager, strInSn);
        }
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.RetailerSettingManager_serviceIdSNDestination(this.intPtrRetailerSettingManager, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.RetailerSettingManager_serviceDestination(this.intPtrRetailerSettingManager, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnLan(this.intPtrRetailerSettingManager, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnUsb(this.intPtrRetailerSettingManager, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnUart(this.intPtrRetailerSettingManager, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.RetailerSettingManager_terminalOnBluetooth(this.intPtrRetailerSettingManager, strInBtMac);
        }
        /// <summary>
        /// Picks the target by service type and serial number in one call, both as strings.
        /// </summary>
        public bool terminalTargetByType(string strInServiceType, string strInSN)
        {
            return DLLProgram.RetailerSettingManager_terminalTargetByType(this.intPtrRetailerSettingManager, strInServiceType, strInSN);
        }
        public bool chooseRememberStrategy(string strInStrategy)
        {
            return DLLProgram.RetailerSettingManager_chooseRememberStrategy(this.intPtrRetailerSettingManager, strInStrategy);
        }
        /// <summary>
        /// Three overloads clear remembered choices by serial number, by ServiceTypes or by
        /// ServiceCategory. Each calls its own native function.
        /// </summary>
        public bool clearRememberOption(string strInSN)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOption(this.intPtrRetailerSettingManager, strInSN);
        }
        public bool clearRememberOption(ServiceTypes serviceType)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOptionBySerivceType(this.intPtrRetailerSettingManager, serviceType);
        }
        public bool clearRememberOption(ServiceCategory serviceCategory)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOptionBySerivceCategory(this.intPtrRetailerSettingManager, serviceCategory);
        }
        /// <summary>
        /// Copies the serial numbers into a fixed 100-slot WhiteDeviceInfo array and passes it to
        /// the native list call with the real count. snList must not be null and must hold at most
        /// 100 entries. Index 100 throws IndexOutOfRangeException before anything reaches native
        /// code.
        /// </summary>
        public bool deviceAcessList(List<string> snList)
        {
            // The length is 100 whatever snList holds. Slots past the count keep their default
            // values and are excluded only by the count passed below. For three serial numbers,
            // slots 0 to 2 are filled and count is 3.
            WhiteDeviceInfo[] array = new WhiteDeviceInfo[100];
            int count = 0;
            // Taken from snList before the loop, so the count always matches the number of filled
            // slots.
            count = snList.Count;
            for(int i = 0; i < snList.Count; i++)
            {
                array[i].sn = snList[i];
            }
            // Both overloads call the same native entry point. An empty snList sends the whole
            // 100-slot array with a count of 0.
            return DLLProgram.RetailerSettingManager_deviceAcessList2(this.intPtrRetailerSettingManager, array, count);
        }
        /// <summary>
        /// Passes the caller's array through as it is. nCount is not checked against
        /// WhiteList.Length here, so the caller must keep it within the array.
        /// </summary>
        public bool deviceAcessList(WhiteDeviceInfo[] WhiteList, int nCount)
        {
            return DLLProgram.RetailerSettingManager_deviceAcessList2(this.intPtrRetailerSettingManager, WhiteList, nCount);
        }
    }
    /// <summary>
    /// Wraps a native reversal request with the same handle, release and callback rules as
    /// CPreAuthCompletion.
    /// </summary>
    public class CReversal
    {
        public IntPtr intPtrReversal;
        private bool disposed = false;
        public CReversal()
        {
            this.intPtrReversal = DLLProgram.CreateReversal();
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
                if (this.intPtrReversal != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyReversal(this.intPtrReversal);
                    this.intPtrReversal = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CReversal()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
        /// </summary>
        public void DestroyReversal()
        {
            DLLProgram.DestroyReversal(this.intPtrReversal);
            this.intPtrReversal = System.IntPtr.Zero;
        }

        public bool totalAmount(string strIn)
        {
            return DLLProgram.Reversal_totalAmount(this.intPtrReversal, strIn);
        }

        public bool transactionReference(string strIn)
        {
            return DLLProgram.Reversal_transactionReference(this.intPtrReversal, strIn);
        }

        /// <summary>
        /// Text form of the currency. The ISO4217ActiveCurrency overload calls a separate native
        /// function.
        /// </summary>
        public bool currency(string strIn)
        {
            return DLLProgram.Reversal_currencyByString(this.intPtrReversal, strIn);
        }

        public bool gratuity(string strIn)
        {
            return DLLProgram.Reversal_gratuity(this.intPtrReversal, strIn);
        }

        public bool transactionType(string strIn)
        {
            return DLLProgram.Reversal_transactionTypeByString(this.intPtrReversal, strIn);
        }

        public bool orgTransactionReference(string strIn)
        {
            return DLLProgram.Reversal_orgTransactionReference(this.intPtrReversal, strIn);
        }

        public bool orgTransactionDateTime(string strIn)
        {
            return DLLProgram.Reversal_orgTransactionDateTime(this.intPtrReversal, strIn);
        }

        public bool reversalReason(string strIn)
        {
            return DLLProgram.Reversal_reversalReason(this.intPtrReversal, strIn);
        }

        public bool accountType(string strIn)
        {
            return DLLProgram.Reversal_accountTypeByString(this.intPtrReversal, strIn);
        }

        public bool cashierIdentification(string strIn)
        {
            return DLLProgram.Reversal_cashierIdentification(this.intPtrReversal, strIn);
        }

        public bool orgIssuerReferenceData(string strIn)
        {
            return DLLProgram.Reversal_orgIssuerReferenceData(this.intPtrReversal, strIn);
        }
        public bool isFullReversal(string strIn)
        {
            return DLLProgram.Reversal_isFullReversal(this.intPtrReversal, strIn);
        }
        public bool valueAddedTax(string strIn)
        {
            return DLLProgram.Reversal_valueAddedTax(this.intPtrReversal, strIn);
        }
        public bool cashback(string strIn)
        {
            return DLLProgram.Reversal_cashback(this.intPtrReversal, strIn);
        }
        public bool invoiceNumber(string strIn)
        {
            return DLLProgram.Reversal_invoiceNumber(this.intPtrReversal, strIn);
        }
        public bool addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.Reversal_addValAddedTaxItem(this.intPtrReversal, ValAddedTaxItem);
        }
        public bool currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.Reversal_currency(this.intPtrReversal, Ccy);
        }
        public bool accountType(AccountType AcctTp)
        {
            return DLLProgram.Reversal_accountType(this.intPtrReversal, AcctTp);
        }
        public bool transactionType(TransactionType TxTp)
        {
            return DLLProgram.Reversal_transactionType(this.intPtrReversal, TxTp);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.Reversal_terminal(this.intPtrReversal, strInSn);
        }

        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.Reversal_serviceIdSNDestination(this.intPtrReversal, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.Reversal_serviceDestination(this.intPtrReversal, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.Reversal_terminalOnLan(this.intPtrReversal, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.Reversal_terminalOnUsb(this.intPtrReversal, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.Reversal_terminalOnUart(this.intPtrReversal, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.Reversal_terminalOnBluetooth(this.intPtrReversal, strInBtMac);
        }

        /// <summary>
        /// Hold func until the reversal result has arrived; the wrapper keeps no reference to it.
        /// </summary>
        public bool startAsyncExchange(ST_Reversal_Callback_Func func)
        {
            return DLLProgram.Reversal_startAsyncExchange(this.intPtrReversal, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Reversal_exchangeIdentification(this.intPtrReversal, strOut);
        }
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Reversal_targetSN(this.intPtrReversal, strOut);
        }
    }
    /// <summary>
    /// Wraps a native raw message transmission with the same handle, release and callback rules as
    /// CPreAuthCompletion.
    /// </summary>
    public class CTransmission
    {
        public IntPtr intPtrTransmission;
        private bool disposed = false;
        public CTransmission()
        {
            this.intPtrTransmission = DLLProgram.CreateTransmission();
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
        /// No zero check here, unlike Dispose; a repeat call hands IntPtr.Zero to the native
        /// destroy.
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

        /// <summary>
        /// Both time limits are passed as strings, with no parsing or unit conversion here.
        /// </summary>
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

        /// <summary>
        /// Hold func until the transmission result has arrived; the wrapper keeps no reference to
        /// it.
        /// </summary>
        public bool startAsyncExchange(ST_Transmission_Callback_Func func)
        {
            return DLLProgram.Transmission_startAsyncExchange(this.intPtrTransmission, func);
        }
        /// <summary>
        /// Size strOut's Capacity before calling; native code fills it.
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
