/*
 * Wraps a native display object through an IntPtr from CreateDisplay. Content can be given as a
 * whole CActionMessageParam handle through displayContents, or field by field through the five
 * setters with the same names. Routing methods pick the terminal or service, startAsyncExchange
 * hands over a callback, and two readers fill caller StringBuilders. Every method returns the
 * single DLLProgram call's Boolean. Dispose, the finalizer and DestroyDisplay release and zero the
 * handle.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CDisplay : IDisposable
    {

        /// <summary>
        /// Public raw handle. IntPtr.Zero marks it as released.
        /// </summary>
        public IntPtr intPtrDisplay ;
        private bool disposed = false;

        public CDisplay()
        {
            intPtrDisplay = DLLProgram.CreateDisplay();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both disposal paths run the same code since only the native handle is held. The disposed
        /// flag makes a repeat call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrDisplay != IntPtr.Zero)
                {
                    DLLProgram.DestroyDisplay(intPtrDisplay);
                    intPtrDisplay = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CDisplay()
        {
            Dispose(false);
        }

        /// <summary>
        /// The handle is zeroed without setting disposed, so a later Dispose skips the native
        /// destroy and just sets the flag.
        /// </summary>
        public void DestroyDisplay()
        {
            if (intPtrDisplay != IntPtr.Zero)
            {
                DLLProgram.DestroyDisplay(intPtrDisplay);
                intPtrDisplay = IntPtr.Zero;
            }
        }


        /// <summary>
        /// Expects a raw handle such as CActionMessageParam.intPtrActionMessageParam, passed as is
        /// and never destroyed here. That wrapper must release it itself.
        /// </summary>
        public Boolean displayContents(IntPtr ActionMessageParam)
        {
            return DLLProgram.Display_displayContents(intPtrDisplay, ActionMessageParam);
        }

        /// <summary>
        /// This is the field-by-field alternative to displayContents. Each value is forwarded as a
        /// string without checks.
        /// </summary>
        public Boolean format(String strIn)
        {
            return DLLProgram.Display_format(intPtrDisplay, strIn);
        }
        public Boolean messageContent(String strIn)
        {
            return DLLProgram.Display_messageContent(intPtrDisplay, strIn);
        }
        public Boolean messageDestination(String strIn)
        {
            return DLLProgram.Display_messageDestination(intPtrDisplay, strIn);
        }
        /// <summary>
        /// The time is a string, so C# does not parse it or check its range.
        /// </summary>
        public Boolean minimumDisplayTime(String strIn)
        {
            return DLLProgram.Display_minimumDisplayTime(intPtrDisplay, strIn);
        }
        public Boolean responseRequiredFlag(String strIn)
        {
            return DLLProgram.Display_responseRequiredFlag(intPtrDisplay, strIn);
        }


        public Boolean terminal(String strInSn)
        {
            return DLLProgram.Display_terminal(intPtrDisplay, strInSn);
        }
        /// <summary>
        /// Two strings route to serviceIdSNDestination, and the one-string overload below routes to
        /// serviceDestination.
        /// </summary>
        public Boolean serviceDestination(String strInServiceId, String strInSn)
        {
            return DLLProgram.Display_serviceIdSNDestination(intPtrDisplay, strInServiceId, strInSn);
        }
        public Boolean serviceDestination(String strInServiceId)
        {
            return DLLProgram.Display_serviceDestination(intPtrDisplay, strInServiceId);
        }

        /// <summary>
        /// The port is a string, for example "8080", and is not validated here.
        /// </summary>
        public Boolean terminalOnLan(String strInIp, String strInPort)
        {
            return DLLProgram.Display_terminalOnLan(intPtrDisplay, strInIp, strInPort);
        }
        public Boolean terminalOnUsb(String strInSerialPort)
        {
            return DLLProgram.Display_terminalOnUsb(intPtrDisplay, strInSerialPort);
        }
        public Boolean terminalOnUart(String strInSerialPort)
        {
            return DLLProgram.Display_terminalOnUart(intPtrDisplay, strInSerialPort);
        }
        public Boolean terminalOnBluetooth(String strInBtMac)
        {
            return DLLProgram.Display_terminalOnBluetooth(intPtrDisplay, strInBtMac);
        }

        /// <summary>
        /// func is not stored here, so the caller must keep the delegate reachable while native
        /// code may call it.
        /// </summary>
        public Boolean startAsyncExchange(ST_Display_Callback_Func func)
        {
            Boolean bRes;
            bRes = DLLProgram.Display_startAsyncExchange(intPtrDisplay, func);
            return bRes;
        }

        /// <summary>
        /// The caller supplies the StringBuilder that receives the text, and only the native
        /// Boolean is returned.
        /// </summary>
        public Boolean exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Display_exchangeIdentification(intPtrDisplay, strOut);
        }
        public Boolean targetSN(StringBuilder strOut)
        {
            return DLLProgram.Display_targetSN(intPtrDisplay, strOut);
        }
    }
}
