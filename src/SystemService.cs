/*
 * Factory for abort and message-status exchanges; each call wraps the given parameter in a new
 * exchange and keeps no state.
 */
namespace FinancialServiceDll
{
    public class SystemService
    {


    public AbortExchange NewAbortExchange(AbortParam param)
        {
            return new AbortExchange(param);
        }

        public MessageStatusExchange NewMessageStatusExchange(MessageStatusParam param)
        {
            return new MessageStatusExchange(param);
        }

    }
}
