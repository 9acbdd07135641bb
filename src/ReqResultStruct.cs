namespace FinancialServiceDll
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// 退货数据。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stRefundResult
    {
        #region TransactionOutput 公共响应部分

        /// <summary>
        /// 交易传输Id。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        /// <summary>
        /// 交易类型。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        /// <summary>
        /// 接收方卡号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        /// <summary>
        /// 应答结果。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        /// <summary>
        /// 应答结果原因码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        /// <summary>
        /// 信息。长度128
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        /// <summary>
        /// 交换Id。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        /// <summary>
        /// 金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        #endregion

        #region TransactionReport 公共响应部分

        /// <summary>
        /// 交易时间。长度32.采用UTC时间格式:XML.DateTime
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        /// <summary>
        /// 货币编码。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        /// <summary>
        /// 账户类型。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        /// <summary>
        /// 小费。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        /// <summary>
        /// VAT金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;

        /// <summary>
        /// 签购商户代码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        /// <summary>
        /// 签购商户名称。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        /// <summary>
        /// 终端机编号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        /// <summary>
        /// 卡号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        /// <summary>
        /// 卡号输入模式。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardDataEntryMode;

        /// <summary>
        /// 卡品牌。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        /// <summary>
        /// 调单码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        /// <summary>
        /// 操作员号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        /// <summary>
        /// 批次号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;
        #endregion

        #region 消费撤销及退货的响应部分

        /// <summary>
        /// 消费的流水号。
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string orgTransactionReference;

        /// <summary>
        /// 消费的时间。
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string orgTransactionDateTime;
        #endregion
        #region 扩展
        /// <summary>
        /// 发票号。
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
        #endregion
    }

    /// <summary>
    /// 撤销数据。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stReversalResult
    {
        #region TransactionOutput 公共响应部分

        /// <summary>
        /// 交易传输Id。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        /// <summary>
        /// 交易类型。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string transactionType;

        /// <summary>
        /// 接收方卡号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        /// <summary>
        /// 应答结果。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        /// <summary>
        /// 应答结果原因码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        /// <summary>
        /// 信息。长度128
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        /// <summary>
        /// 交换Id。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        /// <summary>
        /// 金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        #endregion

        #region TransactionReport 公共响应部分

        /// <summary>
        /// 交易时间。长度32.采用UTC时间格式:XML.DateTime
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        /// <summary>
        /// 货币编码。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        /// <summary>
        /// 账户类型。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        /// <summary>
        /// 签购商户代码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        /// <summary>
        /// 签购商户名称。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        /// <summary>
        /// 终端机编号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        /// <summary>
        /// 卡号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        /// <summary>
        /// 卡品牌。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        /// <summary>
        /// 调单码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        /// <summary>
        /// 操作员号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cashierIdentification;

        /// <summary>
        /// 批次号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;
        #endregion

        #region 撤销响应部分

        /// <summary>
        /// 交易的POI事物号。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POITransactionIdentification;
        /// <summary>
        /// 撤销的金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string reversedAmount;
        #endregion
        #region 扩展
        /// <summary>
        /// 发票号。
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
        #endregion
    }

    /// <summary>
    /// 总计数据。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stTransactionTotalItem
    {
        /// <summary>
        /// 类型。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string type;

        /// <summary>
        /// 总计数量。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalNumber;

        /// <summary>
        /// 总计金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        /// <summary>
        /// 总计货币代码。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;
        /// <summary>
        /// 总计商品服务金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string amountGoodsAndServices;

        /// <summary>
        /// 总计返现。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string cashback;

        /// <summary>
        /// 总计小费。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        /// <summary>
        /// 总计额外费用。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fees;

        /// <summary>
        /// 总计VAT金额。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;
    }

    /// <summary>
    /// 传输结果。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stTransmissionResult
    {
        #region TransactionOutput 公共响应部分

        /// <summary>
        /// 接收方卡号。长度64。
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        /// <summary>
        /// 应答结果。长度16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        /// <summary>
        /// 应答结果原因码。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        /// <summary>
        /// 信息。长度128.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        /// <summary>
        /// 交换Id。长度64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;
        #endregion

        #region TransactionReport 公共响应部分

        /// <summary>
        /// 返回信息报文。长度256.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string receivedMessage;
        #endregion
    }

}
