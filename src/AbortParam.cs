/*
 * Holds the original exchange identifier and abort reason as read-only values filled only through
 * the nested builder: each setter stores its argument and returns the same builder so calls chain,
 * and Build copies both values into a new object, leaving any never-set one null.
 */
namespace FinancialServiceDll
{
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
}
