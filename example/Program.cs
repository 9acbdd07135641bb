/*
 * Points a settings manager at a terminal over LAN, builds a payment request from the amount and a
 * fixed transaction reference, and starts the exchange with two callbacks. The result callback
 * prints the answer and sets the exit code, and then the manager is disposed.
 */
using System;
using FinancialServiceDll;

namespace Example
{
    /// <summary>
    /// Pays the amount given on the command line (120.00 when none is) on the terminal at
    /// 127.0.0.1:8800, and prints what the terminal answered.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Only the first argument is read, and it is passed on as text without parsing.
            string amount = args.Length > 0 ? args[0] : "120.00";
            var manager = new CRetailerSettingManager();
            manager.terminalOnLan("127.0.0.1", "8800");

            // Stays 1 unless onResult runs before the return below and sees exactly "SUCCESS",
            // since string == is an ordinal, case-sensitive comparison; onError never changes it.
            int exitCode = 1;
            var callbacks = new ST_Payment_Callback_Func
            {
                onResult = result =>
                {
                    Console.WriteLine("response:      " + result.response + " " + result.responseReason);
                    Console.WriteLine("exchange id:   " + result.exchangeIdentification);
                    Console.WriteLine("terminal:      " + result.recipientPartyIdentification);
                    Console.WriteLine("amount:        " + result.authorisedAmount);
                    Console.WriteLine("authorisation: " + result.authorisationCode);
                    exitCode = result.response == "SUCCESS" ? 0 : 1;
                },
                onError = (code, message) => Console.WriteLine("error " + code + ": " + message)
            };
            PaymentParam param = PaymentParam.NewBuilder().totalAmount(amount).transactionReference("EXAMPLE-1").Build();
            RetailerManager.GetInstance().ProvideFinancialService().NewPaymentExchange(param).StartAsyncExchange(callbacks);

            manager.Dispose();
            return exitCode;
        }
    }
}
