/*
 * Wraps a native retailer setting manager whose handle is created in the constructor and released
 * by Dispose, the finalizer or DestroyRetailerSettingManager. Its methods enable a connection
 * method, start and stop service discovery with a callback, list services through another
 * callback, choose a target, set or clear remembered choices, and send an access list of serial
 * numbers. Every method passes the stored handle to a DLLProgram function and returns its bool
 * unchanged. The only work done in managed code is copying a list into an array in
 * deviceAcessList.
 */
using System;
using System.Collections.Generic;

namespace FinancialServiceDll
{
    public class CRetailerSettingManager
    {
        public IntPtr intPtrRetailerSettingManager;
        /// <summary>
        /// Prevents a second native destroy through repeated Dispose calls or the finalizer.
        /// </summary>
        private bool disposed = false;
        public CRetailerSettingManager()
        {
            this.intPtrRetailerSettingManager = DLLProgram.CreateRetailerSettingManager();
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
                if (this.intPtrRetailerSettingManager != System.IntPtr.Zero)
                {
                    DLLProgram.DestroyRetailerSettingManager(this.intPtrRetailerSettingManager);
                    this.intPtrRetailerSettingManager = System.IntPtr.Zero;
                }
                this.disposed = true;
            }
        }
        ~CRetailerSettingManager()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Does not check for Zero or set the disposed flag. Because it zeroes the handle, Dispose
        /// will later skip the destroy call.
        /// </summary>
        public void DestroyRetailerSettingManager()
        {
            DLLProgram.DestroyRetailerSettingManager(this.intPtrRetailerSettingManager);
            this.intPtrRetailerSettingManager = System.IntPtr.Zero;
        }

        public bool enableConnectMethod(ConnectionMethod nMethod)
        {
            return DLLProgram.RetailerSettingManager_enableConnectMethod(this.intPtrRetailerSettingManager, nMethod);
        }
        /// <summary>
        /// Paired with stopDiscoverServices. No reference to func is kept here, so the caller must
        /// keep the delegate alive until discovery is stopped or the native side can no longer call
        /// it.
        /// </summary>
        public bool startDiscoverServices(ST_DiscoverDeviceInfo_Callback_Func func)
        {
            return DLLProgram.RetailerSettingManager_startDiscoverServices(this.intPtrRetailerSettingManager, func);
        }
        public bool stopDiscoverServices()
        {
            return DLLProgram.RetailerSettingManager_stopDiscoverServices(this.intPtrRetailerSettingManager);
        }
        public bool showAllService(ST_TerminalServiceInfo_Callback_Func func)
        {
            return DLLProgram.RetailerSettingManager_showAllService(this.intPtrRetailerSettingManager, func);
        }
        public bool terminal(string strInSn)
        {
            return DLLProgram.RetailerSettingManager_terminal(this.intPtrRetailerSettingManager, strInSn);
        }
        public bool serviceDestination(string strInServiceId, string strInSn)
        {
            return DLLProgram.RetailerSettingManager_serviceIdSNDestination(this.intPtrRetailerSettingManager, strInServiceId, strInSn);
        }
        public bool serviceDestination(string strInServiceId)
        {
            return DLLProgram.RetailerSettingManager_serviceDestination(this.intPtrRetailerSettingManager, strInServiceId);
        }

        public bool terminalOnLan(string strInIp, string strInPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnLan(this.intPtrRetailerSettingManager, strInIp, strInPort);
        }
        public bool terminalOnUsb(string strInSerialPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnUsb(this.intPtrRetailerSettingManager, strInSerialPort);
        }
        public bool terminalOnUart(string strInSerialPort)
        {
            return DLLProgram.RetailerSettingManager_terminalOnUart(this.intPtrRetailerSettingManager, strInSerialPort);
        }
        public bool terminalOnBluetooth(string strInBtMac)
        {
            return DLLProgram.RetailerSettingManager_terminalOnBluetooth(this.intPtrRetailerSettingManager, strInBtMac);
        }
        public bool terminalTargetByType(string strInServiceType, string strInSN)
        {
            return DLLProgram.RetailerSettingManager_terminalTargetByType(this.intPtrRetailerSettingManager, strInServiceType, strInSN);
        }
        public bool chooseRememberStrategy(string strInStrategy)
        {
            return DLLProgram.RetailerSettingManager_chooseRememberStrategy(this.intPtrRetailerSettingManager, strInStrategy);
        }
        /// <summary>
        /// The three overloads clear remembered choices by serial number, by ServiceTypes or by
        /// ServiceCategory. Each reaches its own DLLProgram entry point.
        /// </summary>
        public bool clearRememberOption(string strInSN)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOption(this.intPtrRetailerSettingManager, strInSN);
        }
        public bool clearRememberOption(ServiceTypes serviceType)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOptionBySerivceType(this.intPtrRetailerSettingManager, serviceType);
        }
        public bool clearRememberOption(ServiceCategory serviceCategory)
        {
            return DLLProgram.RetailerSettingManager_clearRememberOptionBySerivceCategory(this.intPtrRetailerSettingManager, serviceCategory);
        }
        /// <summary>
        /// Copies the serial numbers into a fixed 100-slot WhiteDeviceInfo array and sends the
        /// list's count, so the remaining slots keep their default values. For example, three
        /// serials fill slots 0 to 2 and count is 3. A null list throws at snList.Count. More than
        /// 100 entries throw IndexOutOfRangeException at array[i] before any native call.
        /// </summary>
        public bool deviceAcessList(List<string> snList)
        {
            WhiteDeviceInfo[] array = new WhiteDeviceInfo[100];
            int count = snList.Count;
            for(int i = 0; i < snList.Count; i++)
            {
                array[i].sn = snList[i];
            }
            return DLLProgram.RetailerSettingManager_deviceAcessList2(this.intPtrRetailerSettingManager, array, count);
        }
        /// <summary>
        /// Sends the caller's array and count as given, so the caller keeps nCount within the
        /// array's length.
        /// </summary>
        public bool deviceAcessList(WhiteDeviceInfo[] WhiteList, int nCount)
        {
            return DLLProgram.RetailerSettingManager_deviceAcessList2(this.intPtrRetailerSettingManager, WhiteList, nCount);
        }
    }
}
