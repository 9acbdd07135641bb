/*
 * Declares fixed-layout value types that mirror native C records byte for byte. Results from a
 * native financial-service library can be marshaled into managed strings through them, and an
 * event notice can be marshaled out. Every field is an inline character buffer of fixed size, so a
 * struct's native size is the sum of its SizeConst values and field order alone decides each
 * offset. Every result struct contains, in this order, the same recipient, response, reason,
 * additional-information and exchange fields, and differs in what surrounds them. The
 * reconciliation result nests another struct by value, and no type here holds any logic.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 金融服务接口： 金融服务数据结构定义
/// Fsoptions.h
/// </summary>
namespace FinancialServiceDll
{
    #region 【预授权】&【预授权撤销】&【刷卡退款】&【消费】&【消费撤销】&【账户查询】&【付款异常处理】&【PAYPASS接触交易】&【交易对账】&【交易状态查询】返回参数

    /// <summary>
    /// Result record shared by the operations named in the region title. Under ANSI marshaling each
    /// ByValTStr field takes exactly SizeConst bytes with no padding, so the struct spans 1408
    /// bytes. For example, transactionReference, transactionType, recipientPartyIdentification and
    /// response take 64+16+64+16 = 160 bytes before responseReason starts. A buffer holds at most
    /// SizeConst-1 characters because the last byte is the terminating null, so the 16-byte
    /// totalAmount yields at most 15 characters. Amounts, dates and codes are plain text here, and
    /// any parsing falls to the caller.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stPaymentResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //交易金额合计
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        //交易日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        //交易币种
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        //帐户类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        //授权终端生成的值用来讯自授权结果，通常是编号，但也可以是（从卡终端）或非编码的（嗯，从POI终端）值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string authorisationCode;

        //初始请求的交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string requestedAmount;

        //授权交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string authorisedAmount;

        //返现金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string cashback;

        //小费
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        //增值税
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;

        //客户供组织客户编码的特定商家
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        //POI系统标识？
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        //POI系统标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        //显示卡的部分主账户，为PCI DSS指导方针- 使用“*”来取代frist 12号 <银行卡号>，只留下“*”下面没有标准或承认BIN结尾的<银行卡号>。
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        //POI Systemde如何得到账户数据
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardDataEntryMode;

        //支付品牌：例如VISA
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        //来自卡组织的参考数据，用于消费者账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //收单商标/发卡行
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string acquirerShortName;

        //POI对账标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;

        //POI交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POITransactionIdentification;

        //引用POI系统（类似于交易标识：原始交易标识:join关系）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
    }

    /// <summary>
    /// Status-query result. No CharSet is named, but the StructLayout default is ANSI, so the
    /// buffers are laid out exactly as in the other structs. The six receive fields take
    /// 64+16+64+128+64+64 = 400 bytes and the five send fields another 320, for 720 in all. The two
    /// #region blocks only group source lines and do not change the native order. The four result
    /// fields from paymentResult on are each a single 64-byte text buffer, so a payment, reversal,
    /// refund or pre-authorisation result arrives as at most 63 characters rather than as a nested
    /// record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stMessageStatusResult
    {
        #region 接收
        //交易请求接受者的标识自适应附近POI系统
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //响应状态
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //响应原因：通常提供原因细节**的响应值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //如果响应值是“SUCCESS”,则会提供额外的交易信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //POI系统对服务的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //要表明详细的服务被检索POI系统的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string orgExchangeIdentification;


        #endregion

        #region 发送
        //交易请求发起者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string initiatingPartyIdentification;

        //【模糊查询返回的支付结果】
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string paymentResult;

        //【模糊查询返回的冲正结果】
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string reversalResult;

        //【模糊查询返回的退款结果】
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string refundResult;

        //【模糊查询返回的预授权结果】
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string preAuthResult;

        #endregion
    }

    /// <summary>
    /// Pre-authorisation result. Its first fourteen fields, transactionReference through
    /// authorisedAmount, match stPaymentResult in order and size. It then has no cashback, so
    /// gratuity and everything after it start 16 bytes earlier. It has no acquirerShortName either,
    /// so the fields after cashierIdentification start 80 bytes earlier, and the whole struct is
    /// 1328 bytes. The marshaler places fields by position and size, not by name. Renaming a field
    /// leaves the layout unchanged, while reordering or resizing one shifts every offset after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stPreAuthResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //交易金额合计
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        //交易日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        //交易币种
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        //帐户类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        //授权终端生成的值用来讯自授权结果，通常是编号，但也可以是（从卡终端）或非编码的（嗯，从POI终端）值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string authorisationCode;

        //初始请求的交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string requestedAmount;

        //授权交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string authorisedAmount;

        //小费
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        //增值税
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;

        //客户供组织客户编码的特定商家
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        //POI系统标识？
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        //POI系统标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        //显示卡的部分主账户，为PCI DSS指导方针- 使用“*”来取代frist 12号 <银行卡号>，只留下“*”下面没有标准或承认BIN结尾的<银行卡号>。
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        //POI Systemde如何得到账户数据
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardDataEntryMode;

        //支付品牌：例如VISA
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        //来自卡组织的参考数据，用于消费者账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //POI对账标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;

        //POI交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiTransactionReference;


        //引用POI系统（类似于交易标识：原始交易标识:join关系）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
    }

    /// <summary>
    /// Pre-authorisation completion result. Its 27 fields match stPreAuthResult one for one in
    /// order and size, 1328 bytes in total. Because it is a distinct type, a value of one still
    /// cannot be assigned to the other without copying each field. A size change to either struct
    /// has to be matched in the native record it is marshaled against, regardless of the other
    /// struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stPreAuthCompletionResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //交易金额合计
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        //交易日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        //交易币种
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        //帐户类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        //授权终端生成的值用来讯自授权结果，通常是编号，但也可以是（从卡终端）或非编码的（嗯，从POI终端）值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string authorisationCode;

        //初始请求的交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string requestedAmount;

        //授权交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string authorisedAmount;

        //小费
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        //增值税
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;

        //客户供组织客户编码的特定商家
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        //POI系统标识？
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        //POI系统标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        //显示卡的部分主账户，为PCI DSS指导方针- 使用“*”来取代frist 12号 <银行卡号>，只留下“*”下面没有标准或承认BIN结尾的<银行卡号>。
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        //POI Systemde如何得到账户数据
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardDataEntryMode;

        //支付品牌：例如VISA
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        //来自卡组织的参考数据，用于消费者账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //POI对账标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;

        //POI交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiTransactionReference;

        //引用POI系统（类似于交易标识：原始交易标识:join关系）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
    }

    /// <summary>
    /// Account-query result. It keeps the eleven fields from transactionReference through
    /// accountType, 496 bytes. It has no authorisation code, amount breakdown, entry mode,
    /// reconciliation identification or invoice number. It ends with currentBalanceAmount,
    /// acquirerId and acquirerType, each 16 bytes, for 1056 bytes in all. The balance, like every
    /// amount here, is text of at most 15 characters, so sign and decimal handling are left to
    /// whoever reads it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stBalanceInquiryResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //交易金额合计
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        //交易日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        //交易币种
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        //帐户类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        //客户供组织客户编码的特定商家
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        //POI系统标识？
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        //POI系统标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        //显示卡的部分主账户，为PCI DSS指导方针- 使用“*”来取代frist 12号 <银行卡号>，只留下“*”下面没有标准或承认BIN结尾的<银行卡号>。
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        //支付品牌：例如VISA
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        //来自卡组织的参考数据，用于消费者账户
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //POI交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiTransactionReference;

        //账户帐面余额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currentBalanceAmount;

        //型号/版本信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string acquirerId;

        //收单类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string acquirerType;
    }

    /// <summary>
    /// Card-verification result, 64+64+16+64+128+64+32+64+64+16 = 576 bytes. Unlike the payment
    /// records it has no transactionType or amount fields, and transactionDateTime follows
    /// exchangeIdentification directly. paymentBrand is the last field and only 16 bytes, so it
    /// holds at most 15 characters, while the cardBrand fields of the payment records allow 63.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stCardAuthenticationResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        //交易请求日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //发卡行参考数据
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string orgIssuerReferenceData;

        //进行客户验证的查询类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string paymentBrand;
    }
    
    /// <summary>
    /// Display-request result: the common response fields (64+16+64+128+64 = 336 bytes) followed by
    /// one 256-byte output buffer, 592 bytes in all. It carries no transaction reference, type or
    /// timestamp, so a caller that needs to tie it to a request has only exchangeIdentification to
    /// match on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stDisplayResult
    {
        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;
        
        /// <summary>
        /// The whole display output arrives as one string of at most 255 characters. Any structure
        /// inside it is left for the caller to interpret. A longer string is truncated when
        /// marshaled into the native buffer rather than rejected.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string outputResultList;
    }

    /// <summary>
    /// Print result, 448 bytes: transactionReference and transactionType, the common response
    /// fields, then the 32-byte transactionDateTime, which ends the record. It has no amount or
    /// card fields, so nothing about the printed transaction besides its reference, type and time
    /// comes back here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stPrintResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;


        //交易日期时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;
    }

    /// <summary>
    /// Reconciliation result. The six leading text fields take 64+64+16+64+128+64 = 400 bytes, so
    /// stTransactionTotal starts at byte 400. The nested struct is laid out inline, so its
    /// marshaled size sets the offset of merchantIdentification and every field after it. The eight
    /// trailing fields add 5×64 + 16 + 16 + 64 = 416 bytes. reconciliationType and shiftNumber are
    /// 16-byte buffers, so each holds at most 15 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stReconciliationResult
    {
        //交易参考
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        /// <summary>
        /// Having no MarshalAs attribute, this field is marshaled by the nested struct's own layout
        /// and not as a string. Because it is a value type, copying a stReconciliationResult copies
        /// these totals with it, and a default instance holds the nested struct's default value
        /// here.
        /// </summary>
        public stTransactionTotalItem stTransactionTotal;

        //客户供组织客户编码的特定商家
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        //POI系统标识？
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;
        //POI系统标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;
        //POI系统用户标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        //POI对账标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;

        //对账类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string reconciliationType;

        //交班号码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string shiftNumber;

        //引用POI系统（类似于交易标识：原始交易标识:join关系）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
    }

    /// <summary>
    /// NFC tag result, laid out field for field like stDisplayResult: the 336-byte common response
    /// fields and a 256-byte outputResultList, 592 bytes. The two types are interchangeable in
    /// layout only; as separate types one cannot be assigned to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stNFCTagResult
    {
        //交易请求接受者的标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        //交易响应结果 SUCCESS/FAILED
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        //交易响应原因
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        //附加的响应信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        //服务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;
     
        /// <summary>
        /// The tag operation's output arrives as one string of at most 255 characters. The 256-byte
        /// size has to match the native record on both sides, since a change here alone would
        /// misplace nothing after it but would misread the buffer's length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string outputResultList;
    }

    #endregion


    #region 接口入参

    /// <summary>
    /// The only input record here, 64+32+64 = 160 bytes: an event code, a timestamp and an exchange
    /// identification. When it is marshaled to native memory, each string is copied into its buffer
    /// and null-terminated. An event code or exchange identification longer than 63 characters, or
    /// a timestamp longer than 31, is truncated rather than rejected, so callers that need the full
    /// value must keep within those lengths.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stEventToNotifyParam
    {
        //事件
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string EventToNotify2Code;

        //事件发生时间戳
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string eventTime;

        //POI系统对服务的唯一标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;
    }

    #endregion

}
