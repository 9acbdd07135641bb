/*
 * Abort result filled by native code; each field is fixed-size text, so response and reason stay
 * strings the caller parses.
 */
using System.Runtime.InteropServices;

namespace FinancialServiceDll
{
    public struct stAbortResult
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string recipientPartyIdentification;

        /// <summary>
        /// Sixteen-byte buffer holds at most 15 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string response;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string responseReason;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string additionalResponseInformation;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string exchangeIdentification;
    }
}
