/*
 * Wraps a native balance-inquiry object through an IntPtr obtained in the constructor. Setters
 * pass the reference, currency, account type, cashier and account reference. Routing methods
 * choose a terminal or service, startAsyncExchange hands over a callback, and two readers fill
 * caller-supplied StringBuilders. Each method is one DLLProgram call whose Boolean is returned
 * unchanged. Dispose, the finalizer and DestroyBalanceInquiry release the handle and set it to
 * IntPtr.Zero. The class does not declare IDisposable.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CBalanceInquiry
    {
        /// <summary>
        /// Public raw handle. IntPtr.Zero marks it as released, and methods do not check it before
        /// passing it on.
        /// </summary>
        public IntPtr intPtrBalanceInquiry ;
        private bool disposed = false;

        public CBalanceInquiry()
        {
            intPtrBalanceInquiry = DLLProgram.CreateBalanceInquiry();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument is not consulted, because the native handle is the only resource.
        /// The disposed flag stops a repeated call from destroying it twice.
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

        ~CBalanceInquiry()
        {
            Dispose(false);
        }

        /// <summary>
        /// This leaves disposed false, but zeroing the handle makes the later Dispose or finalizer
        /// skip the native destroy.
        /// </summary>
        public void DestroyBalanceInquiry()
        {
            if (intPtrBalanceInquiry != IntPtr.Zero)
            {
                DLLProgram.DestroyBalanceInquiry(intPtrBalanceInquiry);
                intPtrBalanceInquiry = IntPtr.Zero;
            }
        }


        public Boolean transactionReference(String strIn)
        {
            return DLLProgram.BalanceInquiry_transactionReference(intPtrBalanceInquiry, strIn);
        }
        /// <summary>
        /// Currency can be set as text through the ByString native entry or as an
        /// ISO4217ActiveCurrency value through the enum entry below.
        /// </summary>
        public Boolean currency(String strIn)
        {
            return DLLProgram.BalanceInquiry_currencyByString(intPtrBalanceInquiry, strIn);
        }
        /// <summary>
        /// The string form goes to accountTypeByString and the AccountType overload goes to the
        /// enum entry. These are two native paths for the same setting.
        /// </summary>
        public Boolean accountType(String strIn)
        {
            return DLLProgram.BalanceInquiry_accountTypeByString(intPtrBalanceInquiry, strIn);
        }
        public Boolean cashierIdentification(String strIn)
        {
            return DLLProgram.BalanceInquiry_cashierIdentification(intPtrBalanceInquiry, strIn);
        }

        public Boolean accountReference(String strIn)
        {
            return DLLProgram.BalanceInquiry_accountReference(intPtrBalanceInquiry, strIn);
        }
        public Boolean currency(ISO4217ActiveCurrency Ccy)
        {
            return DLLProgram.BalanceInquiry_currency(intPtrBalanceInquiry, Ccy);
        }
        public Boolean accountType(AccountType AcctTp)
        {
            return DLLProgram.BalanceInquiry_accountType(intPtrBalanceInquiry, AcctTp);
        }

        /// <summary>
        /// The serial-number, LAN, USB, UART, Bluetooth and service-id methods below are
        /// alternative ways to name the destination, each forwarded as given.
        /// </summary>
        public Boolean terminal(String strInSn)
        {
            return DLLProgram.BalanceInquiry_terminal(intPtrBalanceInquiry, strInSn);
        }
        /// <summary>
        /// Overload choice depends on argument count: two strings go to serviceIdSNDestination, one
        /// goes to serviceDestination.
        /// </summary>
        public Boolean serviceDestination(String strInServiceId, String strInSn)
        {
            return DLLProgram.BalanceInquiry_serviceIdSNDestination(intPtrBalanceInquiry, strInServiceId, strInSn);
        }
        public Boolean serviceDestination(String strInServiceId)
        {
            return DLLProgram.BalanceInquiry_serviceDestination(intPtrBalanceInquiry, strInServiceId);
        }

        /// <summary>
        /// The port is a string, so a value like "8080" is passed without numeric validation.
        /// </summary>
        public Boolean terminalOnLan(String strInIp, String strInPort)
        {
            return DLLProgram.BalanceInquiry_terminalOnLan(intPtrBalanceInquiry, strInIp, strInPort);
        }
        public Boolean terminalOnUsb(String strInSerialPort)
        {
            return DLLProgram.BalanceInquiry_terminalOnUsb(intPtrBalanceInquiry, strInSerialPort);
        }
        public Boolean terminalOnUart(String strInSerialPort)
        {
            return DLLProgram.BalanceInquiry_terminalOnUart(intPtrBalanceInquiry, strInSerialPort);
        }
        public Boolean terminalOnBluetooth(String strInBtMac)
        {
            return DLLProgram.BalanceInquiry_terminalOnBluetooth(intPtrBalanceInquiry, strInBtMac);
        }

        /// <summary>
        /// This class stores no reference to func. The caller has to keep the delegate reachable
        /// for as long as native code may invoke it.
        /// </summary>
        public Boolean startAsyncExchange(ST_BalanceInquiry_Callback_Func func)
        {
            Boolean bRes;
            bRes = DLLProgram.BalanceInquiry_startAsyncExchange(intPtrBalanceInquiry, func);
            return bRes;
        }

        /// <summary>
        /// The caller supplies the StringBuilder that receives the text, and only the native
        /// Boolean is returned.
        /// </summary>
        public Boolean exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.BalanceInquiry_exchangeIdentification(intPtrBalanceInquiry, strOut);
        }
        public Boolean targetSN(StringBuilder strOut)
        {
            return DLLProgram.BalanceInquiry_targetSN(intPtrBalanceInquiry, strOut);
        }
    }
}
