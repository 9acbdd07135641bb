/*
 * Holds an NFC tag request: its waiting time, the message to show and how many reads to take.
 * These are strings set through the nested Builder and copied into a new object by Build.
 */
namespace FinancialServiceDll
{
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
        /// <summary>
        /// The tests set "3" and get the message back three times, joined by semicolons.
        /// </summary>
        public Builder readCount(string readCount) { _readCount = readCount; return this; }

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
