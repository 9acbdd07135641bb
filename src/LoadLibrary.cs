using System;
using System.Text;
using System.Net.Sockets;
using FinancialServiceDll;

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

/// <summary>
/// Holds the values of a payment request. The properties have private setters, so only the nested
/// Builder can fill them, and a built instance cannot be changed afterwards.
/// </summary>
public class PaymentParam
{
    // 總金額
    public string totalAmount { get; private set; }
    // 交易序號
    public string transactionReference { get; private set; }
    // 幣別
    public string currency { get; private set; }
    // 小費 
    public string gratuity { get; private set; }
    // 交易類別 
    public string transactionType { get; private set; }
    // 原始交易序號 
    public string orgTransactionReference { get; private set; }
    // 原始交易時間 
    public string orgTransactionDateTime { get; private set; }
    // 取消原因 
    public string reversalReason { get; private set; }
    // 付費方式 
    public string additionalService { get; private set; }
    // 帳戶類型 
    public string accountType { get; private set; }
    // 收退銀員 
    public string cashierIdentification { get; private set; }
    // 稅金 
    public string valueAddedTax { get; private set; }
    // 提領金額 
    public string cashback { get; private set; }
    // 卡號 
    public string pan { get; private set; }
    // 磁軌1 
    public string track1 { get; private set; }
    // 磁軌2 
    public string track2 { get; private set; }
    // 磁軌3 
    public string track3 { get; private set; }
    // 有效期限 
    public string expiredDateTime { get; private set; }
    // cvv2 
    public string cvv2 { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }
    // 交易類別 
    public TransactionType TxTp { get; private set; }
    // 增加稅額類別, 增值稅交易提供此欄位，其他交易無需使用此欄位 
    public string addValAddedTaxItem { get; private set; }
    // 增加銷售資料類別, 增值稅交易提供此欄位，其他交易無需使用此欄位 
    public string addSaleItem { get; private set; }

    /// <summary>
    /// Returns a new builder on each call, so two callers never share builder state.
    /// </summary>
    public static Builder NewBuilder()
    {
        return new Builder();
    }

    /// <summary>
    /// Each setter only records its value and returns the same builder for chaining. Nothing is
    /// validated. Fields never set stay null, and enum fields stay at the enum's default value 0.
    /// </summary>
    public class Builder
    {
        private string _totalAmount;
        private string _transactionReference;
        private string _currency;
        private string _gratuity;
        private string _transactionType;
        private string _orgTransactionReference;
        private string _orgTransactionDateTime;
        private string _reversalReason;
        private string _additionalService;
        private string _accountType;
        private string _cashierIdentification;
        private string _valueAddedTax;
        private string _cashback;
        private string _pan;
        private string _track1;
        private string _track2;
        private string _track3;
        private string _expiredDateTime;
        private string _cvv2;
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;
        private TransactionType _TxTp;
        private string _addSaleItem;
        private string _addValAddedTaxItem;

        public Builder totalAmount(string totalAmount) { _totalAmount = totalAmount; return this; }
        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder gratuity(string gratuity) { _gratuity = gratuity; return this; }
        public Builder transactionType(string transactionType) { _transactionType = transactionType; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        public Builder orgTransactionDateTime(string orgTransactionDateTime) { _orgTransactionDateTime = orgTransactionDateTime; return this; }
        public Builder reversalReason(string reversalReason) { _reversalReason = reversalReason; return this; }
        public Builder additionalService(string additionalService) { _additionalService = additionalService; return this; }
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder valueAddedTax(string valueAddedTax) { _valueAddedTax = valueAddedTax; return this; }
        public Builder cashback(string cashback) { _cashback = cashback; return this; }
        public Builder pan(string pan) { _pan = pan; return this; }
        public Builder track1(string track1) { _track1 = track1; return this; }
        public Builder track2(string track2) { _track2 = track2; return this; }
        public Builder track3(string track3) { _track3 = track3; return this; }
        public Builder expiredDateTime(string expiredDateTime) { _expiredDateTime = expiredDateTime; return this; }
        public Builder cvv2(string cvv2) { _cvv2 = cvv2; return this; }
        /// <summary>
        /// The enum overloads set Ccy, AcctTp and TxTp, which are separate from the string fields
        /// currency, accountType and transactionType. Setting one form leaves the other untouched,
        /// so both can be filled, even with values that disagree.
        /// </summary>
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }
        public Builder transactionType(TransactionType TxTp) { _TxTp = TxTp; return this; }
        public Builder addSaleItem(string addSaleItem) { _addSaleItem = addSaleItem; return this; }
        public Builder addValAddedTaxItem(string addValAddedTaxItem) { _addValAddedTaxItem = addValAddedTaxItem; return this; }

