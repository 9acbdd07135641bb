/*
 * Owns one native VAT item handle made in the constructor, forwards amount and label strings to
 * native setters with it, and frees it once through Dispose, the finalizer or
 * DestroyValAddedTaxItem.
 */
using System;

namespace FinancialServiceDll
{
    public class CValAddedTaxItem
    {
        /// <summary>
        /// Native handle shared by every call below; IntPtr.Zero marks it as freed.
        /// </summary>
        public IntPtr intPtrValAddedTaxItem;
        private bool disposed = false;

        public CValAddedTaxItem()
        {
            intPtrValAddedTaxItem = DLLProgram.CreateValAddedTaxItem();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not read, so both paths free the native handle, and the disposed
        /// flag plus zeroing make repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (intPtrValAddedTaxItem != IntPtr.Zero)
                {
                    DLLProgram.DestroyValAddedTaxItem(intPtrValAddedTaxItem);
                    intPtrValAddedTaxItem = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        ~CValAddedTaxItem()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees without setting disposed; zeroing the field still keeps a later Dispose or
        /// finalizer from freeing it twice.
        /// </summary>
        public void DestroyValAddedTaxItem()
        {
            if (intPtrValAddedTaxItem != IntPtr.Zero)
            {
                DLLProgram.DestroyValAddedTaxItem(intPtrValAddedTaxItem);
                intPtrValAddedTaxItem = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns the native result; after any free the handle passed here is IntPtr.Zero.
        /// </summary>
        public bool amount(string strIn)
        {
            return DLLProgram.ValAddedTaxItem_amount(intPtrValAddedTaxItem, strIn);
        }

        public bool lable(string strIn)
        {
            return DLLProgram.ValAddedTaxItem_lable(intPtrValAddedTaxItem, strIn);
        }
    }
}
