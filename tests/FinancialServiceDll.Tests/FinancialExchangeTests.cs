/*
 * xUnit tests for the financial exchanges: payment, pre-authorisation with its completion and
 * adjustment, refund, reversal, balance inquiry, card authentication and reconciliation. They are
 * driven through FinancialService builders or the C-prefixed wrappers. Small helpers make a
 * payment, pre-authorisation, refund or reversal and return the result captured by the callback,
 * so tests can chain exchanges that refer to earlier ones by transaction reference. The assertions
 * pin down the bookkeeping kept between calls: remaining refundable amounts, single reversal,
 * pre-authorised limits, card balances and batch totals that reconciliation closes.
 */
using Xunit;

namespace FinancialServiceDll.Tests
{
    public class FinancialExchangeTests : StandInTest
    {
        /// <summary>
        /// One static service from the RetailerManager singleton is shared by all tests in the
        /// class.
        /// </summary>
        private static readonly FinancialService Service = RetailerManager.GetInstance().ProvideFinancialService();

        public FinancialExchangeTests()
        {
            UseTerminal();
        }

        /// <summary>
        /// pan defaults to null, so payments made without a card number carry none; BalanceOfACard
        /// passes one so that payments can be grouped by card.
        /// </summary>
        private static stPaymentResult Pay(string reference, string amount, string pan = null)
        {
            stPaymentResult result = default;
            Service.NewPaymentExchange(PaymentParam.NewBuilder().totalAmount(amount).transactionReference(reference).pan(pan).Build())
                .StartAsyncExchange(new ST_Payment_Callback_Func { onResult = r => result = r });
            return result;
        }

        private static stPreAuthResult PreAuth(string reference, string amount)
        {
            stPreAuthResult result = default;
            Service.NewPreAuthExchange(PreAuthParam.NewBuilder().totalAmount(amount).transactionReference(reference)
                    .pan("4111111111111111").Build())
                .StartAsyncExchange(new ST_PreAuth_Callback_Func { onResult = r => result = r });
            return result;
        }

        private static stRefundResult Refund(string original, string amount)
        {
            // Each helper starts from default and returns it unchanged if the callback never
            // reports a result.
            stRefundResult result = default;
            var refund = new CRefund();
            refund.totalAmount(amount);
            refund.orgTransactionReference(original);
            refund.startAsyncExchange(new ST_Refund_Callback_Func { onResult = r => result = r });
            // Disposed right after the exchange; result already holds what the callback wrote.
            refund.Dispose();
            return result;
        }

        private static stReversalResult Reverse(string original)
        {
            stReversalResult result = default;
            var reversal = new CReversal();
            // Only the original reference is set; no amount is given.
            reversal.orgTransactionReference(original);
            reversal.startAsyncExchange(new ST_Reversal_Callback_Func { onResult = r => result = r });
            reversal.Dispose();
            return result;
        }

        [Fact]
        public void PreAuthorisationIsGranted()
        {
            stPreAuthResult result = PreAuth("PA-1", "500.00");

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("500.00", result.authorisedAmount);
            // The mask keeps the first six and the last four of the sixteen digits and hides the
            // six digits between them.
            Assert.Equal("411111******1111", result.maskedPAN);
            Assert.Equal("VISA", result.cardBrand);
            // With no terminal chosen, the result names the Lan recipient.
            Assert.Equal(Lan, result.recipientPartyIdentification);
        }