        /// <summary>
        /// Build copies the current values into a new object. The builder can be reused, and
        /// changing it afterwards does not affect instances already built, because strings are
        /// immutable and enums are copied by value.
        /// </summary>
        public PaymentParam Build()
        {
            // The object initializer can assign the private setters because a nested class may
            // access the private members of its containing class.
            return new PaymentParam
            {
                totalAmount = _totalAmount,
                transactionReference = _transactionReference,
                currency = _currency,
                gratuity = _gratuity,
                transactionType = _transactionType,
                orgTransactionReference = _orgTransactionReference,
                orgTransactionDateTime = _orgTransactionDateTime,
                reversalReason = _reversalReason,
                additionalService = _additionalService,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                valueAddedTax = _valueAddedTax,
                cashback = _cashback,
                pan = _pan,
                track1 = _track1,
                track2 = _track2,
                track3 = _track3,
                expiredDateTime = _expiredDateTime,
                cvv2 = _cvv2,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
                TxTp = _TxTp,
                addSaleItem = _addSaleItem,
                addValAddedTaxItem = _addValAddedTaxItem,
            };
        }
    }
}

/// <summary>
/// Display request values follow the same builder pattern. Unset fields stay null.
/// responseRequiredFlag and minimumDisplayTime are kept as strings and are not interpreted here.
/// </summary>
public class DisplayParam
{
    // 格式
    public string format { get; private set; }
    // 顯示訊息
    public string messageContent { get; private set; }
    // 訊息端
    public string messageDestination { get; private set; }
    // 最短等待時間，詳參考指令功能製作流程須知
    public string minimumDisplayTime { get; private set; }
    // 回應要求旗標，若為1 表示收銀機需回應並等待至送回回應時間 
    public string responseRequiredFlag { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _format;
        private string _messageContent;
        private string _messageDestination;
        private string _minimumDisplayTime;
        private string _responseRequiredFlag;

        public Builder format(string format) { _format = format; return this; }
        public Builder messageContent(string messageContent) { _messageContent = messageContent; return this; }
        public Builder messageDestination(string messageDestination) { _messageDestination = messageDestination; return this; }
        public Builder minimumDisplayTime(string minimumDisplayTime) { _minimumDisplayTime = minimumDisplayTime; return this; }
        public Builder responseRequiredFlag(string responseRequiredFlag) { _responseRequiredFlag = responseRequiredFlag; return this; }

        /// <summary>
        /// Each Build returns a new instance holding the values set so far. Later builder calls do
        /// not change it.
        /// </summary>
        public DisplayParam Build()
        {
            return new DisplayParam
            {
                format = _format,
                messageContent = _messageContent,
                messageDestination = _messageDestination,
                minimumDisplayTime = _minimumDisplayTime,
                responseRequiredFlag = _responseRequiredFlag,
            };
        }
    }
}

