/*
 * xUnit tests that run display, print, transmission and NFC tag exchanges through DeviceService,
 * abort and message-status exchanges through SystemService, and event notices through
 * CEventToNotify. Some tests use the builder API and others use the C-prefixed wrappers directly.
 * Every test captures its result in a local from the callback and checks it right after
 * StartAsyncExchange returns, so each test depends on the callback having run by then. PayOnUsb
 * makes a payment on a non-default USB port so the abort and status tests can see which terminal
 * an exchange went to.
 */
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace FinancialServiceDll.Tests
{
    public class DeviceAndSystemExchangeTests : StandInTest
    {
        /// <summary>
        /// Static, so one service instance from the RetailerManager singleton serves every test in
        /// the class.
        /// </summary>
        private static readonly DeviceService Device = RetailerManager.GetInstance().ProvideDeviceService();
        private static readonly SystemService Systems = RetailerManager.GetInstance().provideSystemService();

        /// <summary>
        /// xUnit creates a new instance for each test, so UseTerminal runs before every test.
        /// </summary>
        public DeviceAndSystemExchangeTests()
        {
            UseTerminal();
        }

        /// <summary>Pays on the terminal at /dev/ttyUSB1, which is not the default, and returns the exchange id.</summary>
        private static string PayOnUsb(string reference)
        {
            var payment = new CPayment();
            payment.totalAmount("10.00");
            payment.transactionReference(reference);
            payment.terminalOnUsb("/dev/ttyUSB1");
            payment.startAsyncExchange(new ST_Payment_Callback_Func());
            // The id is copied out of the buffer before Dispose, so the returned string stays
            // valid after the native payment is released.
            var id = new StringBuilder(64);
            payment.exchangeIdentification(id);
            payment.Dispose();
            return id.ToString();
        }

        [Fact]
        public void DisplayShowsItsContentAndEachActionMessage()
        {
            // Both locals start at default, so a callback that never fires leaves response unset
            // and the assertions fail.
            stDisplayResult shown = default, both = default;
            Device.NewDisplayExchange(DisplayParam.NewBuilder().messageContent("Welcome").Build())
                .StartAsyncExchange(new ST_Display_Callback_Func { onResult = r => shown = r });

            var display = new CDisplay();
            var insert = new CActionMessageParam();
            var thanks = new CActionMessageParam();
            display.messageContent("Total 12.00");
            insert.messageContent("Insert card");
            thanks.messageContent("Thank you");
            // Each action message is attached by its native pointer, in call order, and the result
            // lists the display's own text first: "Total 12.00;Insert card;Thank you".
            display.displayContents(insert.intPtrActionMessageParam);
            display.displayContents(thanks.intPtrActionMessageParam);
            display.startAsyncExchange(new ST_Display_Callback_Func { onResult = r => both = r });

            Assert.Equal("SUCCESS", shown.response);
            Assert.Equal("Welcome", shown.outputResultList);
            Assert.Equal("Total 12.00;Insert card;Thank you", both.outputResultList);
            insert.Dispose();
            thanks.Dispose();
            display.Dispose();
        }

        [Fact]
        public void PrintCountsWhatItReceived()
        {
            stPrintResult result = default;

            Device.NewPrintExchange(PrintParam.NewBuilder().html("<p>Receipt</p>").escCommand("\u001b@").Build())
                .StartAsyncExchange(new ST_Print_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            // The counts are string lengths: "<p>Receipt</p>" has 14 characters, the escape
            // character plus @ is 2, and no image gives 0.
            Assert.Equal("html 14 image 0 escCommand 2", result.additionalResponseInformation);
        }

        [Fact]
        public void TransmissionEchoesTheMessage()
        {
            stTransmissionResult result = default;

            Device.NewTransmissionExchange(TransmissionParam.NewBuilder().messageToSend("PING 42").Build())
                .StartAsyncExchange(new ST_Transmission_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("PING 42", result.receivedMessage);
        }

        [Fact]
        public void NfcTagIsReadAsOftenAsAsked()
        {
            stNFCTagResult result = default;

            Device.NewNFCTagExchange(NFCTagParam.NewBuilder().messageContent("Tap card").readCount("3").Build())
                .StartAsyncExchange(new ST_NFCTag_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("Tap card;Tap card;Tap card", result.outputResultList);
        }

        [Fact]
        public void AbortGoesToTheTerminalOfTheExchange()
        {
            string payment = PayOnUsb("P-20");
            stAbortResult result = default;

            string id = Systems.NewAbortExchange(AbortParam.NewBuilder().orgExchangeIdentification(payment).Build())
                .StartAsyncExchange(new ST_Abort_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            // The abort reaches the USB port the payment used, and its result carries the same
            // exchange id that StartAsyncExchange returned.
            Assert.Equal("/dev/ttyUSB1", result.recipientPartyIdentification);
            Assert.Equal(id, result.exchangeIdentification);
        }

        [Fact]
        public void MessageStatusReportsThePaymentByItsExchangeId()
        {
            string payment = PayOnUsb("P-21");
            stMessageStatusResult result = default;

            Systems.NewMessageStatusExchange(MessageStatusParam.NewBuilder().orgExchangeIdentification(payment).Build())
                .StartAsyncExchange(new ST_MessageStatus_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal(payment, result.orgExchangeIdentification);
            Assert.Equal("SUCCESS", result.paymentResult);
        }

        [Fact]
        public void EventNoticesFollowEachExchangeUntilDisposed()
        {
            var notices = new List<stEventToNotifyParam>();
            var events = new CEventToNotify();
            Assert.True(events.startAsyncExchange(notice => notices.Add(notice)));

            // Only this payment happens while the listener is active; P-23 comes after Dispose, so
            // exactly one notice must arrive.
            string payment = PayOnUsb("P-22");
            events.Dispose();
            PayOnUsb("P-23");

            var only = Assert.Single(notices);
            Assert.Equal("CARD_PAYMENT:SUCCESS", only.EventToNotify2Code);
            Assert.Equal(payment, only.exchangeIdentification);
            Assert.NotEmpty(only.eventTime);
        }

        [Fact]
        public void PrintWithNothingToPrintGetsAnError()
        {
            string error = null;

            string id = Device.NewPrintExchange(PrintParam.NewBuilder().Build())
                .StartAsyncExchange(new ST_Print_Callback_Func { onError = (c, m) => error = m });

            // With none of html, image or escCommand set, the exchange returns an empty id and
            // reports the problem through onError.
            Assert.Equal("", id);
            Assert.Contains("html, image or escCommand", error);
        }

        [Fact]
        public void NfcReadCountMustBeAWholeNumberFromOne()
        {
            var errors = new List<string>();
            // Zero and a fraction are each refused: startAsyncExchange returns false and onError
            // fires once, giving two errors in all.
            foreach (string count in new[] { "0", "1.5" })
            {
                var tag = new CNFCTag();
                tag.readCount(count);
                Assert.False(tag.startAsyncExchange(new ST_NFCTag_Callback_Func { onError = (c, m) => errors.Add(m) }));
                tag.Dispose();
            }

            Assert.Equal(2, errors.Count);
            Assert.All(errors, m => Assert.Contains("readCount", m));
        }

        [Fact]
        public void AbortOfAnUnknownExchangeIsNotFound()
        {
            stAbortResult result = default;
            var abort = new CAbort();
            abort.orgExchangeIdentification("EX-NONE");

            abort.startAsyncExchange(new ST_Abort_Callback_Func { onResult = r => result = r });

            Assert.Equal("FAILED", result.response);
            Assert.Equal("TNFD", result.responseReason);
            // Without a matching exchange, the recipient is Lan rather than a USB port.
            Assert.Equal(Lan, result.recipientPartyIdentification);
            abort.Dispose();
        }

        [Fact]
        public void MessageStatusFindsAnAbortedPaymentByItsReference()
        {
            string payment = PayOnUsb("P-24");
            var abort = new CAbort();
            abort.orgExchangeIdentification(payment);
            // The callback has no handlers because only the side effect of aborting P-24 matters
            // here.
            abort.startAsyncExchange(new ST_Abort_Callback_Func());
            stMessageStatusResult result = default;

            var status = new CMessageStatus();
            // The lookup is by transaction reference, yet the result names the payment's exchange
            // id and its ABORTED outcome.
            status.orgTransactionReference("P-24");
            status.startAsyncExchange(new ST_MessageStatus_Callback_Func { onResult = r => result = r });

            Assert.Equal(payment, result.orgExchangeIdentification);
            Assert.Equal("ABORTED", result.paymentResult);
            abort.Dispose();
            status.Dispose();
        }

        [Fact]
        public void DisposeAfterDestroyLeavesTheNextObjectAlone()
        {
            // Each call gives a way to create an object, destroy it, dispose it and make a native
            // call on its pointer, first for Print and then for Transmission.
            DisposeAfterDestroy(() => Device.NewPrintExchange(PrintParam.NewBuilder().Build()),
                p => p.DestroyPrint(), p => p.Dispose(), p => DLLProgram.Print_terminal(p.intPtrPrint, "SN-1"));
            DisposeAfterDestroy(() => Device.NewTransmissionExchange(TransmissionParam.NewBuilder().Build()),
                t => t.DestroyTransmission(), t => t.Dispose(), t => DLLProgram.Transmission_terminal(t.intPtrTransmission, "SN-1"));
        }
    }
}
