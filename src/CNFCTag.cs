using System;

namespace FinancialServiceDll
{
/// <summary>
/// Follows the same ownership and disposal rules as CMessageStatus, over a native NFC tag object.
/// There is one handle per instance, released once through Dispose, the finalizer or DestroyNFCTag.
/// </summary>
public class CNFCTag
{
    /// 貼嗶嗶子機實體
    public nint intPtrNFCTag;

    private bool disposed = false;

    /// @brief 貼嗶嗶子機
    public CNFCTag()
    {
        intPtrNFCTag = DLLProgram.CreateNFCTag();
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
            // A zero handle means DestroyNFCTag already ran, so the native destroy is skipped
            // here.
            if (intPtrNFCTag != IntPtr.Zero)
            {
                DLLProgram.DestroyNFCTag(intPtrNFCTag);
                intPtrNFCTag = IntPtr.Zero;
            }
            disposed = true;
        }
    }

    /// <summary>
    /// Runs only if neither Dispose nor DestroyNFCTag ran first, so the native object does not
    /// outlive this instance.
    /// </summary>
    ~CNFCTag()
    {
        Dispose(false);
    }

    /// @brief 解構
    public void DestroyNFCTag(){
        // Like DestroyMessageStatus, this leaves the disposed flag false. The zeroed handle is
        // what makes a later Dispose skip the native destroy.
        DLLProgram.DestroyNFCTag(intPtrNFCTag);
        intPtrNFCTag = IntPtr.Zero;
    }

    /// @brief 設定允許請求時間
    /// @details 營業用超時等待時間
    /// @param strIn 允許請求時間
    /// @returns 設定是否成功
    public bool maxWtgTm(string strIn){
        // The wait time, message and count are all passed as strings. No numeric range is enforced
        // on the managed side.
        return DLLProgram.NFCTag_maxWtgTm(intPtrNFCTag, strIn);
    }

    /// @brief 設定訊息內容
    /// @param strIn 顯示訊息內容
    /// @returns 設定是否成功
    public bool messageContent(string strIn){
        return DLLProgram.NFCTag_messageContent(intPtrNFCTag, strIn);
    }

    /// @brief 設定貼卡次數
    /// @param strIn
    /// @returns 設定是否成功
    public bool readCount(string strIn){
        return DLLProgram.NFCTag_readCount(intPtrNFCTag, strIn);
    }

    /// @brief 設定連線目標端編號
    /// @details 使用介接資料庫的方式發送
    /// @param strInSn 連線目標端編號
    /// @returns 設定是否成功
    public bool terminal(string strInSn){
        return DLLProgram.NFCTag_terminal(intPtrNFCTag, strInSn);
    }

    /// @brief 設定服務代碼與對應連線目標端編號
    /// @param strInServiceId 服務代碼
    /// @param strInSn 連線目標端編號
    /// @returns 設定是否成功
    public bool serviceDestination(string strInServiceId, string strInSn){
        // Calls a different native function than the one-argument overload. This one names the
        // target serial number directly.
        return DLLProgram.NFCTag_serviceIdSNDestination(intPtrNFCTag, strInServiceId, strInSn);
    }

    /// @brief 設定服務代碼
    /// @details 配合databaseinfo.txt，使用edcsn做為連線目標
    /// @param strInServiceId 服務代碼
    /// @returns 設定是否成功
    public bool serviceDestination(string strInServiceId){
        return DLLProgram.NFCTag_serviceDestination(intPtrNFCTag, strInServiceId);
    }

    /// @brief 設定host ip與port
    /// @param strInIp 主機端ip
    /// @param strInPort 埠
    /// @returns 設定是否成功
    public bool terminalOnLan(string strInIp, string strInPort){
        return DLLProgram.NFCTag_terminalOnLan(intPtrNFCTag, strInIp, strInPort);      
    }

    /// @brief 設定USB串連時的COM port區間
    /// @param strInSerialPort 序列埠通訊埠
    /// @returns 設定是否成功
    public bool terminalOnUsb(string strInSerialPort){
        return DLLProgram.NFCTag_terminalOnUsb(intPtrNFCTag, strInSerialPort);
    }

    /// @brief 設定uart串連時的COM port資料
    /// @param strInSerialPort 序列埠通訊埠
    /// @returns 設定是否成功
    public bool terminalOnUart(string strInSerialPort){
        return DLLProgram.NFCTag_terminalOnUart(intPtrNFCTag, strInSerialPort);
    }

    /// @brief 設定Bluetooth藍牙資訊(mac,name)
    /// @param strInBtMac Bluetooth mac資訊
    /// @returns 設定是否成功
    public bool terminalOnBluetooth(string strInBtMac){
        return DLLProgram.NFCTag_terminalOnBluetooth(intPtrNFCTag, strInBtMac);
    }

    /// @brief 交易訊息非同步傳送
    /// @details 只調用sendReceive，負責發送交易請求電文，不等待電文並進行處理
    /// @details 需要實作delegate，在func當中自行傳送。功能結束前，程式不會往下繼續執行
    /// @see delegate void MessageStatus_Callback_Func(IntPtr callBackParam);
    /// @param func 自行實作的非同步對應方法或Property.
    /// @returns 存在實作方法則 去執行
    public bool startAsyncExchange(ST_NFCTag_Callback_Func func)
    {
        // The same delegate rule as in CMessageStatus applies. Keep func referenced for as long as
        // native code may call it.
        return DLLProgram.NFCTag_startAsyncExchange(intPtrNFCTag, func);
    }

    /// @brief 查詢交易交互識別碼
    /// @param strOut 交易交互識別碼
    /// @returns 查詢是否成功
    public bool exchangeIdentification(System.Text.StringBuilder strOut)
    {
        // The same StringBuilder capacity rule applies. Native code can write only as much as the
        // buffer holds.
        return DLLProgram.NFCTag_exchangeIdentification(intPtrNFCTag, strOut);
    }

    /// @brief 取出本次的目的端
    /// @details 標準用法一次只會送到唯一的目的端，但當初始化一次送多次時可用來區分不同的目的端
    /// @param strOut 目的端
    /// @returns 查詢是否成功
    public bool targetSN(System.Text.StringBuilder strOut)
    {
        return DLLProgram.NFCTag_targetSN(intPtrNFCTag, strOut);
    }
}
}
