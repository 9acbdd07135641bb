/*
 * Sends a balance inquiry through native DLLProgram calls and hands back the identifier of the
 * exchange it starts. The constructor creates a handle and sends each BalanceInquiryParam field
 * that is non-null with a Length above zero. It then sends the numeric Ccy and AcctTp codes when
 * each is zero or more. The handle is the state shared by every member. Dispose, the finalizer or
 * DestroyBalanceInquiry release it and leave it zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class BalanceInquiryExchange
    {
        /// <summary>
        /// Used only while the constructor copies values onto the native handle.
        /// </summary>
        private readonly BalanceInquiryParam _param;
        public IntPtr intPtrBalanceInquiry = IntPtr.Zero;
        private bool disposed = false;

        public BalanceInquiryExchange(BalanceInquiryParam param)
        {
            _param = param;
            // Stored before any field is sent, so the handle can still be released if a setter
            // throws.
            intPtrBalanceInquiry = DLLProgram.CreateBalanceInquiry();

            if (_param.transactionReference != null && _param.transactionReference.Length > 0)
            {
                DLLProgram.BalanceInquiry_transactionReference(intPtrBalanceInquiry, _param.transactionReference);
            }
            // The text currency is sent here; a non-negative Ccy below is also sent, after it.
            if (_param.currency != null && _param.currency.Length > 0)
            {
                DLLProgram.BalanceInquiry_currencyByString(intPtrBalanceInquiry, _param.currency);
            }
            if (_param.accountReference != null && _param.accountReference.Length > 0)
            {
                DLLProgram.BalanceInquiry_accountReference(intPtrBalanceInquiry, _param.accountReference);
            }
            if (_param.accountType != null && _param.accountType.Length > 0)
            {
                DLLProgram.BalanceInquiry_accountTypeByString(intPtrBalanceInquiry, _param.accountType);
            }
            if (_param.cashierIdentification != null && _param.cashierIdentification.Length > 0)
            {
                DLLProgram.BalanceInquiry_cashierIdentification(intPtrBalanceInquiry, _param.cashierIdentification);
            }
            // Negative means absent: Ccy = -1 is skipped, while Ccy = 0 or AcctTp = 0 is sent.
            if (_param.Ccy >= 0)
            {
                DLLProgram.BalanceInquiry_currency(intPtrBalanceInquiry, _param.Ccy);
            }
            if (_param.AcctTp >= 0)
            {
                DLLProgram.BalanceInquiry_accountType(intPtrBalanceInquiry, _param.AcctTp);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs its body once per instance; disposing is not consulted.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrBalanceInquiry != IntPtr.Zero)
                {
                    DLLProgram.DestroyBalanceInquiry(intPtrBalanceInquiry);
                    intPtrBalanceInquiry = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~BalanceInquiryExchange()
        {
            Dispose(false);
        }

        /// <summary>
        /// Destroys the current handle without a zero check and does not set disposed; the zeroed
        /// field makes a later Dispose skip the native call.
        /// </summary>
        public void DestroyBalanceInquiry()
        {
            DLLProgram.DestroyBalanceInquiry(intPtrBalanceInquiry);
            intPtrBalanceInquiry = IntPtr.Zero;
        }

        /// <summary>
        /// Starts the exchange, then reads its identifier from the handle; returns "" if none was
        /// written or either call throws.
        /// </summary>
        public string StartAsyncExchange(ST_BalanceInquiry_Callback_Func callbacks)
        {
            string exchangeId = "";
            try
            {
                StringBuilder sbExchangeId = new StringBuilder(256);
                DLLProgram.BalanceInquiry_startAsyncExchange(intPtrBalanceInquiry, callbacks);
                DLLProgram.BalanceInquiry_exchangeIdentification(intPtrBalanceInquiry, sbExchangeId);
                if (sbExchangeId != null && sbExchangeId.Length > 0)
                {
                    exchangeId = sbExchangeId.ToString();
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