        [Fact]
        public void PreAuthorisationIsCompleted()
        {
            PreAuth("PA-2", "80.00");
            stPreAuthCompletionResult result = default;

            // Completing 75.00 of an 80.00 pre-authorisation stays within the limit, and the
            // result echoes the new reference PC-2.
            Service.NewPreAuthCompletionExchange(PreAuthCompletionParam.NewBuilder().totalAmount("75.00")
                    .transactionReference("PC-2").orgTransactionReference("PA-2").Build())
                .StartAsyncExchange(new ST_PreAuthCompletion_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("75.00", result.authorisedAmount);
            Assert.Equal("PC-2", result.transactionReference);
        }

        [Fact]
        public void RefundOfAPayment()
        {
            Pay("P-3", "100.00");
            stRefundResult result = default;

            // 40.00 of the 100.00 payment P-3 is refunded, well inside what is left of it.
            Service.NewRefundExchange(RefundParam.NewBuilder().totalAmount("40.00").transactionReference("R-3")
                    .orgTransactionReference("P-3").Build())
                .StartAsyncExchange(new ST_Refund_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("40.00", result.totalAmount);
            Assert.Equal("P-3", result.orgTransactionReference);
        }

        [Fact]
        public void ReversalOfAPayment()
        {
            Pay("P-4", "100.00");
            stReversalResult result = default;

            Service.NewReversalExchange(ReversalParam.NewBuilder().orgTransactionReference("P-4").Build())
                .StartAsyncExchange(new ST_Reversal_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            // The reversal takes back the whole original amount, not a chosen part of it.
            Assert.Equal("100.00", result.reversedAmount);
        }

        [Fact]
        public void AuthorisationAdjustmentSetsThePreAuthorisedAmount()
        {
            PreAuth("PA-5", "200.00");
            stAuthorizationAdjustmentResult adjusted = default;
            Service.NewAuthAdjustmentExchange(AuthorizationAjustmentParam.NewBuilder().totalAmount("300.00")
                    .orgTransactionReference("PA-5").Build())
                .StartAsyncExchange(new ST_AuthorizationAdjustment_Callback_Func { onResult = r => adjusted = r });
            stPreAuthCompletionResult completed = default;

            var completion = new CPreAuthCompletion();
            // 250.00 would exceed the original 200.00, so this completion succeeds only because
            // the adjustment raised the limit to 300.00.
            completion.totalAmount("250.00");
            completion.orgTransactionReference("PA-5");
            completion.startAsyncExchange(new ST_PreAuthCompletion_Callback_Func { onResult = r => completed = r });

            Assert.Equal("SUCCESS", adjusted.response);
            Assert.Equal("300.00", adjusted.authorisedAmount);
            Assert.Equal("SUCCESS", completed.response);
            completion.Dispose();
        }

        [Fact]
        public void BalanceOfACard()
        {
            Pay("P-6", "100.00", "6222020000000008");
            Pay("P-7", "25.00", "6222020000000008");
            Pay("P-8", "60.00", "4111111111111111");
            // For card ...0008 the balance is 100.00 + 25.00 - 30.00 refunded = 95.00; P-8 is on
            // another card and does not count.
            Refund("P-6", "30.00");
            stBalanceInquiryResult result = default;

            Service.NewBalanceInquiryExchange(BalanceInquiryParam.NewBuilder().accountReference("6222020000000008").Build())
                .StartAsyncExchange(new ST_BalanceInquiry_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            Assert.Equal("95.00", result.currentBalanceAmount);
        }

        [Fact]
        public void CardIsAuthenticated()
        {
            stCardAuthenticationResult result = default;

            Service.NewCardAuthenticationExchange(CardAcquisitionParam.NewBuilder().pan("5500005555555559").Build())
                .StartAsyncExchange(new ST_CardAuthentication_Callback_Func { onResult = r => result = r });

            Assert.Equal("SUCCESS", result.response);
            // 5500005555555559 starts with 55 and is reported as MASTERCARD, while the VISA card
            // used in PreAuth starts with 4.
            Assert.Equal("MASTERCARD", result.paymentBrand);
        }

        [Fact]
        public void ReconciliationTotalsAndClosesTheBatch()
        {
            Pay("P-9", "100.00");
            Pay("P-10", "50.25");
            stReconciliationResult closed = default, repeated = default, next = default;

            // The first plain reconciliation closes the batch: 2 payments totalling 100.00 + 50.25
            // = 150.25.
            Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().Build())
                .StartAsyncExchange(new ST_Reconciliation_Callback_Func { onResult = r => closed = r });
            // PREC reports the batch that was just closed again, with the same id and totals.
            Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().reconciliationType("PREC").Build())
                .StartAsyncExchange(new ST_Reconciliation_Callback_Func { onResult = r => repeated = r });
            // A new plain reconciliation then finds an empty open batch with a new id.
            Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().Build())
                .StartAsyncExchange(new ST_Reconciliation_Callback_Func { onResult = r => next = r });

            Assert.Equal("SUCCESS", closed.response);
            Assert.Equal("CRDR", closed.stTransactionTotal.type);
            // The count of 2 means the open batch held only P-9 and P-10 when this test ran.
            Assert.Equal("2", closed.stTransactionTotal.totalNumber);
            Assert.Equal("150.25", closed.stTransactionTotal.totalAmount);
            Assert.Equal(closed.POIReconciliationIdentification, repeated.POIReconciliationIdentification);
            Assert.Equal("150.25", repeated.stTransactionTotal.totalAmount);
            Assert.Equal("0", next.stTransactionTotal.totalNumber);
            Assert.NotEqual(closed.POIReconciliationIdentification, next.POIReconciliationIdentification);
        }

        [Fact]
        public void ARefundOfAnEarlierBatchsPaymentLowersTheOpenBatch()
        {
            Pay("P-16", "100.00");
            Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().Build())
                .StartAsyncExchange(new ST_Reconciliation_Callback_Func());
            // P-16 belongs to the closed batch, but the refund lands in the open one: it adds
            // nothing to the count and takes 20.50 off, giving -20.50.
            Refund("P-16", "20.50");
            stReconciliationResult result = default;

            Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().Build())
                .StartAsyncExchange(new ST_Reconciliation_Callback_Func { onResult = r => result = r });