/// <summary>
/// Holds the values of an abort request. orgExchangeIdentification names the exchange to abort, in
/// the same form that exchangeIdentification returns.
/// </summary>
public class AbortParam
{
    // 原始交互識別碼
    public string orgExchangeIdentification { get; private set; }
    // 中止原因
    public string abortReason { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _orgExchangeIdentification;
        private string _abortReason;

        public Builder orgExchangeIdentification(string orgExchangeIdentification) { _orgExchangeIdentification = orgExchangeIdentification; return this; }
        public Builder abortReason(string abortReason) { _abortReason = abortReason; return this; }

        public AbortParam Build()
        {
            return new AbortParam
            {
                orgExchangeIdentification = _orgExchangeIdentification,
                abortReason = _abortReason,
            };
        }
    }
}

/// <summary>
/// Follows the same pattern as PaymentParam. Here the enum AmtQlfr also sits next to the string
/// amountQualifier, and the two are set independently of each other.
/// </summary>
public class AuthorizationAjustmentParam
{
    // 總金額
    public string totalAmount { get; private set; }
    // 請款金額
    public string requestedAmount { get; private set; }
    // 交易序號
    public string transactionReference { get; private set; }
    // 幣別
    public string currency { get; private set; }
    // 小費 
    public string gratuity { get; private set; }
    // 交易類別 
    public string transactionType { get; private set; }
    // 原始交易序號 
    public string orgTransactionReference { get; private set; }
    // 原始交易時間 
    public string orgTransactionDateTime { get; private set; }
    // 取消原因 
    public string reversalReason { get; private set; }
    // 原始發行人參考資料 
    public string orgIssuerReferenceData { get; private set; }
    // 帳戶類型 
    public string accountType { get; private set; }
    // 收退銀員 
    public string cashierIdentification { get; private set; }
    // 稅金 
    public string valueAddedTax { get; private set; }
    // 金額類別 
    public string amountQualifier { get; private set; }
    // 累積授權或請款交易金額 
    public string cumulativeAmount { get; private set; }
    // 問題編號 
    public string invoiceNumber { get; private set; }
    // token
    public string tokenIdentification { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }
    // 交易類別 
    public TransactionType TxTp { get; private set; }
    // 金額類別 
    public AmountQualifier AmtQlfr { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _totalAmount;
        private string _requestedAmount;
        private string _transactionReference;
        private string _currency;
        private string _gratuity;
        private string _transactionType;
        private string _orgTransactionReference;
        private string _orgTransactionDateTime;
        private string _reversalReason;
        private string _orgIssuerReferenceData;
        private string _accountType;
        private string _cashierIdentification;
        private string _valueAddedTax;
        private string _amountQualifier;
        private string _cumulativeAmount;
        private string _invoiceNumber;

        private string _tokenIdentification;
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;
        private TransactionType _TxTp;
        private AmountQualifier _AmtQlfr;

        public Builder totalAmount(string totalAmount) { _totalAmount = totalAmount; return this; }
        public Builder requestedAmount(string requestedAmount) { _requestedAmount = requestedAmount; return this; }
        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder gratuity(string gratuity) { _gratuity = gratuity; return this; }
        public Builder transactionType(string transactionType) { _transactionType = transactionType; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        public Builder orgTransactionDateTime(string orgTransactionDateTime) { _orgTransactionDateTime = orgTransactionDateTime; return this; }
        public Builder reversalReason(string reversalReason) { _reversalReason = reversalReason; return this; }
        public Builder orgIssuerReferenceData(string orgIssuerReferenceData) { _orgIssuerReferenceData = orgIssuerReferenceData; return this; }
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder valueAddedTax(string valueAddedTax) { _valueAddedTax = valueAddedTax; return this; }
        public Builder amountQualifier(string amountQualifier) { _amountQualifier = amountQualifier; return this; }
        public Builder cumulativeAmount(string cumulativeAmount) { _cumulativeAmount = cumulativeAmount; return this; }
        public Builder invoiceNumber(string invoiceNumber) { _invoiceNumber = invoiceNumber; return this; }
        public Builder tokenIdentification(string tokenIdentification) { _tokenIdentification = tokenIdentification; return this; }
        /// <summary>
        /// As in PaymentParam, these enum overloads fill separate fields and never clear the string
        /// forms of the same names.
        /// </summary>
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }
        public Builder transactionType(TransactionType TxTp) { _TxTp = TxTp; return this; }
        public Builder amountQualifier(AmountQualifier AmtQlfr) { _AmtQlfr = AmtQlfr; return this; }

        /// <summary>
        /// Copies all twenty-one fields. A field added to the class also has to be added here, or
        /// it always stays at its default.
        /// </summary>
        public AuthorizationAjustmentParam Build()
        {
            return new AuthorizationAjustmentParam
            {
                totalAmount = _totalAmount,
                requestedAmount = _requestedAmount,
                transactionReference = _transactionReference,
                currency = _currency,
                gratuity = _gratuity,
                transactionType = _transactionType,
                orgTransactionReference = _orgTransactionReference,
                orgTransactionDateTime = _orgTransactionDateTime,
                reversalReason = _reversalReason,
                orgIssuerReferenceData = _orgIssuerReferenceData,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                valueAddedTax = _valueAddedTax,
                amountQualifier = _amountQualifier,
                cumulativeAmount = _cumulativeAmount,
                invoiceNumber = _invoiceNumber,
                tokenIdentification = _tokenIdentification,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
                TxTp = _TxTp,
                AmtQlfr = _AmtQlfr,
            };
        }
    }
}

