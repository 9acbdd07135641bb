/*
 * Drives payments through the shared financial service and through CPayment objects, then checks
 * what the result callback reports. Pay wraps builder-made parameters in an exchange, captures
 * whichever of onResult or onError fires, and returns the exchange id. The tests read the captured
 * values as soon as the start call returns, so they depend on the callbacks having run by then.
 * Most tests first call UseTerminal so that a default LAN terminal exists, because the base
 * constructor has already cleared every setting.
 */
using System.Text;
using Xunit;

namespace FinancialServiceDll.Tests
{
    public class PaymentTests : StandInTest
    {
        private static string Pay(PaymentParam param, out stPaymentResult? result, out string error)
        {
            // Locals stand in for the out parameters, which lambdas cannot capture; whichever
            // callback did not fire leaves its local null.
            stPaymentResult? got = null;
            string err = null;
            string id = RetailerManager.GetInstance().ProvideFinancialService().NewPaymentExchange(param)
                .StartAsyncExchange(new ST_Payment_Callback_Func { onResult = r => got = r, onError = (c, m) => err = m });
            result = got;
            error = err;
            return id;
        }

        [Fact]
        public void PaymentCarriesTheRequestBack()
        {
            UseTerminal();
            string id = Pay(PaymentParam.NewBuilder().totalAmount("120.00").transactionReference("POS-1").Build(),
                out stPaymentResult? result, out string error);

            Assert.Null(error);
            Assert.Equal("SUCCESS", result.Value.response);
            Assert.Equal("120.00", result.Value.totalAmount);
            Assert.Equal("120.00", result.Value.authorisedAmount);
            Assert.Equal("POS-1", result.Value.transactionReference);
            // The payment has no route of its own, so it goes to the default terminal from
            // UseTerminal, which is identified as host:port.
            Assert.Equal(Lan, result.Value.recipientPartyIdentification);
            Assert.NotEmpty(id);
            // The id returned by the start call is the same one the result carries as
            // exchangeIdentification.
            Assert.Equal(id, result.Value.exchangeIdentification);
        }

        [Fact]
        public void WithoutTerminalOrAmountThePaymentGetsAnError()
        {
            // There is no UseTerminal here, so nothing is routed: the start call returns an empty
            // id and only onError fires.
            string id = Pay(PaymentParam.NewBuilder().totalAmount("5.00").Build(), out stPaymentResult? result, out string error);
            Assert.Equal("", id);
            Assert.Null(result);
            Assert.Contains("terminal", error);

            UseTerminal();
            // Once a terminal exists, the missing amount becomes the reported problem.
            Pay(PaymentParam.NewBuilder().transactionReference("POS-2").Build(), out result, out error);
            Assert.Null(result);
            Assert.Contains("totalAmount", error);
        }

        [Fact]
        public void SaleItemsGiveTheAmountAndTaxItemsTheTax()
        {
            UseTerminal();
            var payment = new CPayment();
            var first = new CRetailerSaleItem();
            var second = new CRetailerSaleItem();
            var tax = new CValAddedTaxItem();
            first.productAmount("30.00");
            second.productAmount("12.50");
            tax.amount("2.50");
            tax.lable("VAT 5%");
            Assert.True(payment.addSaleItem(first.intPtrRetailerSaleItem));
            Assert.True(payment.addSaleItem(second.intPtrRetailerSaleItem));
            Assert.True(payment.addValAddedTaxItem(tax.intPtrValAddedTaxItem));
            stPaymentResult? result = null;

            Assert.True(payment.startAsyncExchange(new ST_Payment_Callback_Func { onResult = r => result = r }));

            // The requested amount is the sum of the sale items, 30.00 + 12.50 = 42.50; the tax
            // item's 2.50 is reported apart and not added.
            Assert.Equal("42.50", result.Value.requestedAmount);
            Assert.Equal("2.50", result.Value.valueAddedTax);
            first.Dispose();
            second.Dispose();
            tax.Dispose();
            payment.Dispose();
        }

        [Fact]
        public void OwnRouteBeatsTheDefaultTerminal()
        {
            UseTerminal();
            var payment = new CPayment();
            payment.totalAmount("9.99");
            // A route set on the payment itself wins over the LAN default that was set just
            // before.
            payment.terminalOnUsb("/dev/ttyUSB0");
            stPaymentResult? result = null;

            payment.startAsyncExchange(new ST_Payment_Callback_Func { onResult = r => result = r });

            // targetSN writes into a buffer the caller provides.
            var target = new StringBuilder(64);
            Assert.True(payment.targetSN(target));
            Assert.Equal("/dev/ttyUSB0", target.ToString());
            Assert.Equal("/dev/ttyUSB0", result.Value.recipientPartyIdentification);
            payment.Dispose();
        }
    }
}
