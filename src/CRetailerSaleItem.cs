/*
 * Owns one native retailer sale item and lets a caller set its product fields. Each field is
 * passed as a string, with the stored handle, to a matching DLLProgram setter, and the setter's
 * bool is returned unchanged. Unlike the transaction wrappers, it has no terminal selection or
 * exchange calls.
 */
using System;

namespace FinancialServiceDll
{
    public class CRetailerSaleItem
    {
        public IntPtr intPtrRetailerSaleItem;
        /// <summary>
        /// Makes Dispose run its release step only once, whether reached explicitly or through the
        /// finalizer.
        /// </summary>
        private bool disposed = false;
        public CRetailerSaleItem()
        {
            this.intPtrRetailerSaleItem = DLLProgram.CreateRetailerSaleItem();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (this.intPtrRetailerSaleItem != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyRetailerSaleItem(this.intPtrRetailerSaleItem);
                    this.intPtrRetailerSaleItem = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CRetailerSaleItem()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Destroys the item without checking the disposed flag or for Zero. It zeroes the handle,
        /// so a later Dispose skips the native destroy.
        /// </summary>
        public void DestroyRetailerSaleItem()
        {
            DLLProgram.DestroyRetailerSaleItem(this.intPtrRetailerSaleItem);
            this.intPtrRetailerSaleItem = System.IntPtr.Zero;
        }

        public bool productCode(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productCode(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productDescription(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productDescription(this.intPtrRetailerSaleItem, strIn);
        }

        public bool unitOfMeasure(string strIn)
        {
            return DLLProgram.RetailerSaleItem_unitOfMeasure(this.intPtrRetailerSaleItem, strIn);
        }

        /// <summary>
        /// Price, quantity and amount are sent as separate strings. Nothing here checks that the
        /// amount equals price times quantity.
        /// </summary>
        public bool unitPrice(string strIn)
        {
            return DLLProgram.RetailerSaleItem_unitPrice(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productQuantity(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productQuantity(this.intPtrRetailerSaleItem, strIn);
        }

        public bool productAmount(string strIn)
        {
            return DLLProgram.RetailerSaleItem_productAmount(this.intPtrRetailerSaleItem, strIn);
        }

        public bool valueAddedTax(string strIn)
        {
            return DLLProgram.RetailerSaleItem_valueAddedTax(this.intPtrRetailerSaleItem, strIn);
        }
    }
}