/// <summary>
/// Balance inquiry values follow the same builder pattern. The string and enum forms of currency
/// and accountType are kept separately.
/// </summary>
public class BalanceInquiryParam
{
    // 交易序號
    public string transactionReference { get; private set; }
    // 幣別
    public string currency { get; private set; }
    // 帳戶參考
    public string accountReference { get; private set; }
    // 帳戶類型
    public string accountType { get; private set; }
    // 收退銀員
    public string cashierIdentification { get; private set; }
    // 幣別 
    public ISO4217ActiveCurrency Ccy { get; private set; }
    // 帳戶類型 
    public AccountType AcctTp { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _transactionReference;
        private string _currency;
        private string _accountReference;
        private string _accountType;
        private string _cashierIdentification;
        private ISO4217ActiveCurrency _Ccy;
        private AccountType _AcctTp;

        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder currency(string currency) { _currency = currency; return this; }
        public Builder accountReference(string accountReference) { _accountReference = accountReference; return this; }
        public Builder accountType(string accountType) { _accountType = accountType; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        /// <summary>
        /// Fills Ccy only. The string currency set through the other overload stays as it was.
        /// </summary>
        public Builder currency(ISO4217ActiveCurrency Ccy) { _Ccy = Ccy; return this; }
        public Builder accountType(AccountType AcctTp) { _AcctTp = AcctTp; return this; }

        public BalanceInquiryParam Build()
        {
            return new BalanceInquiryParam
            {
                transactionReference = _transactionReference,
                currency = _currency,
                accountReference = _accountReference,
                accountType = _accountType,
                cashierIdentification = _cashierIdentification,
                Ccy = _Ccy,
                AcctTp = _AcctTp,
            };
        }
    }
}

/// <summary>
/// Card acquisition values follow the same builder pattern. pan, expiredDateTime and cvv2 are kept
/// as strings with no format check.
/// </summary>
public class CardAcquisitionParam
{
    // 交易序號
    public string transactionReference { get; private set; }
    // 收退銀員
    public string cashierIdentification { get; private set; }
    // 卡號
    public string pan { get; private set; }
    // 有效期限
    public string expiredDateTime { get; private set; }
    // cvv2
    public string cvv2 { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _transactionReference;
        private string _cashierIdentification;
        private string _pan;
        private string _expiredDateTime;
        private string _cvv2;

        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder cashierIdentification(string cashierIdentification) { _cashierIdentification = cashierIdentification; return this; }
        public Builder pan(string pan) { _pan = pan; return this; }
        public Builder expiredDateTime(string expiredDateTime) { _expiredDateTime = expiredDateTime; return this; }
        public Builder cvv2(string cvv2) { _cvv2 = cvv2; return this; }

        public CardAcquisitionParam Build()
        {
            return new CardAcquisitionParam
            {
                transactionReference = _transactionReference,
                cashierIdentification = _cashierIdentification,
                pan = _pan,
                expiredDateTime = _expiredDateTime,
                cvv2 = _cvv2,
            };
        }
    }
}

/// <summary>
/// Holds the same six values as the CMessageStatus setters of the same names. It does not call
/// those setters itself.
/// </summary>
public class MessageStatusParam
{
    // 交易序號
    public string transactionReference { get; private set; }
    // 原始交易序號
    public string orgTransactionReference { get; private set; }
    // 原始交互識別碼
    public string orgExchangeIdentification { get; private set; }
    // 通訊埠
    public string initiatingPartyIdentification { get; private set; }
    // 電子簽單功能旗標
    public string receiptReprintFlag { get; private set; }
    // 電子簽單列印
    public string documentQualifier { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _transactionReference;
        private string _orgTransactionReference;
        private string _orgExchangeIdentification;
        private string _initiatingPartyIdentification;
        private string _receiptReprintFlag;
        private string _documentQualifier;

        public Builder transactionReference(string transactionReference) { _transactionReference = transactionReference; return this; }
        public Builder orgTransactionReference(string orgTransactionReference) { _orgTransactionReference = orgTransactionReference; return this; }
        public Builder orgExchangeIdentification(string orgExchangeIdentification) { _orgExchangeIdentification = orgExchangeIdentification; return this; }
        public Builder initiatingPartyIdentification(string initiatingPartyIdentification) { _initiatingPartyIdentification = initiatingPartyIdentification; return this; }
        public Builder receiptReprintFlag(string receiptReprintFlag) { _receiptReprintFlag = receiptReprintFlag; return this; }
        public Builder documentQualifier(string documentQualifier) { _documentQualifier = documentQualifier; return this; }

        public MessageStatusParam Build()
        {
            return new MessageStatusParam
            {
                transactionReference = _transactionReference,
                orgTransactionReference = _orgTransactionReference,
                orgExchangeIdentification = _orgExchangeIdentification,
                initiatingPartyIdentification = _initiatingPartyIdentification,
                receiptReprintFlag = _receiptReprintFlag,
                documentQualifier = _documentQualifier,
            };
        }
    }
}

/// <summary>
/// Holds the same three values as the CNFCTag setters maxWtgTm, messageContent and readCount. It
/// does not call those setters itself.
/// </summary>
public class NFCTagParam
{
    // 允許請求時間
    public string maxWtgTm { get; private set; }
    // 訊息內容
    public string messageContent { get; private set; }
    // 貼嗶嗶子機端
    public string readCount { get; private set; }

    public static Builder NewBuilder()
    {
        return new Builder();
    }

    public class Builder
    {
        private string _maxWtgTm;
        private string _messageContent;
        private string _readCount;

        public Builder maxWtgTm(string maxWtgTm) { _maxWtgTm = maxWtgTm; return this; }
        public Builder messageContent(string messageContent) { _messageContent = messageContent; return this; }
        public Builder readCount(string readCount) { _readCount = readCount; return this; }

        /// <summary>
        /// Unset fields come out null. Nothing here checks that maxWtgTm or readCount hold numbers.
        /// </summary>
        public NFCTagParam Build()
        {
            return new NFCTagParam
            {
                maxWtgTm = _maxWtgTm,
                messageContent = _messageContent,
                readCount = _readCount,
            };
        }
    }
}
}
