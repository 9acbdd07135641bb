/*
 * Thirty-six service types numbered by declaration order, from CARD_PAYMENT = 0 through
 * ServiceTypes_ALL = 35; for example PRINTER is 24 and NFC_TAG is 26, so adding a member anywhere
 * but the end shifts every stored or exchanged value after it.
 */
namespace FinancialServiceDll
{
    public enum ServiceTypes
    {
        CARD_PAYMENT,
        CASH_PAYMENT,
        SCAN_CODE_PAYMENT,
        QR_CODE_PAYMENT,
        REFUND,
        REVERSAL,
        PRE_AUTH,
        PRE_AUTH_COMPLETION,
        MESSAGE_STATUS,
        REPRINT,
        TRANSMIT_MESSAGE,
        AUTH_ADJUSTMENT,
        TIP_ADJUSTMENT,
        CARD_AUTH,
        ABORT,
        CLEAR_REVERSAL_FLAG,
        RECONCILIATION,
        BALANCE_INQUIRY,
        VICE_DISPLAY,
        DISPLAY,
        CASTING,
        AD_DISPLAY,
        ABORT_NFC_TAG,
        ABORT_DISPLAY_TAG,
        PRINTER,
        ServiceTypes_INPUT,
        NFC_TAG,
        TTS,
        VOICE,
        PASS_THROUGH,
        EVENT_NOTIFICATION,
        INIT_CARD_READER,
        CARD_READER_APDU,
        POWER_OFF_CARD_READER,
        ACTIVATE_CARD_BRAND,
        ServiceTypes_ALL
    }
}