            Assert.Equal("0", result.stTransactionTotal.totalNumber);
            Assert.Equal("-20.50", result.stTransactionTotal.totalAmount);
        }

        [Fact]
        public void AnOriginalThatWasNotRecordedIsNotFound()
        {
            // NOWHERE was never paid, so both the refund and the reversal fail with TNFD.
            stRefundResult refund = Refund("NOWHERE", "1.00");
            stReversalResult reversal = Reverse("NOWHERE");

            Assert.Equal("FAILED", refund.response);
            Assert.Equal("TNFD", refund.responseReason);
            Assert.Equal("TNFD", reversal.responseReason);
        }

        /// <summary>
        /// Refunds here go through the Refund helper, which sets no transaction reference of its
        /// own.
        /// </summary>
        [Fact]
        public void RefundsStopAtWhatIsLeftOfThePayment()
        {
            Pay("P-11", "100.00");

            // 100.00 - 60.00 leaves 40.00. A refund of 50.00 is more than that and is refused with
            // REFU, while exactly 40.00 still passes, so the limit is inclusive.
            Assert.Equal("SUCCESS", Refund("P-11", "60.00").response);
            stRefundResult over = Refund("P-11", "50.00");
            Assert.Equal("FAILED", over.response);
            Assert.Equal("REFU", over.responseReason);
            Assert.Equal("SUCCESS", Refund("P-11", "40.00").response);
        }

        [Fact]
        public void APaymentIsReversedOnce()
        {
            Pay("P-12", "10.00");

            // After one reversal, both a second reversal and any refund of P-12 are refused with
            // REFU.
            Assert.Equal("SUCCESS", Reverse("P-12").response);
            stReversalResult second = Reverse("P-12");
            Assert.Equal("FAILED", second.response);
            Assert.Equal("REFU", second.responseReason);
            Assert.Equal("REFU", Refund("P-12", "1.00").responseReason);
        }

