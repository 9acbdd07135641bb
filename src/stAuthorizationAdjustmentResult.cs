/*
 * Authorization adjustment result copied from native memory into fixed-size text fields in
 * declaration order; amounts, dates, codes and identifiers all arrive as strings, so parsing them
 * into numbers, dates or enums is left to the caller, and reordering fields would misread the
 * native layout.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public struct stAuthorizationAdjustmentResult
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string transactionReference;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        /// <summary>
        /// Text, not the Response enum; any conversion is the caller's.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;

        /// <summary>
        /// Amount fields are 16-byte buffers, so at most 15 characters each, sign and separators
        /// included.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string totalAmount;

        /// <summary>
        /// Date and time arrive as text of at most 31 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string transactionDateTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string currency;

        /// <summary>
        /// Text, not AccountType; at most 15 characters before truncation.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string accountType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string authorisationCode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string requestedAmount;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string authorisedAmount;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string gratuity;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string valueAddedTax;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentification;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string merchantIdentificationName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiIdentificationId;

        /// <summary>
        /// Sixty-four-byte buffers like this one hold at most 63 characters, and longer values are
        /// cut.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string maskedPAN;

        /// <summary>
        /// Text, not CardDataEntryMode; the enum is not applied here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardDataEntryMode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string cardBrand;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string issuerReferenceData;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string POIReconciliationIdentification;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string poiTransactionReference;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string orgIssuerReferenceData;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string invoiceNumber;
    }
}
