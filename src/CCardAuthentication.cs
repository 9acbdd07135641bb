/*
 * Wraps a native card-authentication object held by an IntPtr created in the constructor. The
 * transaction reference, cashier, pan, expiry and cvv2 setters pass their text straight to
 * DLLProgram. Routing methods pick the terminal or service, startAsyncExchange hands over a
 * callback, and exchangeIdentification and targetSN fill caller-supplied StringBuilders. Each
 * method returns the native Boolean unchanged. Release happens through Dispose, the finalizer or
 * DestroyCardAuthentication, which zero the handle so the native destroy runs at most once.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CCardAuthentication
    {
        /// <summary>
        /// Public raw handle. IntPtr.Zero means released, but methods still pass it without
        /// checking.
        /// </summary>
        public IntPtr intPtrCardAuthentication ;
        private bool disposed = false;

        public CCardAuthentication()
        {
            intPtrCardAuthentication = DLLProgram.CreateCardAuthentication();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The same work runs whether called from Dispose or the finalizer. The disposed flag and
        /// the zero check each guard against a second native destroy.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrCardAuthentication != IntPtr.Zero)
                {
                    DLLProgram.DestroyCardAuthentication(intPtrCardAuthentication);
                    intPtrCardAuthentication = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CCardAuthentication()
        {
            Dispose(false);
        }

        /// <summary>
        /// This does not mark the object disposed. The later Dispose or finalizer finds Zero and
        /// only sets the flag.
        /// </summary>
        public void DestroyCardAuthentication()
        {
            if (intPtrCardAuthentication != IntPtr.Zero)
            {
                DLLProgram.DestroyCardAuthentication(intPtrCardAuthentication);
                intPtrCardAuthentication = IntPtr.Zero;
            }
        }


        public Boolean transactionReference(String strIn)
        {
            return DLLProgram.CardAuthentication_transactionReference(intPtrCardAuthentication, strIn);
        }
        public Boolean cashierIdentification(String strIn)
        {
            return DLLProgram.CardAuthentication_cashierIdentification(intPtrCardAuthentication, strIn);
        }
        /// <summary>
        /// Card fields are passed as plain strings with no formatting or length check in C#.
        /// Validation, if any, shows up only in the returned Boolean.
        /// </summary>
        public Boolean pan(String strIn)
        {
            return DLLProgram.CardAuthentication_pan(intPtrCardAuthentication, strIn);
        }
        /// <summary>
        /// The expiry value is a string, so its layout is whatever the native call expects, not a
        /// DateTime.
        /// </summary>
        public Boolean expiredDateTime(String strIn)
        {
            return DLLProgram.CardAuthentication_expiredDateTime(intPtrCardAuthentication, strIn);
        }
        public Boolean cvv2(String strIn)
        {
            return DLLProgram.CardAuthentication_cvv2(intPtrCardAuthentication, strIn);
        }

        /// <summary>
        /// Takes a serial number. The overloads and terminalOn* methods below name the destination
        /// by service id or by connection address instead.
        /// </summary>
        public Boolean terminal(String strInSn)
        {
            return DLLProgram.CardAuthentication_terminal(intPtrCardAuthentication, strInSn);
        }
        /// <summary>
        /// Two strings route to serviceIdSNDestination and one string routes to serviceDestination.
        /// </summary>
        public Boolean serviceDestination(String strInServiceId, String strInSn)
        {
            return DLLProgram.CardAuthentication_serviceIdSNDestination(intPtrCardAuthentication, strInServiceId, strInSn);
        }
        public Boolean serviceDestination(String strInServiceId)
        {
            return DLLProgram.CardAuthentication_serviceDestination(intPtrCardAuthentication, strInServiceId);
        }

        /// <summary>
        /// The IP and port are both strings, for example "8080" for the port.
        /// </summary>
        public Boolean terminalOnLan(String strInIp, String strInPort)
        {
            return DLLProgram.CardAuthentication_terminalOnLan(intPtrCardAuthentication, strInIp, strInPort);
        }
        public Boolean terminalOnUsb(String strInSerialPort)
        {
            return DLLProgram.CardAuthentication_terminalOnUsb(intPtrCardAuthentication, strInSerialPort);
        }
        public Boolean terminalOnUart(String strInSerialPort)
        {
            return DLLProgram.CardAuthentication_terminalOnUart(intPtrCardAuthentication, strInSerialPort);
        }
        public Boolean terminalOnBluetooth(String strInBtMac)
        {
            return DLLProgram.CardAuthentication_terminalOnBluetooth(intPtrCardAuthentication, strInBtMac);
        }
        /// <summary>
        /// This class keeps no reference to func, so the delegate has to stay reachable elsewhere
        /// while native code may call it.
        /// </summary>
        public bool startAsyncExchange(ST_CardAuthentication_Callback_Func func)
        {
            Boolean bRes;
            bRes = DLLProgram.CardAuthentication_startAsyncExchange(intPtrCardAuthentication, func);
            return bRes;
        }

        /// <summary>
        /// The caller's StringBuilder receives the text, and the method returns only the native
        /// Boolean.
        /// </summary>
        public Boolean exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.CardAuthentication_exchangeIdentification(intPtrCardAuthentication, strOut);
        }
        public Boolean targetSN(StringBuilder strOut)
        {
            return DLLProgram.CardAuthentication_targetSN(intPtrCardAuthentication, strOut);
        }
    }
}
