/*
 * Holds a native action-message parameter object through an IntPtr created in the constructor.
 * Each of the five setters forwards one text field to DLLProgram and returns its Boolean
 * unchanged. The class is not declared IDisposable, so a using statement cannot take it, but
 * Dispose, the finalizer and DestroyActionMessageParam release the handle as the other wrappers
 * do. Each resets the handle to IntPtr.Zero so the native destroy runs at most once.
 */
using System;

namespace FinancialServiceDll
{
    public class CActionMessageParam
    {
        /// <summary>
        /// This raw handle is what CDisplay.displayContents takes. That method passes it on and
        /// never destroys it, so this object remains responsible for releasing it.
        /// </summary>
        public IntPtr intPtrActionMessageParam;
        private bool disposed = false;

        public CActionMessageParam()
        {
            intPtrActionMessageParam = DLLProgram.CreateActionMessageParam();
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
                // A prior DestroyActionMessageParam call leaves Zero here, so Dispose then only
                // sets disposed and does not destroy the native object a second time.
                if (intPtrActionMessageParam != IntPtr.Zero)
                {
                    DLLProgram.DestroyActionMessageParam(intPtrActionMessageParam);
                    intPtrActionMessageParam = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CActionMessageParam()
        {
            Dispose(false);
        }
        public void DestroyActionMessageParam()
        {
            if (intPtrActionMessageParam != IntPtr.Zero)
            {
                DLLProgram.DestroyActionMessageParam(intPtrActionMessageParam);
                intPtrActionMessageParam = IntPtr.Zero;
            }
        }
        /// <summary>
        /// The values are passed as strings with no parsing in C#. Any rejection can only come back
        /// through the returned Boolean.
        /// </summary>
        public Boolean format(String strIn)
        {
            return DLLProgram.ActionMessageParam_format(intPtrActionMessageParam, strIn);
        }
        public Boolean messageContent(String strIn)
        {
            return DLLProgram.ActionMessageParam_messageContent(intPtrActionMessageParam, strIn);
        }
        public Boolean messageDestination(String strIn)
        {
            return DLLProgram.ActionMessageParam_messageDestination(intPtrActionMessageParam, strIn);
        }
        public Boolean minimumDisplayTime(String strIn)
        {
            return DLLProgram.ActionMessageParam_minimumDisplayTime(intPtrActionMessageParam, strIn);
        }
        public Boolean responseRequiredFlag(String strIn)
        {
            return DLLProgram.ActionMessageParam_responseRequiredFlag(intPtrActionMessageParam, strIn);
        }
    }
}
