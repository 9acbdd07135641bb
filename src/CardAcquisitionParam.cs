/*
 * Carries the card details for a card-acquisition request as read-only strings that only the
 * nested Builder can fill. Each builder method stores one value and returns the same builder so
 * calls can be chained, and Build copies the stored values into a new object. Any value that is
 * never set stays null; the tests build one with only pan set.
 */
namespace FinancialServiceDll
{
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

        /// <summary>
        /// Builder values are copied at this point, so later builder calls do not change an object
        /// that has already been built.
        /// </summary>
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
}
