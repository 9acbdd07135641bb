/*
 * Builds one native refund request behind a handle owned by this wrapper and released by Dispose,
 * the finalizer or DestroyRefund. Amount, reference, original-transaction and tax fields are set
 * as strings. Currency, account type and transaction type can each be set either from a string or
 * from an enum, and target selectors choose where the request goes. startAsyncExchange then begins
 * the exchange through a callback. Every method forwards the stored handle to DLLProgram and
 * returns its bool unchanged.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CRefund
    {
        public IntPtr intPtrRefund;
        /// <summary>
        /// Guards Dispose so the native refund is destroyed at most once through that path.
        /// </summary>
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
        /// <summary>
        /// Releases the handle whether called from Dispose or from the finalizer, then zeroes it so
        /// later calls see IntPtr.Zero instead of a freed pointer.
        /// </summary>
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
        /// Unlike Dispose, this neither checks for Zero nor sets the disposed flag. Zeroing the
        /// handle still stops a later Dispose from destroying it again.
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
        /// This string overload routes to the ByString entry point, and the ISO4217ActiveCurrency
        /// overload further down uses the typed one. accountType and transactionType follow the
        /// same split between their string and enum forms.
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
        public bool isFullReversal(string strIn)
        {
            return DLLProgram.Refund_isFullReversal(this.intPtrRefund, strIn);
        }
        public bool invoiceNumber(string strIn)
        {
            return DLLProgram.Refund_invoiceNumber(this.intPtrRefund, strIn);
        }
        /// <summary>
        /// Takes a raw native handle rather than a wrapper object. Nothing here checks it, so the
        /// caller must pass a handle that has not been destroyed.
        /// </summary>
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

        /// <summary>
        /// With a serial number this uses the serviceIdSNDestination entry point. With a service id
        /// alone, the overload below calls serviceDestination.
        /// </summary>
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
        /// The wrapper stores nothing for func, so the caller keeps the delegate reachable while
        /// the native side may still call it.
        /// </summary>
        public bool startAsyncExchange(ST_Refund_Callback_Func func)
        {
            return DLLProgram.Refund_startAsyncExchange(this.intPtrRefund, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Refund_exchangeIdentification(this.intPtrRefund, strOut);
        }
        /// <summary>
        /// The caller's StringBuilder is passed through as the buffer that receives the text. It is
        /// not sized or cleared here.
        /// </summary>
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Refund_targetSN(this.intPtrRefund, strOut);
        }
    }
}
