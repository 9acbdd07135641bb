/*
 * Holds a message to send, where to send it and two time limits, all as strings, filled through a
 * nested chained Builder whose Build copies them into a new TransmissionParam for
 * DeviceService.NewTransmissionExchange. The time limits are not parsed, so their units and format
 * are whatever the caller passes.
 */
using System;

namespace FinancialServiceDll
{
    public class TransmissionParam
    {
        public String destinationAddress { get; private set; }
        public String maximumTransmissionTime { get; private set; }
        public String messageToSend { get; private set; }
        public String maximumWaitingTime { get; private set; }

        public static TransmissionParam.Builder NewBuilder()
        {
            return new TransmissionParam.Builder();
        }

        /// <summary>
        /// Setters overwrite on repeat, and unset fields stay null; the outer class's private
        /// setters mean only this builder can fill it.
        /// </summary>
        public class Builder
        {
            private String _destinationAddress;
            private String _maximumTransmissionTime;
            private String _messageToSend;
            private String _maximumWaitingTime;

            public Builder destinationAddress(String destinationAddress)
            {
                this._destinationAddress = destinationAddress;
                return this;
            }
            public Builder maximumTransmissionTime(String maximumTransmissionTime)
            {
                this._maximumTransmissionTime = maximumTransmissionTime;
                return this;
            }
            public Builder messageToSend(String messageToSend)
            {
                this._messageToSend = messageToSend;
                return this;
            }
            public Builder maximumWaitingTime(String maximumWaitingTime)
            {
                this._maximumWaitingTime = maximumWaitingTime;
                return this;
            }


            /// <summary>
            /// Each call builds a separate object, and no field is required.
            /// </summary>
            public TransmissionParam Build()
            {
                return new TransmissionParam
                {
                    destinationAddress = _destinationAddress, maximumTransmissionTime = _maximumTransmissionTime,
                    messageToSend=_messageToSend, maximumWaitingTime = _maximumWaitingTime};
            }
        }
    }
}
