/*
 * Builds one native reversal request behind a handle owned by this wrapper and released by
 * Dispose, the finalizer or DestroyReversal. Its setters cover amounts, references,
 * original-transaction data, tax and cashback. Currency, account type and transaction type each
 * take either a string or an enum. Target selectors choose the destination, startAsyncExchange
 * begins the exchange through a callback, and two StringBuilder methods read results back. Each
 * method passes the stored handle to a matching DLLProgram function and returns its bool
 * unchanged.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CReversal
    {
        public IntPtr intPtrReversal;
        /// <summary>
        /// Stops Dispose, whether called again or reached through the finalizer, from destroying
        /// the native reversal a second time.
        /// </summary>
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
        /// <summary>
        /// The same release happens for both values of disposing. The handle is destroyed once,
        /// then zeroed so the field no longer refers to freed native memory.
        /// </summary>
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
        /// Bypasses the Zero check and the disposed flag. Zeroing the handle still makes a later
        /// Dispose skip DestroyReversal.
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
        /// The string form goes to the ByString entry point, and the ISO4217ActiveCurrency overload
        /// below goes to the typed one. accountType and transactionType are split the same way.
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
        /// <summary>
        /// valueAddedTax and cashback are setters that CRefund lacks. Otherwise the field setters
        /// mirror CRefund's.
        /// </summary>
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
        /// <summary>
        /// Accepts a raw native handle rather than a wrapper. Since it is not validated here, the
        /// caller must supply one that is still alive.
        /// </summary>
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

        /// <summary>
        /// The serial number variant calls serviceIdSNDestination. The id-only overload below calls
        /// serviceDestination.
        /// </summary>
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
        /// The caller must keep func referenced for as long as the native side may invoke it,
        /// because this wrapper does not store it.
        /// </summary>
        public bool startAsyncExchange(ST_Reversal_Callback_Func func)
        {
            return DLLProgram.Reversal_startAsyncExchange(this.intPtrReversal, func);
        }
        public bool exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Reversal_exchangeIdentification(this.intPtrReversal, strOut);
        }
        /// <summary>
        /// The caller's StringBuilder is handed to DLLProgram to receive the text, and the wrapper
        /// does no sizing or clearing.
        /// </summary>
        public bool targetSN(StringBuilder strOut)
        {
            return DLLProgram.Reversal_targetSN(this.intPtrReversal, strOut);
        }
    }
}