        [Fact]
        public void CompletionStaysWithinThePreAuthorisedAmount()
        {
            // This pre-authorisation is made through CPreAuth without a card number, unlike the
            // PreAuth helper.
            var preAuth = new CPreAuth();
            preAuth.totalAmount("100.00");
            preAuth.transactionReference("PA-13");
            preAuth.startAsyncExchange(new ST_PreAuth_Callback_Func());
            stPreAuthCompletionResult result = default;

            var completion = new CPreAuthCompletion();
            // One cent over the 100.00 pre-authorised amount is enough for the completion to be
            // refused.
            completion.totalAmount("100.01");
            completion.orgTransactionReference("PA-13");
            completion.startAsyncExchange(new ST_PreAuthCompletion_Callback_Func { onResult = r => result = r });

            Assert.Equal("FAILED", result.response);
            Assert.Equal("REFU", result.responseReason);
            preAuth.Dispose();
            completion.Dispose();
        }

        [Fact]
        public void ACardNumberThatFailsTheLuhnCheckIsRefused()
        {
            stCardAuthenticationResult result = default;
            var authentication = new CCardAuthentication();
            // This number differs from 4111111111111111 only in the check digit. That shifts the
            // Luhn sum by one, so it is no longer a multiple of ten.
            authentication.pan("4111111111111112");

            authentication.startAsyncExchange(new ST_CardAuthentication_Callback_Func { onResult = r => result = r });

            Assert.Equal("FAILED", result.response);
            Assert.Equal("REFU", result.responseReason);
            authentication.Dispose();
        }

        [Fact]
        public void AReversedPaymentIsLeftOutOfTheTotals()
        {
            Pay("P-14", "100.00");
            Pay("P-15", "20.00");
            // After reversing P-14, only P-15 counts: 1 payment totalling 20.00.
            Reverse("P-14");
            stReconciliationResult result = default;

            var reconciliation = new CReconciliation();
            reconciliation.startAsyncExchange(new ST_Reconciliation_Callback_Func { onResult = r => result = r });

            Assert.Equal("1", result.stTransactionTotal.totalNumber);
            Assert.Equal("20.00", result.stTransactionTotal.totalAmount);
            reconciliation.Dispose();
        }

        [Fact]
        public void DisposeAfterDestroyLeavesTheNextObjectAlone()
        {
            // CPayment and CPreAuth are probed through their own terminal method; the other four
            // types are probed through DLLProgram calls on their pointers.
            DisposeAfterDestroy(() => new CPayment(), p => p.DestroyPayment(), p => p.Dispose(), p => p.terminal("SN-1"));
            DisposeAfterDestroy(() => new CPreAuth(), p => p.DestroyPreAuth(), p => p.Dispose(), p => p.terminal("SN-1"));
            DisposeAfterDestroy(() => Service.NewPreAuthCompletionExchange(PreAuthCompletionParam.NewBuilder().Build()),
                c => c.DestroyPreAuthCompletion(), c => c.Dispose(), c => DLLProgram.PreAuthCompletion_terminal(c.intPtrPreAuthCompletion, "SN-1"));
            DisposeAfterDestroy(() => Service.NewReconciliationExchange(ReconciliationParam.NewBuilder().Build()),
                r => r.DestroyReconciliation(), r => r.Dispose(), r => DLLProgram.Reconciliation_terminal(r.intPtrReconciliation, "SN-1"));
            DisposeAfterDestroy(() => Service.NewRefundExchange(RefundParam.NewBuilder().Build()),
                r => r.DestroyRefund(), r => r.Dispose(), r => DLLProgram.Refund_terminal(r.intPtrRefund, "SN-1"));
            DisposeAfterDestroy(() => Service.NewReversalExchange(ReversalParam.NewBuilder().Build()),
                r => r.DestroyReversal(), r => r.Dispose(), r => DLLProgram.Reversal_terminal(r.intPtrReversal, "SN-1"));
        }
    }
}
