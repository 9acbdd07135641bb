using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FinancialServiceDll.Tests
{
    public class SettingTests : StandInTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh manager.
        /// </summary>
        private readonly CRetailerSettingManager manager = new CRetailerSettingManager();

        private List<DiscoveredTerminalInfo> Discover()
        {
            var found = new List<DiscoveredTerminalInfo>();
            var callback = new ST_DiscoverDeviceInfo_Callback_Func
            {
                onDiscoverDeviceInfo = (DiscoveredTerminalInfo[] infos, ref int count) => found.AddRange(infos.Take(count))
            };
            Assert.True(manager.startDiscoverServices(callback));
            // The list is returned after stop, so it holds whatever was reported between start and
            // stop.
            Assert.True(manager.stopDiscoverServices());
            return found;
        }

        private List<TerminalServiceInfo> AllServices()
        {
            var found = new List<TerminalServiceInfo>();
            var callback = new ST_TerminalServiceInfo_Callback_Func
            {
                onTerminalServiceInfo = (TerminalServiceInfo[] infos, ref int count) => found.AddRange(infos.Take(count))
            };
            Assert.True(manager.showAllService(callback));
            return found;
        }

        /// <summary>Where a payment and a print go, or null when they get onError.</summary>
        private static (string payment, string print) Targets()
        {
            string payment = null, print = null;
            RetailerManager.GetInstance().ProvideFinancialService()
                .NewPaymentExchange(PaymentParam.NewBuilder().totalAmount("1.00").Build())
                .StartAsyncExchange(new ST_Payment_Callback_Func { onResult = r => payment = r.recipientPartyIdentification });
            RetailerManager.GetInstance().ProvideDeviceService().NewPrintExchange(PrintParam.NewBuilder().html("x").Build())
                .StartAsyncExchange(new ST_Print_Callback_Func { onResult = r => print = r.recipientPartyIdentification });
            return (payment, print);
        }

        [Fact]
        public void SetUpAndDiscovery()
        {
            // LAN is enabled, one LAN terminal is configured, SN-1 is set as the terminal, and the
            // access list allows both.
            Assert.True(manager.enableConnectMethod(ConnectionMethod.LAN));
            Assert.True(manager.terminalOnLan("127.0.0.1", "8800"));
            Assert.True(manager.terminal("SN-1"));
            Assert.True(manager.deviceAcessList(new List<string> { Lan, "SN-1" }));

            // Discovery reports a single terminal, the LAN one, whose serial number and address
            // are both host:port.
            DiscoveredTerminalInfo terminal = Assert.Single(Discover());
            Assert.Equal((int)ConnectionMethod.LAN, terminal.commtype);
            Assert.Equal(Lan, terminal.sn);
            Assert.Equal(Lan, terminal.address);
            // Sixteen services are reported for the terminal, and the first is card payment.
            Assert.Equal(16, terminal.nSrvListCount);
            Assert.Equal("CARD_PAYMENT", terminal.servicesList[0].serviceType);
            Assert.Equal("CARD_PAYMENT", terminal.servicesList[0].serviceId);

            List<TerminalServiceInfo> services = AllServices();
            // The count of 32 matches two terminals, the LAN one and SN-1, at 16 services each.
            Assert.Equal(32, services.Count);
            Assert.Contains(services, s => s.sn == "SN-1" && s.serviceType == "PRINTER");
            // With SN-1 set as the terminal, both the payment and the print go there rather than
            // to the LAN default.
            Assert.Equal(("SN-1", "SN-1"), Targets());
        }

        /// <summary>The status of the payment with that reference, or why none was found.</summary>
        private static string Status(string reference)
        {
            // If onResult never fires, result stays at its default, its response is not SUCCESS,
            // and the method returns that default's responseReason.
            stMessageStatusResult result = default;
            var query = new CMessageStatus();
            query.orgTransactionReference(reference);
            query.startAsyncExchange(new ST_MessageStatus_Callback_Func { onResult = r => result = r });
            query.Dispose();
            return result.response == "SUCCESS" ? result.paymentResult : result.responseReason;
        }

        [Fact]
        public void ForgettingTargetsSettingsAccessListTerminalsAndRecords()
        {
            manager.terminalOnLan("127.0.0.1", "8800");
            manager.terminalTargetByType("CARD_PAYMENT", "SN-P");
            manager.terminalTargetByType("PRINTER", "SN-D");
            // The payment target is cleared by serial number and the print target by service type,
            // so both fall back to the LAN default.
            Assert.True(manager.clearRememberOption("SN-P"));
            DLLProgram.ClearRememberServiceByServiceTypeParameter("PRINTER");
            Assert.Equal((Lan, Lan), Targets());

            manager.serviceDestination("CARD_PAYMENT", "SN-Q");
            manager.terminalTargetByType("PRINTER", "SN-Q");
            // Clearing the card-payment entry for SN-Q drops only the payment target; the print
            // stays on SN-Q until the device category is cleared.
            DLLProgram.ClearRememberServiceUniqueParameter("SN-Q", "CARD_PAYMENT", "", "CARD_PAYMENT");
            Assert.Equal((Lan, "SN-Q"), Targets());
            DLLProgram.ClearRememberServiceByServiceCategoryParameter("CATEGORY_DEVICE");
            Assert.Equal((Lan, Lan), Targets());

            manager.terminalTargetByType("CARD_PAYMENT", "SN-R");
            // Clearing by serial number removes SN-R's payment target.
            DLLProgram.ClearRememberServiceBySNParameter("SN-R");
            Assert.Equal((Lan, Lan), Targets());
            manager.terminalTargetByType("PRINTER", "SN-R");
            // Afterwards neither exchange reports a recipient, so the LAN default set at the start
            // no longer routes them.
            DLLProgram.ClearRememberParameter();
            Assert.Equal(((string)null, (string)null), Targets());
            manager.terminalTargetByType("PRINTER", "SN-R");
            manager.chooseRememberStrategy("ONCE");
            // This deletes the print target SN-R set just above, so setting SN-A as the terminal
            // routes both exchanges there.
            DLLProgram.DeleteRememberParameter();
            manager.terminal("SN-A");
            Assert.Equal(("SN-A", "SN-A"), Targets());
            // Dropping the SN-A terminal leaves both exchanges unrouted again.
            DLLProgram.ClearSettingOption();
            Assert.Equal(((string)null, (string)null), Targets());

            manager.terminal("SN-A");
            manager.deviceAcessList(new List<string> { "SN-Z" });
            // Clearing the access list, which held only SN-Z, lets payment P-30 below reach SN-A
            // and be recorded.
            DLLProgram.ClearWhiteListOption();
            RetailerManager.GetInstance().ProvideFinancialService()
                .NewPaymentExchange(PaymentParam.NewBuilder().totalAmount("1.00").transactionReference("P-30").Build())
                .StartAsyncExchange(new ST_Payment_Callback_Func());
            // ClearExpiredRecord(1) keeps the record just made, so P-30 still reports SUCCESS;
            // ClearCaspExchangeParameter then removes it, and the lookup returns the reason TNFD.
            DLLProgram.ClearExpiredRecord(1);
            Assert.Equal("SUCCESS", Status("P-30"));
            DLLProgram.ClearCaspExchangeParameter();
            Assert.Equal("TNFD", Status("P-30"));

            // With discovery data cleared, there are no services to list.
            DLLProgram.ClearDiscoveryTerminalParameter();
            Assert.Empty(AllServices());
        }

        [Fact]
        public void ListenersEnableMethodsAndTheFirstAllowedTerminalIsChosen()
        {
            var payment = new CPayment();
            // The LAN and USB routes set on this CPayment stay known for discovery after it is
            // disposed.
            payment.terminalOnLan("127.0.0.1", "8800");
            payment.terminalOnUsb("/dev/ttyUSB0");
            payment.Dispose();

            // The TCP/IP listener enables LAN, so only the LAN terminal is found. The serial-port
            // listener adds USB, giving two terminals. Stopping both leaves none.
            DLLProgram.StartTcpIP(System.IntPtr.Zero);
            Assert.Equal(new[] { Lan }, Discover().Select(t => t.sn));
            DLLProgram.StartSerialPort(System.IntPtr.Zero);
            Assert.Equal(2, Discover().Count);
            DLLProgram.StopSerialPortAndTcpIP();
            Assert.Empty(Discover());

            // No default terminal was set, so neither exchange reports a recipient.
            Assert.Equal(((string)null, (string)null), Targets());
            manager.deviceAcessList(new List<string> { "/dev/ttyUSB0" });
            // The first allowed terminal, the USB device on the access list, becomes the target of
            // both exchanges.
            DLLProgram.SelectClientTerminal();
            Assert.Equal(("/dev/ttyUSB0", "/dev/ttyUSB0"), Targets());
        }

        [Fact]
        public void ATargetRememberedForAServiceTypeBeatsTheDefault()
        {
            manager.terminalOnLan("127.0.0.1", "8800");

            Assert.True(manager.terminalTargetByType("PRINTER", "SN-PRN"));
            // An unknown service type is refused with false.
            Assert.False(manager.terminalTargetByType("NO_SUCH_TYPE", "SN-PRN"));

            // Only the print is remembered to SN-PRN; the payment keeps the LAN default.
            Assert.Equal((Lan, "SN-PRN"), Targets());
        }

        [Fact]
        public void ATargetOffTheAccessListGetsAnError()
        {
            manager.terminalOnLan("127.0.0.1", "8800");
            // The default LAN terminal is not on this list, so the payment gets an error that
            // names the access list.
            manager.deviceAcessList(new List<string> { "SN-OK" });
            string error = null;

            RetailerManager.GetInstance().ProvideFinancialService()
                .NewPaymentExchange(PaymentParam.NewBuilder().totalAmount("1.00").Build())
                .StartAsyncExchange(new ST_Payment_Callback_Func { onError = (c, m) => error = m });

            Assert.Contains("access list", error);
            // Setting the list through the flat export with the manager's handle admits the LAN
            // terminal and clears the error.
            Assert.True(DLLProgram.RetailerSettingManager_deviceAcessList(manager.intPtrRetailerSettingManager, new List<string> { Lan }));
            Assert.Equal((Lan, Lan), Targets());
        }

        [Fact]
        public void DiscoveryLeavesOutATerminalWhoseMethodIsNotEnabled()
        {
            manager.terminalOnUsb("/dev/ttyUSB0");
            manager.terminalOnBluetooth("00:11:22:33:44:55");
            // USB and Bluetooth terminals are both configured, but only Bluetooth is enabled, so
            // discovery reports just that one, identified by its address.
            manager.enableConnectMethod(ConnectionMethod.Bluetooth);

            DiscoveredTerminalInfo terminal = Assert.Single(Discover());

            Assert.Equal("00:11:22:33:44:55", terminal.sn);
            Assert.Equal((int)ConnectionMethod.Bluetooth, terminal.commtype);
        }

        [Fact]
        public void ClearingByCategoryForgetsOnlyThatCategorysTargets()
        {
            manager.terminalOnLan("127.0.0.1", "8800");
            manager.terminalTargetByType("CARD_PAYMENT", "SN-F");
            manager.terminalTargetByType("PRINTER", "SN-D");

            // Clearing the device category forgets the printer target only, so the payment keeps
            // SN-F.
            Assert.True(manager.clearRememberOption(ServiceCategory.CATEGORY_DEVICE));

            Assert.Equal(("SN-F", Lan), Targets());
        }
    }
}
