/*
 * Builds a native reversal exchange from a ReversalParam and runs it asynchronously. The
 * constructor creates the handle, forwards each string field that is neither null nor empty, and
 * then forwards the non-negative enum fields for currency, account type and transaction type.
 * StartAsyncExchange starts the exchange with the caller's callbacks and returns the exchange
 * identifier, or "" if none is produced or a native call throws. The handle is freed by Dispose,
 * the finalizer or DestroyReversal, each leaving IntPtr.Zero. Beyond the refund fields, it also
 * sends valueAddedTax, cashback and issuerReferenceData.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class ReversalExchange 
    {
        /// <summary>
        /// Read once, in the constructor. Later edits to it are not seen by the native object.
        /// </summary>
        private readonly ReversalParam _param;
        
        public IntPtr intPtrReversal = new IntPtr();
        
        public ReversalExchange(ReversalParam param)
        {
            _param = param;
            // Every setter below takes this handle, so it is obtained before any of them runs.
            intPtrReversal = DLLProgram.CreateReversal();

            // Empty and null are treated alike and skipped. The setters' bool results are not
            // inspected.
            if(_param.totalAmount!= null && _param.totalAmount.Length > 0)
            {
              DLLProgram.Reversal_totalAmount(intPtrReversal, _param.totalAmount);
            }
            
            if(_param.transactionReference!= null && _param.transactionReference.Length > 0)
            {
              DLLProgram.Reversal_transactionReference(intPtrReversal, _param.transactionReference);
            }
            
            if(_param.currency!= null && _param.currency.Length > 0)
            {
              DLLProgram.Reversal_currencyByString(intPtrReversal, _param.currency);
            }
            
            if(_param.gratuity!= null && _param.gratuity.Length > 0)
            {
              DLLProgram.Reversal_gratuity(intPtrReversal, _param.gratuity);
            }
            
            if(_param.transactionType!= null && _param.transactionType.Length > 0)
            {
              DLLProgram.Reversal_transactionTypeByString(intPtrReversal, _param.transactionType);
            }
            
            if(_param.orgTransactionReference!= null && _param.orgTransactionReference.Length > 0)
            {
              DLLProgram.Reversal_orgTransactionReference(intPtrReversal, _param.orgTransactionReference);
            }
            
            if(_param.orgTransactionDateTime!= null && _param.orgTransactionDateTime.Length > 0)
            {
              DLLProgram.Reversal_orgTransactionDateTime(intPtrReversal, _param.orgTransactionDateTime);
            }
            
            if(_param.reversalReason!= null && _param.reversalReason.Length > 0)
            {
              DLLProgram.Reversal_reversalReason(intPtrReversal, _param.reversalReason);
            }
            
            if(_param.accountType!= null && _param.accountType.Length > 0)
            {
              DLLProgram.Reversal_accountTypeByString(intPtrReversal, _param.accountType);
            }
            
            if(_param.cashierIdentification!= null && _param.cashierIdentification.Length > 0)
            {
              DLLProgram.Reversal_cashierIdentification(intPtrReversal, _param.cashierIdentification);
            }
            
            if(_param.orgIssuerReferenceData!= null && _param.orgIssuerReferenceData.Length > 0)
            {
              DLLProgram.Reversal_orgIssuerReferenceData(intPtrReversal, _param.orgIssuerReferenceData);
            }
            
            // Passed as a string like the rest, so an empty flag is not sent at all.
            if(_param.isFullReversal!= null && _param.isFullReversal.Length > 0)
            {
              DLLProgram.Reversal_isFullReversal(intPtrReversal, _param.isFullReversal);
            }
            
            if(_param.invoiceNumber!= null && _param.invoiceNumber.Length > 0)
            {
              DLLProgram.Reversal_invoiceNumber(intPtrReversal, _param.invoiceNumber);
            }
            
            if(_param.valueAddedTax!= null && _param.valueAddedTax.Length > 0)
            {
              DLLProgram.Reversal_valueAddedTax(intPtrReversal, _param.valueAddedTax);
            }
            
            if(_param.cashback!= null && _param.cashback.Length > 0)
            {
              DLLProgram.Reversal_cashback(intPtrReversal, _param.cashback);
            }
            
            // Both orgIssuerReferenceData and issuerReferenceData are sent, each through its own
            // native setter.
            if(_param.issuerReferenceData!= null && _param.issuerReferenceData.Length > 0)
            {
              DLLProgram.Reversal_issuerReferenceData(intPtrReversal, _param.issuerReferenceData);
            }
                                             
            // The enum setters follow the string ones, so when both forms are given the enum call
            // is the later one. A negative value skips it, and the same applies to AcctTp and
            // TxTp.
            if(_param.Ccy >= 0)
            {
              DLLProgram.Reversal_currency(intPtrReversal, _param.Ccy);
            }  
            
            if(_param.AcctTp >= 0)
            {
              DLLProgram.Reversal_accountType(intPtrReversal, _param.AcctTp);
            }  
            
            if(_param.TxTp >= 0)
            {
              DLLProgram.Reversal_transactionType(intPtrReversal, _param.TxTp);
            }            
        }        
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing does not change behaviour. The disposed flag and the zero check together limit
        /// the native destroy to one call here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrReversal != IntPtr.Zero)
                {
                    DLLProgram.DestroyReversal(intPtrReversal);
                    intPtrReversal = IntPtr.Zero;
                }
                disposed = true;
            }
        }
        
        private bool disposed;
                
        /// <summary>
        /// Releases the native object on the finalizer thread if Dispose was skipped.
        /// </summary>
        ~ReversalExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Leaves disposed unset. A later Dispose just records disposal, while a second
        /// DestroyReversal call sends IntPtr.Zero.
        /// </summary>
        public void DestroyReversal()
        {
            DLLProgram.DestroyReversal(intPtrReversal);
            intPtrReversal = IntPtr.Zero;
        }
        /// <summary>
        /// The start result is ignored and the identifier is read straight after. The 256-capacity
        /// builder receives it, and the method returns that text or "".
        /// </summary>
        public string StartAsyncExchange(ST_Reversal_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder reversalExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.Reversal_startAsyncExchange(intPtrReversal, callbacks);

                // exchange identification
                DLLProgram.Reversal_exchangeIdentification(intPtrReversal, reversalExchangeIdentification);

                // Only characters actually written count toward Length. An untouched builder has
                // Length 0 and yields "".
                if (reversalExchangeIdentification != null && reversalExchangeIdentification.Length > 0)
                {
                    exchangeId = reversalExchangeIdentification.ToString();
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
