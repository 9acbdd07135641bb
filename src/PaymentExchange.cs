/*
 * Builds and starts a payment through native DLLProgram calls. The constructor creates a handle
 * and sends every PaymentParam field that is non-null with a Length above zero: amounts,
 * references, account data, and card data such as PAN, tracks, expiry and CVV2. It then sends the
 * numeric Ccy, AcctTp and TxTp codes when each is zero or more. StartAsyncExchange starts the
 * exchange with callbacks and returns its identifier. Dispose, the finalizer or DestroyPayment
 * release the shared handle and zero it.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class PaymentExchange
    {
        /// <summary>
        /// Kept only for the constructor; later members use the handle.
        /// </summary>
        private readonly PaymentParam _param;
        public IntPtr intPtrPayment = IntPtr.Zero;
        private bool disposed = false;

        public PaymentExchange(PaymentParam param)
        {
            _param = param;
            // Assigned before any field is read, so the handle is in place for Dispose or the
            // finalizer if a setter throws.
            intPtrPayment = DLLProgram.CreatePayment();

            // Null or zero-length values skip their setter; an amount of "" is therefore not sent
            // at all.
            if (_param.totalAmount != null && _param.totalAmount.Length > 0)
            {
                DLLProgram.Payment_totalAmount(intPtrPayment, _param.totalAmount);
            }
            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.Payment_transactionReference(intPtrPayment, _param.transactionReference);
            }
            if (_param.currency != null && _param.currency.Length > 0)
            {
                // Text currency is sent here; a non-negative Ccy is also sent, after all the field
                // setters.
                DLLProgram.Payment_currencyByString(intPtrPayment, _param.currency);
            }
            if (_param.gratuity != null && _param.gratuity.Length > 0)
            {
                DLLProgram.Payment_gratuity(intPtrPayment, _param.gratuity);
            }
            if (_param.transactionType != null && _param.transactionType.Length > 0)
            {
                DLLProgram.Payment_transactionTypeByString(intPtrPayment, _param.transactionType);
            }
            if (_param.orgTransactionReference != null && _param.orgTransactionReference.Length > 0)
            {
                DLLProgram.Payment_orgTransactionReference(intPtrPayment, _param.orgTransactionReference);
            }
            if (_param.orgTransactionDateTime != null && _param.orgTransactionDateTime.Length > 0)
            {
                DLLProgram.Payment_orgTransactionDateTime(intPtrPayment, _param.orgTransactionDateTime);
            }
            if (_param.reversalReason != null && _param.reversalReason.Length > 0)
            {
                DLLProgram.Payment_reversalReason(intPtrPayment, _param.reversalReason);
            }
            if (_param.additionalService != null && _param.additionalService.Length > 0)
            {
                DLLProgram.Payment_additionalService(intPtrPayment, _param.additionalService);
            }
            if (_param.accountType != null && _param.accountType.Length > 0)
            {
                DLLProgram.Payment_accountTypeByString(intPtrPayment, _param.accountType);
            }
            if (_param.cashierIdentification != null && _param.cashierIdentification.Length > 0)
            {
                DLLProgram.Payment_cashierIdentification(intPtrPayment, _param.cashierIdentification);
            }
            if (_param.valueAddedTax != null && _param.valueAddedTax.Length > 0)
            {
                DLLProgram.Payment_valueAddedTax(intPtrPayment, _param.valueAddedTax);
            }
            if (_param.cashback != null && _param.cashback.Length > 0)
            {
                DLLProgram.Payment_cashback(intPtrPayment, _param.cashback);
            }
            // Card data goes through the same presence checks, so a payment can carry any mix of
            // PAN, tracks, expiry and CVV2.
            if (_param.pan != null && _param.pan.Length > 0)
            {
                DLLProgram.Payment_pan(intPtrPayment, _param.pan);
            }
            if (_param.track1 != null && _param.track1.Length > 0)
            {
                DLLProgram.Payment_track1(intPtrPayment, _param.track1);
            }
            if (_param.track2 != null && _param.track2.Length > 0)
            {
                DLLProgram.Payment_track2(intPtrPayment, _param.track2);
            }
            if (_param.track3 != null && _param.track3.Length > 0)
            {
                DLLProgram.Payment_track3(intPtrPayment, _param.track3);
            }
            if (_param.expiredDateTime != null && _param.expiredDateTime.Length > 0)
            {
                DLLProgram.Payment_expiredDateTime(intPtrPayment, _param.expiredDateTime);
            }
            if (_param.cvv2 != null && _param.cvv2.Length > 0)
            {
                DLLProgram.Payment_cvv2(intPtrPayment, _param.cvv2);
            }
            // Negative codes mean absent: TxTp = -1 is skipped, while TxTp = 0 is sent.
            if (_param.Ccy >= 0)
            {
                DLLProgram.Payment_currency(intPtrPayment, _param.Ccy);
            }
            if (_param.AcctTp >= 0)
            {
                DLLProgram.Payment_accountType(intPtrPayment, _param.AcctTp);
            }
            if (_param.TxTp >= 0)
            {
                DLLProgram.Payment_transactionType(intPtrPayment, _param.TxTp);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs once; disposing is not read, and a zero handle skips the native destroy.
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

        ~PaymentExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does not check the handle or set disposed; the zeroed field keeps a later Dispose from
        /// destroying it again.
        /// </summary>
        public void DestroyPayment()
        {
            DLLProgram.DestroyPayment(intPtrPayment);
            intPtrPayment = IntPtr.Zero;
        }

        public string StartAsyncExchange(ST_Payment_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                // The builder's capacity of 256 sets the size of the buffer that receives the
                // identifier.
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.Payment_startAsyncExchange(intPtrPayment, callbacks);
                DLLProgram.Payment_exchangeIdentification(intPtrPayment, sbExchangeId);
                if (sbExchangeId != null && sbExchangeId.Length > 0)
                {
                    exchangeId = sbExchangeId.ToString();
                }
                return exchangeId;
            }
            catch (Exception)
            {
                // An exception from either call and a missing identifier both yield "", so callers
                // treat empty as failure.
                return exchangeId;
            }
        }
    }
}
