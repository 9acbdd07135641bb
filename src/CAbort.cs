/*
 * Wraps one native abort object, held by an IntPtr that the constructor gets from
 * DLLProgram.CreateAbort. The two string setters, the two StringBuilder readers and
 * startAsyncExchange each make one DLLProgram call with that handle and return its Boolean
 * unchanged. Dispose, the finalizer and DestroyAbort all release the handle and reset it to
 * IntPtr.Zero, so a later release call skips the native destroy.
 */
using System;
using System.Text;

namespace FinancialServiceDll
{
    public class CAbort : IDisposable
    {
        /// <summary>
        /// Public, so callers can read the raw handle. IntPtr.Zero means it has already been
        /// released.
        /// </summary>
        public IntPtr intPtrAbort;
        private bool disposed = false;

        public CAbort()
        {
            intPtrAbort = DLLProgram.CreateAbort();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The zero check covers DestroyAbort having run first. For example, DestroyAbort()
                // then Dispose() finds Zero, skips the native destroy and only sets disposed to
                // true.
                if (intPtrAbort != IntPtr.Zero)
                {
                    DLLProgram.DestroyAbort(intPtrAbort);
                    intPtrAbort = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CAbort()
        {
            Dispose(false);
        }

        public void DestroyAbort()
        {
            // Unlike Dispose, this leaves disposed false and the finalizer registered. The
            // finalizer later finds Zero and only sets the flag.
            if (intPtrAbort != IntPtr.Zero)
            {
                DLLProgram.DestroyAbort(intPtrAbort);
                intPtrAbort = IntPtr.Zero;
            }
        }
        public Boolean orgExchangeIdentification(String strIn)
        {
            return DLLProgram.Abort_orgExchangeIdentification(intPtrAbort, strIn);
        }
        public Boolean abortReason(String strIn)
        {
            return DLLProgram.Abort_abortReason(intPtrAbort, strIn);
        }
        public bool startAsyncExchange(ST_Abort_Callback_Func func)
        {
            Boolean bRes;
            bRes = DLLProgram.Abort_startAsyncExchange(intPtrAbort, func);
            return bRes;
        }

        public Boolean exchangeIdentification(StringBuilder strOut)
        {
            return DLLProgram.Abort_exchangeIdentification(intPtrAbort, strOut);
        }
        public Boolean targetSN(StringBuilder strOut)
        {
            return DLLProgram.Abort_targetSN(intPtrAbort, strOut);
        }
    }
}
