/*
 * Builds a native pre-authorisation completion object in one step from a PreAuthCompletionParam
 * and then runs it asynchronously. The constructor creates the handle, forwards every string field
 * that is neither null nor empty, and then forwards the three enum fields that are not negative.
 * StartAsyncExchange starts the exchange with the caller's callbacks and returns the identifier
 * read back from the native object. Dispose, the finalizer or DestroyPreAuthCompletion release the
 * handle, each leaving it as IntPtr.Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class PreAuthCompletionExchange 
    {
        /// <summary>
        /// Read only by the constructor. Values are copied to the native object there, so changing
        /// the param object later sends nothing.
        /// </summary>
        private readonly PreAuthCompletionParam _param;
        
        /// <summary>
        /// Native handle: IntPtr.Zero before creation and after release.
        /// </summary>
        public IntPtr intPtrPreAuthCompletion = new IntPtr();
        
        public PreAuthCompletionExchange(PreAuthCompletionParam param)
        {
            _param = param;
            // Must come before any setter, because every setter takes this handle.
            intPtrPreAuthCompletion = DLLProgram.CreatePreAuthCompletion();

            // Null and empty strings are both skipped, leaving the field as the native object had
            // it. The setters' bool results are discarded, so a rejected value does not stop
            // construction.
            if(_param.totalAmount!= null && _param.totalAmount.Length > 0)
            {
              DLLProgram.PreAuthCompletion_totalAmount(intPtrPreAuthCompletion, _param.totalAmount);
            }
            
            if(_param.transactionReference!= null && _param.transactionReference.Length > 0)
            {
              DLLProgram.PreAuthCompletion_transactionReference(intPtrPreAuthCompletion, _param.transactionReference);
            }
            
            // Currency, account type and transaction type each have a string setter in this block
            // and an enum setter at the end of the constructor.
            if(_param.currency!= null && _param.currency.Length > 0)
            {
              DLLProgram.PreAuthCompletion_currencyByString(intPtrPreAuthCompletion, _param.currency);
            }
            
            if(_param.gratuity!= null && _param.gratuity.Length > 0)
            {
              DLLProgram.PreAuthCompletion_gratuity(intPtrPreAuthCompletion, _param.gratuity);
            }
            
            if(_param.transactionType!= null && _param.transactionType.Length > 0)
            {
              DLLProgram.PreAuthCompletion_transactionTypeByString(intPtrPreAuthCompletion, _param.transactionType);
            }
            
            if(_param.orgTransactionReference!= null && _param.orgTransactionReference.Length > 0)
            {
              DLLProgram.PreAuthCompletion_orgTransactionReference(intPtrPreAuthCompletion, _param.orgTransactionReference);
            }
            
            if(_param.orgTransactionDateTime!= null && _param.orgTransactionDateTime.Length > 0)
            {
              DLLProgram.PreAuthCompletion_orgTransactionDateTime(intPtrPreAuthCompletion, _param.orgTransactionDateTime);
            }
            
            if(_param.reversalReason!= null && _param.reversalReason.Length > 0)
            {
              DLLProgram.PreAuthCompletion_reversalReason(intPtrPreAuthCompletion, _param.reversalReason);
            }
            
            if(_param.additionalService!= null && _param.additionalService.Length > 0)
            {
              DLLProgram.PreAuthCompletion_additionalService(intPtrPreAuthCompletion, _param.additionalService);
            }
            
            if(_param.accountType!= null && _param.accountType.Length > 0)
            {
              DLLProgram.PreAuthCompletion_accountTypeByString(intPtrPreAuthCompletion, _param.accountType);
            }
            
            if(_param.cashierIdentification!= null && _param.cashierIdentification.Length > 0)
            {
              DLLProgram.PreAuthCompletion_cashierIdentification(intPtrPreAuthCompletion, _param.cashierIdentification);
            }
            
            if(_param.valueAddedTax!= null && _param.valueAddedTax.Length > 0)
            {
              DLLProgram.PreAuthCompletion_valueAddedTax(intPtrPreAuthCompletion, _param.valueAddedTax);
            }
            
            if(_param.orgIssuerReferenceData!= null && _param.orgIssuerReferenceData.Length > 0)
            {
              DLLProgram.PreAuthCompletion_orgIssuerReferenceData(intPtrPreAuthCompletion, _param.orgIssuerReferenceData);
            }
            
            if(_param.invoiceNumber!= null && _param.invoiceNumber.Length > 0)
            {
              DLLProgram.PreAuthCompletion_invoiceNumber(intPtrPreAuthCompletion, _param.invoiceNumber);
            }
            
            if(_param.tokenIdentification!= null && _param.tokenIdentification.Length > 0)
            {
              DLLProgram.PreAuthCompletion_tokenIdentification(intPtrPreAuthCompletion, _param.tokenIdentification);
            }
                                             
            // A negative enum value means not set, and zero or above is forwarded. Because these
            // calls follow the string setters, an enum given alongside its string form is sent
            // second.
            if(_param.Ccy >= 0)
            {
              DLLProgram.PreAuthCompletion_currency(intPtrPreAuthCompletion, _param.Ccy);
            }  
            
            if(_param.AcctTp >= 0)
            {
              DLLProgram.PreAuthCompletion_accountType(intPtrPreAuthCompletion, _param.AcctTp);
            }  
            
            if(_param.TxTp >= 0)
            {
              DLLProgram.PreAuthCompletion_transactionType(intPtrPreAuthCompletion, _param.TxTp);
            }            
        }        
        
        /// <summary>
        /// Runs cleanup, then suppresses finalization so the finalizer never repeats it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is not consulted. The disposed flag limits cleanup to one pass, and the zero
        /// check skips the native destroy if the handle is already gone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrPreAuthCompletion != IntPtr.Zero)
                {
                    DLLProgram.DestroyPreAuthCompletion(intPtrPreAuthCompletion);
                    intPtrPreAuthCompletion = IntPtr.Zero;
                }
                disposed = true;
            }
        }
        
        private bool disposed;
                
        /// <summary>
        /// Releases the native object on the finalizer thread if Dispose was never called.
        /// </summary>
        ~PreAuthCompletionExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases without setting disposed. A later Dispose then finds IntPtr.Zero and skips the
        /// native call.
        /// </summary>
        public void DestroyPreAuthCompletion()
        {
            DLLProgram.DestroyPreAuthCompletion(intPtrPreAuthCompletion);
            intPtrPreAuthCompletion = IntPtr.Zero;
        }
        /// <summary>
        /// Returns the exchange identifier or an empty string. The bool from
        /// PreAuthCompletion_startAsyncExchange is not checked, so the identifier is read even when
        /// the start was refused. An empty result is then the caller's only signal.
        /// </summary>
        public string StartAsyncExchange(ST_PreAuthCompletion_Callback_Func callbacks)
        {
            String exchangeId = "";
            try
            {
                // exchange identification
                System.Text.StringBuilder preAuthCompletionExchangeIdentification = new System.Text.StringBuilder(256);

                // Async call
                DLLProgram.PreAuthCompletion_startAsyncExchange(intPtrPreAuthCompletion, callbacks);

                // exchange identification
                DLLProgram.PreAuthCompletion_exchangeIdentification(intPtrPreAuthCompletion, preAuthCompletionExchangeIdentification);

                // The builder was created with capacity 256, which sets the buffer offered to the
                // native call. Length counts only the characters written, so if nothing was
                // written the method returns "".
                if (preAuthCompletionExchangeIdentification != null && preAuthCompletionExchangeIdentification.Length > 0)
                {
                    exchangeId = preAuthCompletionExchangeIdentification.ToString();
                }

                return exchangeId;
            }
            catch (Exception)
            {
                // exchangeId is only assigned after both native calls return, so any failure gives
                // the caller "" instead of an exception.
                return exchangeId;
            }
        }
    }
}
