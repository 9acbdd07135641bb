/*
 * Fills a native authorization-adjustment object, held by an IntPtr, with amounts, references,
 * type codes and VAT item handles. One of the terminal, terminalOn* or serviceDestination methods
 * chooses where it goes. startAsyncExchange hands the handle and a callback to native code, and
 * exchangeIdentification and targetSN read text back into StringBuilders the caller supplies.
 * Every method is a single DLLProgram call whose Boolean is returned unchanged, with no checks in
 * C#. Release goes through Dispose, the finalizer or DestroyAuthorizationAdjustment, which reset
 * the handle to IntPtr.Zero.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CAuthorizationAdjustment {
        /// <summary>
        /// Raw native handle, public and reset to IntPtr.Zero once released. Every method passes it
        /// as is, including after release.
        /// </summary>
        public IntPtr intPtrAuthorizationAdjustment ;
        private bool disposed = false;

        public CAuthorizationAdjustment()
        {
            intPtrAuthorizationAdjustment = DLLProgram.CreateAuthorizationAdjustment();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The explicit and finalizer paths do the same work because the only resource is the
        /// native handle. The disposed flag turns a second call into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrAuthorizationAdjustment != IntPtr.Zero)
                {
                    DLLProgram.DestroyAuthorizationAdjustment(intPtrAuthorizationAdjustment);
                    intPtrAuthorizationAdjustment = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CAuthorizationAdjustment()
        {
            Dispose(false);
        }


        /// <summary>
        /// This does not set disposed. A later Dispose or the finalizer sees Zero and skips the
        /// native destroy.
        /// </summary>
        public void DestroyAuthorizationAdjustment()
        {
            if (intPtrAuthorizationAdjustment != IntPtr.Zero)
            {
                DLLProgram.DestroyAuthorizationAdjustment(intPtrAuthorizationAdjustment);
                intPtrAuthorizationAdjustment = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Amounts arrive as strings, so C# does no parsing or range check. The accepted format is
        /// decided by the native call, and its answer comes back only as the returned Boolean.
        /// </summary>
        public Boolean totalAmount(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_totalAmount(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean requestedAmount(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_requestedAmount(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean transactionReference(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_transactionReference(intPtrAuthorizationAdjustment, strIn);
        }
        /// <summary>
        /// This string overload calls the ByString native entry. The ISO4217ActiveCurrency overload
        /// further down calls AuthorizationAdjustment_currency, so currency can be set through two
        /// native paths.
        /// </summary>
        public Boolean currency(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_currencyByString(intPtrAuthorizationAdjustment, strIn);
        }

        public Boolean gratuity(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_gratuity(intPtrAuthorizationAdjustment, strIn);
        }
        /// <summary>
        /// Like currency, this string form goes to a ByString native entry, while the
        /// TransactionType overload goes to the enum entry.
        /// </summary>
        public Boolean transactionType(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_transactionTypeByString(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean orgTransactionReference(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_orgTransactionReference(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean orgTransactionDateTime(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_orgTransactionDateTime(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean reversalReason(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_reversalReason(intPtrAuthorizationAdjustment, strIn);
        }
        /// <summary>
        /// This string form calls accountTypeByString, while the AccountType overload calls the
        /// enum entry.
        /// </summary>
        public Boolean accountType(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_accountTypeByString(intPtrAuthorizationAdjustment, strIn);
        }

        public Boolean cashierIdentification(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_cashierIdentification(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean valueAddedTax(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_valueAddedTax(intPtrAuthorizationAdjustment, strIn);
        }
        /// <summary>
        /// This string form calls amountQualifierByString, while the AmountQualifier overload calls
        /// the enum entry.
        /// </summary>
        public Boolean amountQualifier(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_amountQualifierByString(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean cumulativeAmount(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_cumulativeAmount(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean invoiceNumber(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_invoiceNumber(intPtrAuthorizationAdjustment, strIn);
        }
        public Boolean tokenIdentification(String strIn)
        {
            return DLLProgram.AuthorizationAdjustment_tokenIdentification(intPtrAuthorizationAdjustment, strIn);
        }
        /// <summary>
        /// Takes the raw handle of a separate VAT item object and passes it as is. This class never
        /// destroys that handle, so the item's owner still has to release it.
        /// </summary>
        public Boolean addValAddedTaxItem(IntPtr ValAddedTaxItem)
        {
            return DLLProgram.AuthorizationAdjustment_addValAddedTaxItem(intPtrAuthorizationAdjustment, ValAddedTaxItem);
        }
        /// <summary>
        /// The enum value goes straight to native code without a range check, so a cast integer
        /// outside the enum's members is forwarded too.
        /// </summary>
        public Boolean currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.AuthorizationAdjustment_currency(intPtrAuthorizationAdjustment, Ccy);
        }
        public Boolean accountType(AccountType AcctTp)
        {
            return DLLProgram.AuthorizationAdjustment_accountType(intPtrAuthorizationAdjustment, AcctTp);
        }
        public Boolean transactionType(TransactionType TxTp)
        {
            return DLLProgram.AuthorizationAdjustment_transactionType(intPtrAuthorizationAdjustment, TxTp);
        }
        public Boolean amountQualifier(AmountQualifier AmtQlfr)
        {
            return DLLProgram.AuthorizationAdjustment_amountQualifier(intPtrAuthorizationAdjustment, AmtQlfr);
        }

        /// <summary>
        /// Routing group: terminal takes a serial number, the terminalOn* methods take a connection
        /// address, and serviceDestination takes a service id with or without a serial number.
        /// </summary>
        public Boolean terminal(String strInSn)
        {
            return DLLProgram.AuthorizationAdjustment_terminal(intPtrAuthorizationAdjustment, strInSn);
        }
        /// <summary>
        /// With two arguments the call goes to serviceIdSNDestination. With only a service id, the
        /// overload below goes to serviceDestination.
        /// </summary>
        public Boolean serviceDestination(String strInServiceId, String strInSn)
        {
            return DLLProgram.AuthorizationAdjustment_serviceIdSNDestination(intPtrAuthorizationAdjustment, strInServiceId, strInSn);
        }
        public Boolean serviceDestination(String strInServiceId)
        {
            return DLLProgram.AuthorizationAdjustment_serviceDestination(intPtrAuthorizationAdjustment, strInServiceId);
        }

        /// <summary>
        /// Both the IP and the port are strings, for example "8080" rather than an int, so no
        /// numeric check happens here.
        /// </summary>
        public Boolean terminalOnLan(String strInIp, String strInPort)
        {
            return DLLProgram.AuthorizationAdjustment_terminalOnLan(intPtrAuthorizationAdjustment, strInIp, strInPort);
        }
        public Boolean terminalOnUsb(String strInSerialPort)
        {
            return DLLProgram.AuthorizationAdjustment_terminalOnUsb(intPtrAuthorizationAdjustment, strInSerialPort);
        }
        public Boolean terminalOnUart(String strInSerialPort)
        {
            return DLLProgram.AuthorizationAdjustment_terminalOnUart(intPtrAuthorizationAdjustment, strInSerialPort);
        }
        public Boolean terminalOnBluetooth(String strInBtMac)
        {
            return DLLProgram.AuthorizationAdjustment_terminalOnBluetooth(intPtrAuthorizationAdjustment, strInBtMac);
        }

        /// <summary>
        /// The delegate is passed straight to native code and this class keeps no reference to
        /// func. If nothing else holds it, the delegate can be collected while native code may
        /// still call it. CEventToNotify keeps its delegate alive with a GCHandle for that reason.
        /// </summary>
        public bool startAsyncExchange(ST_AuthorizationAdjustment_Callback_Func func)
        {
            Boolean bRes;
            bRes = DLLProgram.AuthorizationAdjustment_startAsyncExchange(intPtrAuthorizationAdjustment, func);
            return bRes;
        }

        /// <summary>
        /// The caller creates the StringBuilder that receives the text. Only the native call's
        /// Boolean is returned, and what the builder holds afterwards depends on the native side.
        /// </summary>
        public Boolean exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.AuthorizationAdjustment_exchangeIdentification(intPtrAuthorizationAdjustment, strOut);
        }
        /// <summary>
        /// Reads a value back in the same way as exchangeIdentification, into the caller's
        /// StringBuilder.
        /// </summary>
        public Boolean targetSN(StringBuilder strOut)
        {
            return DLLProgram.AuthorizationAdjustment_targetSN(intPtrAuthorizationAdjustment, strOut);
        }
    }
}
