/*
 * Configures and runs a native refund exchange from a RefundParam. The constructor creates the
 * handle, sends every non-empty string field to its Refund_ setter, and then sends the three enum
 * fields that are not negative. StartAsyncExchange starts the exchange with the caller's callbacks
 * and returns the identifier string, or "" if none was written or a call threw. Dispose, the
 * finalizer or DestroyRefund release the handle and leave IntPtr.Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class RefundExchange 
    {
        /// <summary>
        /// Consulted only by the constructor. Nothing from it is re-sent later.
        /// </summary>
        private readonly RefundParam _param;
        
        public IntPtr intPtrRefund = new IntPtr();
        
        public RefundExchange(RefundParam param)
        {
            _param = param;
            // Created first because every setter call below passes this handle.
            intPtrRefund = DLLProgram.CreateRefund();

            // Null and empty strings are skipped. Setter results are discarded, so a value the
            // native code rejects does not halt construction.
            if(_param.totalAmount!= null && _param.totalAmount.Length > 0)
            {
              DLLProgram.Refund_totalAmount(intPtrRefund, _param.totalAmount);
            }
            
            if(_param.transactionReference!= null && _param.transactionReference.Length > 0)
            {
              DLLProgram.Refund_transactionReference(intPtrRefund, _param.transactionReference);
            }
            
            if(_param.currency!= null && _param.currency.Length > 0)
            {
              DLLProgram.Refund_currencyByString(intPtrRefund, _param.currency);
            }
            
            if(_param.gratuity!= null && _param.gratuity.Length > 0)
            {
              DLLProgram.Refund_gratuity(intPtrRefund, _param.gratuity);
            }
            
            if(_param.transactionType!= null && _param.transactionType.Length > 0)
            {
              DLLProgram.Refund_transactionTypeByString(intPtrRefund, _param.transactionType);
            }
            
            if(_param.orgTransactionReference!= null && _param.orgTransactionReference.Length > 0)
            {
              DLLProgram.Refund_orgTransactionReference(intPtrRefund, _param.orgTransactionReference);
            }
            
            if(_param.orgTransactionDateTime!= null && _param.orgTransactionDateTime.Length > 0)
            {
              DLLProgram.Refund_orgTransactionDateTime(intPtrRefund, _param.orgTransactionDateTime);
            }
            
            if(_param.reversalReason!= null && _param.reversalReason.Length > 0)
            {
              DLLProgram.Refund_reversalReason(intPtrRefund, _param.reversalReason);
            }
            
            // accountType here is the string form; the enum AcctTp further down reaches a
            // different native function.
            if(_param.accountType!= null && _param.accountType.Length > 0)
            {
              DLLProgram.Refund_accountTypeByString(intPtrRefund, _param.accountType);
            }
            
            if(_param.cashierIdentification!= null && _param.cashierIdentification.Length > 0)
            {
              DLLProgram.Refund_cashierIdentification(intPtrRefund, _param.cashierIdentification);
            }
            
            if(_param.orgIssuerReferenceData!= null && _param.orgIssuerReferenceData.Length > 0)
            {
              DLLProgram.Refund_orgIssuerReferenceData(intPtrRefund, _param.orgIssuerReferenceData);
            }
            
            // The reversal flag is a string like the other fields, so it is skipped when empty and
            // is otherwise passed to the native side untouched.
            if(_param.isFullReversal!= null && _param.isFullReversal.Length > 0)
            {
              DLLProgram.Refund_isFullReversal(intPtrRefund, _param.isFullReversal);
            }
            
            if(_param.invoiceNumber!= null && _param.invoiceNumber.Length > 0)
            {
              DLLProgram.Refund_invoiceNumber(intPtrRefund, _param.invoiceNumber);
            }
                                             
            // The enum setters run after their string counterparts, so with both given the enum
            // call comes last. A negative value skips the call.
            if(_param.Ccy >= 0)
            {
              DLLProgram.Refund_currency(intPtrRefund, _param.Ccy);
            }  
            
            if(_param.AcctTp >= 0)
            {
              DLLProgram.Refund_accountType(intPtrRefund, _param.AcctTp);
            }  
            
            if(_param.TxTp >= 0)
            {
              DLLProgram.Refund_transactionType(intPtrRefund, _param.TxTp);
            }            
        }        
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The argument is ignored. One pass is guaranteed by the disposed flag, and the zero check
        /// skips handles already released by DestroyRefund.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrRefund != IntPtr.Zero)
                {
                    DLLProgram.DestroyRefund(intPtrRefund);
                    intPtrRefund = IntPtr.Zero;
                }
                disposed = true;
            }
        }
        
        private bool disposed;
                
        /// <summary>
        /// Runs only for undisposed objects and releases the native handle on the finalizer thread.
        /// </summary>
        ~RefundExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does not touch disposed. Repeating it sends IntPtr.Zero to DLLProgram.DestroyRefund.
        /// </summary>
        public void DestroyRefund()
        {
            DLLProgram.DestroyRefund(intPtrRefund);
            intPtrRefund = IntPtr.Zero;
        }
        /// <summary>
        /// Start's bool result is not checked, so the identifier is requested regardless. An empty
        /// string covers no identifier, a refused start and an exception alike.
        /// </summary>
        public string StartAsyncExchange(ST_Refund_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder refundExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.Refund_startAsyncExchange(intPtrRefund, callbacks);

                // exchange identification
                DLLProgram.Refund_exchangeIdentification(intPtrRefund, refundExchangeIdentification);

                // Length is 0 when the native call wrote nothing. In that case exchangeId keeps
                // its "" default.
                if (refundExchangeIdentification != null && refundExchangeIdentification.Length > 0)
                {
                    exchangeId = refundExchangeIdentification.ToString();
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
