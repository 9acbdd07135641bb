using System;

namespace FinancialServiceDll
{
// 交互結果資料類別

public class CMessageStatus
{
    // 訊息狀態查詢
    public nint intPtrMessageStatus;

    /// <summary>
    /// The disposed flag makes Dispose idempotent. The native object behind intPtrMessageStatus is
    /// released at most once, by Dispose or the finalizer, whichever runs first.
    /// </summary>
    private bool disposed = false;

    /// @brief 訊息狀態查詢
    public CMessageStatus()
    {
        // Each instance owns one native message-status object from here on. Every setter and query
        // below passes this handle, so it has to stay non-zero for as long as the instance is
        // used.
        intPtrMessageStatus = DLLProgram.CreateMessageStatus();
        
    }

    /// <summary>
    /// Releases the native object now instead of waiting for the finalizer. A second call does
    /// nothing because of the disposed flag.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // The handle is already released, so the finalizer has nothing left to do. Suppressing it
        // spares the object a finalization pass.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Shared by Dispose and the finalizer. The disposing argument is not looked at, because the
    /// only resource is the native handle, and it has to be released on either path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            // A zero handle means DestroyMessageStatus already released the object, so it is
            // skipped here rather than destroyed twice.
            if (intPtrMessageStatus != IntPtr.Zero)
            {
                DLLProgram.DestroyMessageStatus(intPtrMessageStatus);
                // Zeroing the field after the destroy keeps later calls from passing the released
                // handle on.
                intPtrMessageStatus = IntPtr.Zero;
            }

