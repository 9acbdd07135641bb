/*
 * Holds what a display request needs as strings that only the nested Builder can set: the text to
 * show, where to show it, the shortest display time and whether a response is required. Each
 * builder method records one value and returns the builder for chaining. Build copies the values
 * into a new DisplayParam, and any value left unset is null.
 */
namespace FinancialServiceDll
{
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
        /// The tests build one with only messageContent set, so every other field reaches the
        /// exchange as null.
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
}
