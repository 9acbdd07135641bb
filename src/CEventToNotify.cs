/*
 * Wraps a native event-notification object and one managed result callback. startAsyncExchange
 * first drops any earlier callback, then stores the new delegate in a field and in a GCHandle so
 * the garbage collector keeps it alive while native code holds its pointer. UnregisterCallback
 * frees that handle and clears the field. Dispose and the finalizer free the handle before
 * destroying the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public class CEventToNotify
    {
        public IntPtr intPtrEventToNotify;

        private bool disposed = false;
        /// <summary>
        /// The stored delegate and its GCHandle are set together in startAsyncExchange and cleared
        /// together in UnregisterCallback.
        /// </summary>
        private Func_onEventToNotifyResult _callbackDelegate;
        private GCHandle _callbackGCHandle;

        public CEventToNotify()
        {
            intPtrEventToNotify = DLLProgram.CreateEventToNotify();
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
                // Explicit disposal and the finalizer both free the callback handle.
                UnregisterCallback();

                if (intPtrEventToNotify != IntPtr.Zero)
                {
                    DLLProgram.DestroyEventToNotify(intPtrEventToNotify);
                    intPtrEventToNotify = IntPtr.Zero;
                }

                disposed = true;
            }
        }

        ~CEventToNotify()
        {
            Dispose(false);
        }

        // 해제 함수
        public void DestroyEventToNotify()
        {
            // This frees only the native object. The callback handle stays allocated until
            // startAsyncExchange, Dispose or the finalizer calls UnregisterCallback.
            if (intPtrEventToNotify != IntPtr.Zero)
            {
                DLLProgram.DestroyEventToNotify(intPtrEventToNotify);
                intPtrEventToNotify = IntPtr.Zero;
            }
        }

        // 이벤트 수신 및 결과 콜백 설정 함수
        public bool startAsyncExchange(Func_onEventToNotifyResult onResult)
        {
            // Freeing the earlier handle first means two calls in a row leave one allocated
            // handle, not two.
            UnregisterCallback();
            _callbackDelegate = onResult;
            _callbackGCHandle = GCHandle.Alloc(_callbackDelegate);
            return DLLProgram.EventToNotify_startAsyncExchange(intPtrEventToNotify, onResult);
        }

        private void UnregisterCallback()
        {
            // GCHandle.Free throws on a handle that is not allocated. The IsAllocated check makes
            // repeated calls, or a call before any registration, safe to run.
            if (_callbackGCHandle.IsAllocated)
            {
                _callbackGCHandle.Free();
            }
            _callbackDelegate = null;
        }
    }
}