            disposed = true;
        }
    }

    /// <summary>
    /// Runs only if neither Dispose nor DestroyMessageStatus ran first. Without it the native
    /// object would outlive the managed one.
    /// </summary>
    ~CMessageStatus()
    {
        Dispose(false);
    }


    /// @brief 解構
    public void DestroyMessageStatus()
    {
        // Releases the native object without setting the disposed flag. Because the handle is then
        // zero, a later Dispose or the finalizer skips the native destroy.
        DLLProgram.DestroyMessageStatus(intPtrMessageStatus);
        intPtrMessageStatus = IntPtr.Zero;
    }

    /// @brief 設定交易序號
    /// @param strIn 交易序號
    /// @returns 設定是否成功
    public bool transactionReference(string strIn)
    {
        // Every setter passes its string to the native object as it is and returns the native
        // result. Nothing is checked, trimmed or converted on the managed side, so format rules
        // live entirely in the native call.
        return DLLProgram.MessageStatus_transactionReference(intPtrMessageStatus, strIn);
    }

    /// @brief 設定原始交易序號
    /// @param strIn 原始交易序號
    /// @returns 設定是否成功
    public bool orgTransactionReference(string strIn)
    {
        return DLLProgram.MessageStatus_orgTransactionReference(intPtrMessageStatus, strIn);
    }

    /// @brief 設定原始交互識別碼
    /// @param strIn 原始交互識別碼
    /// @returns 設定是否成功
    public bool orgExchangeIdentification(string strIn)
    {
        return DLLProgram.MessageStatus_orgExchangeIdentification(intPtrMessageStatus, strIn);
    }

    /// @brief 設定通訊埠
    /// @param strIn 通訊埠
    /// @returns 設定是否成功
    public bool initiatingPartyIdentification(string strIn)
    {
        return DLLProgram.MessageStatus_initiatingPartyIdentification(intPtrMessageStatus, strIn);
    }

    /// @brief 設定電子簽單功能旗標
    /// @param strIn 電子簽單功能旗標
    /// @returns 設定是否成功
    public bool receiptReprintFlag(string strIn)
    {
        return DLLProgram.MessageStatus_receiptReprintFlag(intPtrMessageStatus, strIn);
    }

    /// @brief 設定電子簽單列印
    /// @param strIn 電子簽單列印
    /// @returns 設定是否成功
    public bool documentQualifier(string strIn)
    {
        return DLLProgram.MessageStatus_documentQualifier(intPtrMessageStatus, strIn);
    }

    /// @brief 設定連線目標端編號
    /// @details 使用介接資料庫的方式發送
    /// @param strInSn 連線目標端編號
    /// @returns 設定是否成功
    public bool terminal(string strInSn){
        return DLLProgram.MessageStatus_terminal(intPtrMessageStatus, strInSn);
    }

    /// @brief 設定服務代碼與對應連線目標端編號
    /// @param strInServiceId 服務代碼
    /// @param strInSn 連線目標端編號
    /// @returns 設定是否成功
    public bool serviceDestination(string strInServiceId, string strInSn){
        // This overload and the one-argument overload call different native functions. This one
        // names the target serial number directly. The other one, per its own doc, takes the
        // target from databaseinfo.txt.
        return DLLProgram.MessageStatus_serviceIdSNDestination(intPtrMessageStatus, strInServiceId, strInSn);
    }

    /// @brief 設定服務代碼
    /// @details 配合databaseinfo.txt，使用edcsn做為連線目標
    /// @param strInServiceId 服務代碼
    /// @returns 設定是否成功
    public bool serviceDestination(string strInServiceId){
        return DLLProgram.MessageStatus_serviceDestination(intPtrMessageStatus, strInServiceId);
    }

    /// @brief 設定host ip與port
    /// @param strInIp 主機端ip
    /// @param strInPort 埠
    /// @returns 設定是否成功
    public bool terminalOnLan(string strInIp, string strInPort){
        // The port is passed as a string, like every other value here, and is not parsed or
        // range-checked on the managed side.
        return DLLProgram.MessageStatus_terminalOnLan(intPtrMessageStatus, strInIp, strInPort);      
    }

    /// @brief 設定USB串連時的COM port區間
    /// @param strInSerialPort 序列埠通訊埠
    /// @returns 設定是否成功
    public bool terminalOnUsb(string strInSerialPort){
        return DLLProgram.MessageStatus_terminalOnUsb(intPtrMessageStatus, strInSerialPort);
    }

    /// @brief 設定uart串連時的COM port資料
    /// @param strInSerialPort 序列埠通訊埠
    /// @returns 設定是否成功
    public bool terminalOnUart(string strInSerialPort){
        return DLLProgram.MessageStatus_terminalOnUart(intPtrMessageStatus, strInSerialPort);
    }

    /// @brief 設定Bluetooth藍牙資訊(mac,name)
    /// @param strInBtMac Bluetooth mac資訊
    /// @returns 設定是否成功
    public bool terminalOnBluetooth(string strInBtMac){
        return DLLProgram.MessageStatus_terminalOnBluetooth(intPtrMessageStatus, strInBtMac);
    }

    /// @brief 交易訊息非同步傳送
    /// @details 只調用sendReceive，負責發送交易請求電文，不等待電文並進行處理
    /// @details 需要實作delegate，在func當中自行傳送。功能結束前，程式不會往下繼續執行
    /// @see delegate void MessageStatus_Callback_Func(IntPtr callBackParam);
    /// @param func 自行實作的非同步對應方法或Property.
    /// @returns 存在實作方法則 去執行
    public bool startAsyncExchange(ST_MessageStatus_Callback_Func func)
    {
        // func is handed to native code as a delegate. The caller has to keep a reference to it
        // for as long as native code may call it, or the garbage collector can reclaim it.
        return DLLProgram.MessageStatus_startAsyncExchange(intPtrMessageStatus, func);
    }

    /// @brief 查詢交易交互識別碼
    /// @param strOut 交易交互識別碼
    /// @returns 查詢是否成功
    public bool exchangeIdentification(System.Text.StringBuilder strOut)
    {
        // Native code fills strOut. Under standard StringBuilder marshalling its Capacity bounds
        // how much can be written, so give it enough room before the call.
        return DLLProgram.MessageStatus_exchangeIdentification(intPtrMessageStatus, strOut);
    }

    /// @brief 取出本次的目的端
    /// @details 標準用法一次只會送到唯一的目的端，但當初始化一次送多次時可用來區分不同的目的端
    /// @param strOut 目的端
    /// @returns 查詢是否成功
    public bool targetSN(System.Text.StringBuilder strOut)
    {
        // Same buffer rule as exchangeIdentification. Useful when one instance sends several times
        // and the destinations must be told apart.
        return DLLProgram.MessageStatus_targetSN(intPtrMessageStatus, strOut);
    }
}
}
