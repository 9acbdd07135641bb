/*
 * Declares the managed entry points into the native FinancialService.dll library, plus one helper
 * that turns a List of serial numbers into the array form the library takes. Most message kinds
 * follow the same path. A CreateX call returns an opaque native handle. Calls named X_field hand
 * text, enum values or other handles to that object. Calls such as terminal, terminalOnLan or
 * serviceDestination say where the exchange goes. X_startAsyncExchange hands over a callback
 * delegate, and DestroyX releases the handle. Results come back as a BOOL per call, through those
 * callbacks, or in StringBuilder buffers the native side fills. The handle-free functions at the
 * end work on nothing created here.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Collections.Generic;

namespace FinancialServiceDll
{
    /// <summary>
    /// Holds only static imports and one static helper. FinancialService.dll is found and loaded
    /// the first time any import is called, not when the class is first touched. A missing DLL
    /// therefore shows up as DllNotFoundException at that first call, and a DLL whose bitness
    /// differs from the process shows up as BadImageFormatException. No EntryPoint is set, so each
    /// method's own name is the export that gets looked up. Renaming a method breaks its binding
    /// with EntryPointNotFoundException, and only on its first call.
    /// </summary>
    public class DLLProgram
    {
        /// <summary>
        /// Returns a raw pointer to a new native sale item. IntPtr carries no type, so the compiler
        /// cannot stop this handle from reaching a function meant for a different object. Within
        /// this class it is consumed by two imports, Payment_addSaleItem and PreAuth_addSaleItem.
        /// Nothing managed frees it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern System.IntPtr CreateRetailerSaleItem();
        /// <summary>
        /// Releases a handle from CreateRetailerSaleItem. Neither the garbage collector nor any
        /// code in this class tracks these handles, so skipping this call leaves the native object
        /// allocated. Once this call has run, the IntPtr value the caller still holds must not be
        /// passed to any import again.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void DestroyRetailerSaleItem(System.IntPtr obj);
        /// <summary>
        /// Text parameters marshal as null-terminated ANSI strings in a buffer that exists only for
        /// the duration of the call. If native code keeps the text, it has to copy it. A null
        /// string arrives as a null pointer and an empty string as a lone terminator. Anything
        /// after an embedded '\0' is never seen by native code.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_productCode(System.IntPtr obj,  [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]string strIn);
        /// <summary>
        /// On Windows, CharSet.Ansi converts the description to the process's ANSI code page.
        /// Characters that page cannot represent reach native code as best-fit substitutes such as
        /// '?'. Descriptions in scripts outside that code page therefore change before the library
        /// sees them.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool RetailerSaleItem_productDescription(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_unitOfMeasure(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Prices cross as text, so formatting is the caller's job. For example,
        /// 2.5m.ToString(CultureInfo.InvariantCulture) gives "2.5", while ToString() under a
        /// culture with a comma separator gives "2,5". Nothing on this side parses or validates the
        /// value before handing it over.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_unitPrice(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Quantity is text rather than a number. A quantity of 3 is sent as "3", and a fractional
        /// quantity goes in whatever form the caller's formatting produces, including its decimal
        /// separator.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_productQuantity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The amount is forwarded exactly as given. No code here derives it from unitPrice and
        /// productQuantity. Nothing checks that a price of "2.50" and a quantity of "3" go with an
        /// amount of "7.50".
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_productAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The item's own tax text is separate from the ValAddedTaxItem objects. They are passed
        /// through different imports, and nothing in this class keeps the two consistent.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSaleItem_valueAddedTax(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Creates a native tax item taken by handle in the addValAddedTaxItem imports of Payment,
        /// PreAuth, PreAuthCompletion, Refund, Reversal and AuthorizationAdjustment. It has two
        /// text fields of its own, amount and lable, passed through the two imports below.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateValAddedTaxItem();

        /// <summary>
        /// A handle from CreateValAddedTaxItem is a single native object no matter how many
        /// transactions it was added to. Destroying the same pointer a second time hands freed
        /// memory back to native code.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyValAddedTaxItem(System.IntPtr obj);

        /// <summary>
        /// Tax amount as text. The culture note on RetailerSaleItem_unitPrice applies here and to
        /// every other amount this class passes as a string.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ValAddedTaxItem_amount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Because no EntryPoint is set, the managed name is the export name the runtime looks up.
        /// The spelling "lable" must stay exactly as it is for the binding to be found.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ValAddedTaxItem_lable(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Returns a handle to a new native payment message. Every Payment_ import below takes it
        /// as its first argument, and DestroyPayment releases it. The object lives only in native
        /// memory, so this IntPtr is the caller's only link to it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreatePayment();

        /// <summary>
        /// Nothing here ties the handle's lifetime to the exchange started by
        /// Payment_startAsyncExchange. The caller decides whether destruction comes before or after
        /// the callback. If native code touches the object after this call, it touches freed
        /// memory.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyPayment(System.IntPtr obj);

        /// <summary>
        /// The total goes over as text, like every other amount. No managed code checks it against
        /// added sale items, gratuity or cashback. Each value reaches the native object exactly as
        /// passed.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The caller chooses this reference string. Nothing here generates one or checks that it
        /// is unique, so two payments given the same text reach native code with the same
        /// reference.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// This is one of two ways to give the currency. This one passes text, while
        /// Payment_currency passes an ISO4217ActiveCurrency value. Both go to the same handle, and
        /// which one wins if both are called is decided by native code.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Gratuity text is kept apart from totalAmount. No code in this class decides whether the
        /// total already includes it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Text twin of Payment_transactionType. A misspelled type string still compiles and
        /// marshals. Any rejection can appear only in the BOOL result or the last error, never at
        /// compile time.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Points to an earlier transaction only through the text the caller holds. The earlier
        /// transaction's handle is not involved and may already have been destroyed.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Date and time cross as text, so a DateTime must be formatted first. DateTime.ToString()
        /// with no arguments follows the current culture. An explicit format string gives the same
        /// text on every machine.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The reason is passed as is. An empty string and a null string reach native code
        /// differently: one as a lone terminator, the other as a null pointer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Free text handed over unvalidated. Like every setter here, it returns a BOOL that the
        /// caller can test.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_additionalService(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Text form of Payment_accountType. A type held as text can be passed without first
        /// mapping it to the AccountType enum.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Cashier text, marshalled like every other LPStr parameter. Non-ASCII names are subject
        /// to the ANSI code-page conversion described at RetailerSaleItem_productDescription.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// A single tax text on the payment, distinct from the tax items attached through
        /// Payment_addValAddedTaxItem. Both can be given to one payment, and nothing here
        /// reconciles them.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_valueAddedTax(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Cashback text travels apart from totalAmount. No managed code adds it to or subtracts it
        /// from anything.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_cashback(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// .NET strings are immutable and stay in managed memory until collected. Card data passed
        /// here, and to the track, expiry and cvv2 setters, cannot be wiped from the managed side
        /// after the call. Only the marshaller's temporary ANSI copy is limited to the call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_pan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The three track setters take separate strings. The signatures allow any subset of them
        /// to be called. Whether the native object needs all three is not expressed in this class.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_track1(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_track2(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_track3(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Expiry crosses as text. The order of month and year, and the separator if any, come from
        /// the string the caller builds, not from any code here.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_expiredDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Same marshalling as the pan and track setters. The value is an ordinary immutable
        /// managed string before and after the call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_cvv2(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Attaches a native RetailerSaleItem by handle. The handle must come from
        /// CreateRetailerSaleItem and must not yet be destroyed. IntPtr.Zero or a handle from
        /// another Create compiles without complaint. Each call carries one item, so several items
        /// take one call each.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_addSaleItem(System.IntPtr obj, System.IntPtr RetailerSaleItem);
        /// <summary>
        /// Same contract as Payment_addSaleItem, applied to a handle from CreateValAddedTaxItem,
        /// one tax item per call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        /// <summary>
        /// Enums marshal as their underlying integer, so only the numeric value of the
        /// ISO4217ActiveCurrency member reaches native code. Reordering or renumbering the enum
        /// changes what is sent, with no compile error.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        /// <summary>
        /// AccountType travels as its number, like the currency overload. A value cast from an int
        /// outside the defined members still marshals and reaches native code unchanged.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_accountType(System.IntPtr obj, AccountType AcctTp);
        /// <summary>
        /// TransactionType is sent as its integer value. The managed numbering must match what the
        /// native library expects for each type.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_transactionType(System.IntPtr obj, TransactionType TxTp);
        /// <summary>
        /// Targets a terminal by one text argument. The LAN, USB, UART and Bluetooth variants below
        /// take connection details instead. How several of these calls on one payment combine is
        /// decided by native code.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        /// <summary>
        /// Both arguments are strings, so swapping them compiles and marshals without complaint.
        /// The service id comes first and the second text after it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        /// <summary>
        /// The one-argument form of Payment_serviceIdSNDestination. It takes only the service id.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        /// <summary>
        /// IP and port are both text. A port held as the int 8080 must be passed as "8080". The
        /// address goes in whatever form the caller has, with no parsing or range check on this
        /// side.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        /// <summary>
        /// The serial port name is given as text. The managed side neither opens nor checks the
        /// port.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        /// <summary>
        /// Same string-only shape as Payment_terminalOnUsb. The two differ only in which native
        /// export is called.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        /// <summary>
        /// The Bluetooth address is text, so its letter case and separator style are whatever the
        /// caller writes.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// The delegate is marshalled to a native function pointer that stays valid only while the
        /// delegate object is alive. The marshaller keeps it alive for this call alone. If native
        /// code calls back after returning, the caller must hold the delegate in a field until the
        /// last callback. The callback's calling convention comes from the ST_Payment_Callback_Func
        /// declaration, not from this attribute.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_startAsyncExchange(System.IntPtr obj, ST_Payment_Callback_Func func);
        /// <summary>
        /// The StringBuilder is an output buffer. The marshaller gives native code room for
        /// Capacity characters plus a terminator, then copies the text back up to the first null.
        /// No length argument goes with it, so the capacity set before the call, e.g. new
        /// StringBuilder(256), must exceed anything native code writes.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Payment_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Same output-buffer rule as Payment_exchangeIdentification. The text is read with
        /// ToString() once the call has returned.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Payment_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native pre-authorization. Its setters mirror the Payment ones by
        /// name but are separate exports. A PreAuth handle belongs only with PreAuth_ functions and
        /// DestroyPreAuth.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreatePreAuth();

        /// <summary>
        /// Frees the pre-authorization object. As far as this class goes, sale and tax items
        /// attached to it are separate handles, each with its own Destroy import.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyPreAuth(System.IntPtr obj);

        /// <summary>
        /// Amount text, formatted by the same rules as Payment_totalAmount. No managed value links
        /// it to a later PreAuthCompletion or AuthorizationAdjustment, whose handles are created
        /// separately.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_additionalService(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_cashback(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_pan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_track1(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_track2(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_track3(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_expiredDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_cvv2(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Token text. PreAuthCompletion and AuthorizationAdjustment have setters of the same name,
        /// so a token the caller already holds can be passed to those objects as the same string.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_tokenIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Takes a RetailerSaleItem handle under the same rules as Payment_addSaleItem. The item
        /// must be live at this call, and each call attaches one item.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_addSaleItem(System.IntPtr obj, System.IntPtr RetailerSaleItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_transactionType(System.IntPtr obj, TransactionType TxTp);
        /// <summary>
        /// Single-text target, as in Payment_terminal. The caller picks this call or one of the
        /// connection-specific variants below it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_PreAuth_Callback_Func, a different delegate type from the payment one. A
        /// payment handler cannot be passed here without adapting it. The lifetime rule described
        /// at Payment_startAsyncExchange applies.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_startAsyncExchange(System.IntPtr obj, ST_PreAuth_Callback_Func func);
        /// <summary>
        /// Output buffer sized by the StringBuilder's Capacity before the call, as described at
        /// Payment_exchangeIdentification.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuth_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool PreAuth_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native pre-authorization completion. It takes tax items only,
        /// through PreAuthCompletion_addValAddedTaxItem.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreatePreAuthCompletion();

        /// <summary>
        /// Releases only the completion object. The handle of any pre-authorization it relates to
        /// is a different IntPtr and is destroyed through DestroyPreAuth.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyPreAuthCompletion(System.IntPtr obj);

        /// <summary>
        /// The completion total is text. No code here compares it with the amount the
        /// pre-authorization was created with.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The link to the earlier transaction is text only: this reference plus the date/time and
        /// issuer-data setters beside it. A PreAuth handle is never passed, so that handle may
        /// already have been destroyed.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_additionalService(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_valueAddedTax(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Issuer reference text from an earlier exchange. The caller supplies it, and nothing here
        /// stores or retrieves it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_orgIssuerReferenceData(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The invoice number goes as text. Leading zeros such as "000123" are kept, which they
        /// would not be if the value came from formatting an int.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_invoiceNumber(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_tokenIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Attaches one ValAddedTaxItem handle per call, under the handle rules of
        /// Payment_addValAddedTaxItem.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_transactionType(System.IntPtr obj, TransactionType TxTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Delegate of type ST_PreAuthCompletion_Callback_Func. It must stay referenced for as long
        /// as native code may call it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_startAsyncExchange(System.IntPtr obj, ST_PreAuthCompletion_Callback_Func func);
        /// <summary>
        /// Both this and PreAuthCompletion_targetSN write into caller-sized StringBuilder buffers.
        /// Capacity must be set large enough before the call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool PreAuthCompletion_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool PreAuthCompletion_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native refund. It takes tax items only, through
        /// Refund_addValAddedTaxItem.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateRefund();

        /// <summary>
        /// Frees the refund object. Its IntPtr must not be reused with any Refund_ import
        /// afterwards.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyRefund(System.IntPtr obj);

        /// <summary>
        /// Refund amount as text. Nothing here compares it with the earlier transaction's amount.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The transaction being refunded is named only by this text and the org date/time and
        /// issuer setters. No earlier handle is required.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Same issuer-reference text setter as on PreAuthCompletion, but a separate export bound
        /// to the refund handle.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_orgIssuerReferenceData(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// A yes/no value sent as a string rather than a bool, so the accepted spellings are fixed
        /// by native code. A C# bool's ToString() gives "True" or "False" with a capital letter.
        /// That form has to be checked against what the library accepts.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_isFullReversal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Invoice text. As with PreAuthCompletion_invoiceNumber, leading zeros survive because no
        /// numeric conversion happens.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_invoiceNumber(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_transactionType(System.IntPtr obj, TransactionType TxTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_Refund_Callback_Func. The delegate must outlive any callback, as described at
        /// Payment_startAsyncExchange.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_startAsyncExchange(System.IntPtr obj, ST_Refund_Callback_Func func);
        /// <summary>
        /// Read the exchange identifier from the StringBuilder after the call. The buffer must be
        /// sized beforehand, because no length is passed.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Refund_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Refund_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native reversal. Its imports mirror Refund's and add
        /// valueAddedTax, cashback and issuerReferenceData.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateReversal();

        /// <summary>
        /// Releases the reversal object. Any tax item handles attached to it are destroyed through
        /// DestroyValAddedTaxItem.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyReversal(System.IntPtr obj);

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_orgIssuerReferenceData(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Same string-encoded yes/no contract as Refund_isFullReversal. "True"/"False" from
        /// bool.ToString() may or may not be the form native code accepts.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_isFullReversal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_valueAddedTax(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_cashback(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Distinct from Reversal_orgIssuerReferenceData above. The two are separate exports with
        /// similar names, so passing the earlier transaction's data to the wrong one still
        /// compiles.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_issuerReferenceData(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_invoiceNumber(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_transactionType(System.IntPtr obj, TransactionType TxTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Delegate of type ST_Reversal_Callback_Func, kept alive by the caller for as long as it
        /// may be called.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_startAsyncExchange(System.IntPtr obj, ST_Reversal_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Output buffer filled by native code. Its Capacity must be set before the call, as for
        /// every targetSN import.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reversal_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native authorization adjustment. Besides the common fields, it
        /// carries requested and cumulative amounts and an amount qualifier.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateAuthorizationAdjustment();

        /// <summary>
        /// Frees the adjustment object. The pre-authorization it refers to is named only by text,
        /// so no other handle is affected by this call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyAuthorizationAdjustment(System.IntPtr obj);

        /// <summary>
        /// Total amount text. The amount rules at Payment_totalAmount apply.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_totalAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Requested, total and cumulative amounts are three separate strings. No code here derives
        /// one from another, so, for example, a requested "20.00" is not added to any cumulative
        /// value.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_requestedAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_gratuity(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_transactionTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_orgTransactionDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_reversalReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_orgIssuerReferenceData(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_valueAddedTax(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Text form of AuthorizationAdjustment_amountQualifier. A qualifier held as text goes
        /// across unmapped, and any rejection can show only in the result.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_amountQualifierByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Cumulative amount as text, sent as given. Whatever running total it represents is
        /// computed by the caller.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_cumulativeAmount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_invoiceNumber(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_tokenIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_addValAddedTaxItem(System.IntPtr obj, System.IntPtr ValAddedTaxItem);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_transactionType(System.IntPtr obj, TransactionType TxTp);
        /// <summary>
        /// AmountQualifier is marshalled as its integer value. Changing that enum's numbering
        /// changes what native code receives.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_amountQualifier(System.IntPtr obj, AmountQualifier AmtQlfr);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_AuthorizationAdjustment_Callback_Func. The lifetime rule from
        /// Payment_startAsyncExchange holds for this delegate too.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_startAsyncExchange(System.IntPtr obj, ST_AuthorizationAdjustment_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool AuthorizationAdjustment_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool AuthorizationAdjustment_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native card authentication. Its setters carry the reference,
        /// cashier and card text before routing and starting.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateCardAuthentication();

        /// <summary>
        /// Releases the card authentication object. Card text already passed remains in managed
        /// strings the caller owns.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyCardAuthentication(System.IntPtr obj);

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Card number text, with the managed immutability noted at Payment_pan. The expiry and
        /// cvv2 setters below follow the same rule.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_pan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_expiredDateTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_cvv2(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_CardAuthentication_Callback_Func. The delegate must stay referenced until its
        /// last possible invocation.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_startAsyncExchange(System.IntPtr obj, ST_CardAuthentication_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CardAuthentication_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool CardAuthentication_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native balance inquiry. Its fields are reference, currency,
        /// account type, account reference and cashier, set before routing and starting.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateBalanceInquiry();

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyBalanceInquiry(System.IntPtr obj);

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_currencyByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_accountTypeByString(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Account reference as text. Like every LPStr argument it ends at the first '\0', and
        /// non-ASCII characters go through code-page conversion.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_accountReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_cashierIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Enum currency form, sent as the integer value of the ISO4217ActiveCurrency member.
        /// BalanceInquiry_currencyByString above is the text form.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_currency(System.IntPtr obj, ISO4217ActiveCurrency Ccy);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_accountType(System.IntPtr obj, AccountType AcctTp);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_BalanceInquiry_Callback_Func, kept alive by the caller, as for every
        /// startAsyncExchange.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_startAsyncExchange(System.IntPtr obj, ST_BalanceInquiry_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool BalanceInquiry_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool BalanceInquiry_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle to a native object filled with message fields. Its imports only fill
        /// and destroy it, with no routing or start call among them.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateActionMessageParam();

        /// <summary>
        /// Frees the parameter object. If its handle has been passed somewhere as an IntPtr, that
        /// copy of the pointer becomes invalid too.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyActionMessageParam(System.IntPtr obj);

        /// <summary>
        /// Format text, passed like every other LPStr field. The same field exists on Display as
        /// Display_format.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ActionMessageParam_format(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ActionMessageParam_messageContent(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ActionMessageParam_messageDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Display time crosses as text. The unit is not stated by the signature, so "5" means
        /// whatever native code takes it to mean.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ActionMessageParam_minimumDisplayTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// A flag sent as a string, so its spelling, such as "true", "1" or "True", is chosen by
        /// the caller and judged natively.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool ActionMessageParam_responseRequiredFlag(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Returns a handle for a native display message. Besides its own copies of the text fields
        /// found on ActionMessageParam, it has routing and start imports.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateDisplay();

        /// <summary>
        /// Releases the display object. A handle given through Display_displayContents is a
        /// different IntPtr with its own lifetime.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyDisplay(System.IntPtr obj);

        /// <summary>
        /// Takes a second native handle rather than text. Like every IntPtr argument, it must be
        /// live when passed, and the compiler cannot check which Create produced it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_displayContents(System.IntPtr obj, System.IntPtr displayContents);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_format(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_messageContent(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_messageDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_minimumDisplayTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_responseRequiredFlag(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_Display_Callback_Func. The caller keeps the delegate referenced while display
        /// results may still arrive.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_startAsyncExchange(System.IntPtr obj, ST_Display_Callback_Func func);
        /// <summary>
        /// Exchange identifier written by native code into the StringBuilder. The buffer must have
        /// enough Capacity beforehand.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Display_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Display_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native print job. Its content is given as HTML, image text or
        /// command text before routing and starting.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreatePrint();

        /// <summary>
        /// Releases the print object. The content strings passed to it stay in managed memory until
        /// collected.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyPrint(System.IntPtr obj);

        /// <summary>
        /// HTML is sent as one ANSI string. Markup with characters outside the code page is altered
        /// before native code sees it, and a literal '\0' cuts it short.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_html(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The image must already be text in whatever form the caller uses. Raw binary cannot pass
        /// through a string parameter, because the first zero byte ends it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_image(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Command bytes travel inside an ANSI string. Any '\0' cuts the command short, and each
        /// char is converted through the code page rather than copied as a raw byte.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_escCommand(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_Print_Callback_Func. It must stay alive for as long as print callbacks may
        /// arrive.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_startAsyncExchange(System.IntPtr obj, ST_Print_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Print_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Print_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native transmission. Its fields are a destination address, a
        /// message and two time limits.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateTransmission();

        /// <summary>
        /// Releases the transmission object after use. Nothing in this class does it automatically.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyTransmission(System.IntPtr obj);

        /// <summary>
        /// Destination address as plain text, with no parsing on the managed side.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_destinationAddress(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Transmission time limit as text. Any number must be converted with ToString first, and
        /// no range check happens here.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_maximumTransmissionTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The message body is one ANSI string, so binary payloads face the same '\0' and code-page
        /// limits described at Print_escCommand.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_messageToSend(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// A second, separate time limit. No relation between it and maximumTransmissionTime is
        /// enforced in this class.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_maximumWaitingTime(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_Transmission_Callback_Func. The delegate lifetime rule from
        /// Payment_startAsyncExchange applies.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_startAsyncExchange(System.IntPtr obj, ST_Transmission_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Transmission_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Transmission_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native abort message. It is filled with the identifier of the
        /// exchange to abort and a reason.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateAbort();

        /// <summary>
        /// Frees the abort object. Aborting does not release the handle of the exchange being
        /// aborted, which keeps its own Destroy call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyAbort(System.IntPtr obj);

        /// <summary>
        /// Names the exchange to abort by text. An identifier obtained from any
        /// X_exchangeIdentification call is passed here as its StringBuilder's ToString(), not as
        /// the builder itself.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Abort_orgExchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Reason text, passed as is. A null reason arrives as a null pointer, not as an empty
        /// string.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Abort_abortReason(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Aborting is itself an asynchronous exchange, with its own ST_Abort_Callback_Func
        /// delegate to keep alive.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Abort_startAsyncExchange(System.IntPtr obj, ST_Abort_Callback_Func func);
        /// <summary>
        /// The abort's own identifier, distinct from the one given to
        /// Abort_orgExchangeIdentification, comes back through this caller-sized buffer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Abort_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Abort_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native message-status query. It refers to earlier exchanges
        /// through text identifiers and reference fields.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateMessageStatus();

        /// <summary>
        /// Frees the status object. Earlier exchanges it names are unaffected on the managed side.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyMessageStatus(System.IntPtr obj);

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_orgTransactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Takes the earlier exchange identifier as text, in the same form
        /// Abort_orgExchangeIdentification takes it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_orgExchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_initiatingPartyIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// A flag passed as a string. Its accepted spelling is decided natively, as with other
        /// string flags in this class.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_receiptReprintFlag(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// Qualifier text passed through unchanged.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_documentQualifier(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_MessageStatus_Callback_Func. Keep the delegate referenced until its results
        /// have arrived.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_startAsyncExchange(System.IntPtr obj, ST_MessageStatus_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool MessageStatus_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool MessageStatus_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native NFCTag object. It is filled with a limit, content and a
        /// count before routing and starting.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateNFCTag();

        /// <summary>
        /// Frees the NFCTag object. Its handle must not be used afterwards.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyNFCTag(System.IntPtr obj);

        /// <summary>
        /// Takes a text value, like every limit in this class. A number must be converted with
        /// ToString first, and the export name is used exactly as spelled.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_maxWtgTm(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_messageContent(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The count is text. For example, int.ToString() of 1 gives "1", and zero or negative
        /// values are not rejected on this side.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_readCount(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_NFCTag_Callback_Func, under the same lifetime rule as every other
        /// startAsyncExchange delegate.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_startAsyncExchange(System.IntPtr obj, ST_NFCTag_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool NFCTag_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool NFCTag_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native reconciliation. Its fields are reference, type and several
        /// identification texts.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateReconciliation();

        /// <summary>
        /// Releases the reconciliation object. All identification strings stay with the caller.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyReconciliation(System.IntPtr obj);

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_transactionReference(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// The reconciliation type is passed as text. Unlike transaction types, it has no enum
        /// overload in this class.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_reconciliationType(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_acquirerIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        /// <summary>
        /// This identification setter and the merchant and POI setters below each take one
        /// independent string. Nothing ties their values together here.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_poiReconciliationIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_merchantIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_merchantIdentificationName(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_poiIdentificationId(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strIn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Takes ST_Reconciliation_Callback_Func. The caller keeps it alive until the result comes
        /// back.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_startAsyncExchange(System.IntPtr obj, ST_Reconciliation_Callback_Func func);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool Reconciliation_exchangeIdentification(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool Reconciliation_targetSN(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)]System.Text.StringBuilder strOut);
        /// <summary>
        /// Returns a handle for a native event-notification object. It is started directly through
        /// EventToNotify_startAsyncExchange, with no fields to fill.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateEventToNotify();

        /// <summary>
        /// Frees the event object. If native code may still call the notification delegate, doing
        /// so after this call happens against freed state.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyEventToNotify(System.IntPtr obj);

        /// <summary>
        /// The callback type is Func_onEventToNotifyResult, not one of the ST_..._Callback_Func
        /// delegates. As with the others, the delegate must be held in a field while notifications
        /// may arrive.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool EventToNotify_startAsyncExchange(System.IntPtr obj, Func_onEventToNotifyResult onResult);
        /// <summary>
        /// Returns a handle for a native settings manager. It covers connection methods, service
        /// discovery, remember options and the device access list.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern System.IntPtr CreateRetailerSettingManager();

        /// <summary>
        /// Frees the settings manager. Discovery started on this handle belongs with
        /// RetailerSettingManager_stopDiscoverServices before destruction, as the same handle is
        /// needed for it.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DestroyRetailerSettingManager(System.IntPtr obj);

        /// <summary>
        /// Each call carries a single ConnectionMethod value, marshalled as its integer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_enableConnectMethod(System.IntPtr obj, ConnectionMethod nMethod);

        /// <summary>
        /// Discovery results arrive through ST_DiscoverDeviceInfo_Callback_Func. A separate stop
        /// call exists, so the delegate should stay referenced at least until stopDiscoverServices
        /// has returned.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_startDiscoverServices(System.IntPtr obj, ST_DiscoverDeviceInfo_Callback_Func func);
        /// <summary>
        /// Takes only the manager handle. It must be the same handle discovery was started on.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_stopDiscoverServices(System.IntPtr obj);
        /// <summary>
        /// Listing goes through an ST_TerminalServiceInfo_Callback_Func delegate. The lifetime rule
        /// for callbacks applies here too.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_showAllService(System.IntPtr obj, ST_TerminalServiceInfo_Callback_Func func);
        /// <summary>
        /// Single-text target for the manager, the same shape as the terminal setters on message
        /// objects.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminal(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_serviceIdSNDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSn);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_serviceDestination(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceId);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminalOnLan(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInIp, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminalOnUsb(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminalOnUart(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSerialPort);
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminalOnBluetooth(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInBtMac);
        /// <summary>
        /// Two strings: service type first, then the serial text. As with serviceIdSNDestination,
        /// swapped arguments still compile.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_terminalTargetByType(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInServiceType, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strInSN);
        /// <summary>
        /// The strategy is given as text, so its accepted values are known only to native code.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_chooseRememberStrategy(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInRmbStrategy);
        /// <summary>
        /// Clears by one serial text on this manager handle. ClearRememberServiceBySNParameter
        /// below takes the same kind of text without a handle.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_clearRememberOption(System.IntPtr obj, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strInSN);
        /// <summary>
        /// The managed name is the export name that gets looked up, so "Serivce" stays as spelled.
        /// ServiceTypes goes across as its integer value.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_clearRememberOptionBySerivceType(System.IntPtr obj, ServiceTypes serviceType);
        /// <summary>
        /// Same export-name rule as the call above. ServiceCategory is sent as its integer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool RetailerSettingManager_clearRememberOptionBySerivceCategory(System.IntPtr obj, ServiceCategory serviceCategory);
        /// <summary>
        /// A List cannot be marshalled to native code, so the serial numbers go to the native list
        /// call as WhiteDeviceInfo entries, with their count.
        /// </summary>
        public static bool RetailerSettingManager_deviceAcessList(System.IntPtr obj, List<string> snList)
        {
            // ConvertAll builds one WhiteDeviceInfo per serial in list order, and ToArray gives
            // the marshaller a contiguous array, so the count always equals the array length.
            // {"A1","B2"} yields two entries and nCount 2. An empty list yields a zero-length
            // array and 0, and duplicates are sent twice. A null snList throws
            // NullReferenceException before any native call.
            return RetailerSettingManager_deviceAcessList2(obj, snList.ConvertAll(sn => new WhiteDeviceInfo { sn = sn }).ToArray(), snList.Count);
        }

        /// <summary>
        /// Direct entry that takes the struct array and its count separately. When called directly,
        /// nCount must not exceed strWhiteList.Length, because native code receives only a pointer
        /// and this count. The layout of each element follows the WhiteDeviceInfo declaration.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern bool RetailerSettingManager_deviceAcessList2(System.IntPtr obj, WhiteDeviceInfo[] strWhiteList, int nCount);

        /// <summary>
        /// Takes no handle and returns nothing, so there is no result value to test. With
        /// SetLastError set, Marshal.GetLastWin32Error right after the call is the only status this
        /// signature offers.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void SelectClientTerminal();

        /// <summary>
        /// Handle-free and void. No managed code here frees objects made by the Create imports when
        /// it is called, so their Destroy calls stay with the caller.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ExitHiPosProcess();

        /// <summary>
        /// The handle-free counterpart of RetailerSettingManager_clearRememberOption. It takes one
        /// serial text, and a null argument arrives as a null pointer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearRememberServiceBySNParameter([MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 0)] string strSn);

        /// <summary>
        /// The service type goes as text here, while
        /// RetailerSettingManager_clearRememberOptionBySerivceType takes the ServiceTypes enum. The
        /// text must match what native code uses for that type.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearRememberServiceByServiceTypeParameter([MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 0)] string strServiceType);

        /// <summary>
        /// Category as text, the string counterpart of the ServiceCategory enum used by
        /// RetailerSettingManager_clearRememberOptionBySerivceCategory.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearRememberServiceByServiceCategoryParameter([MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 0)] string strServiceCategory);

        /// <summary>
        /// Four strings in a fixed order: serial, service type, package name, service id. All share
        /// one C# type, so a wrong order compiles and marshals. Each null argument arrives as a
        /// null pointer.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearRememberServiceUniqueParameter([MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 0)] string strSn, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 1)] string strServiceType, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 2)] string strPackageName, [MarshalAs(UnmanagedType.LPStr, SizeParamIndex = 3)] string strServiceId);

        /// <summary>
        /// Argument-free and void, like the clearing calls after it. Its effect can be observed
        /// only through what the library exposes elsewhere.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearRememberParameter();

        /// <summary>
        /// A separate export from ClearRememberParameter, also taking nothing and returning
        /// nothing. The two names bind to different native functions.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void DeleteRememberParameter();

        /// <summary>
        /// No arguments and no result. Settings given through RetailerSettingManager imports are
        /// held natively, so only native state is involved.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearSettingOption();

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearWhiteListOption();

        /// <summary>
        /// Void and argument-free. As with the other handle-free calls, status is available only
        /// through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void ClearDiscoveryTerminalParameter();

        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void ClearCaspExchangeParameter();

        /// <summary>
        /// The age limit is a 32-bit int passed by value. Zero or negative counts are not rejected
        /// on this side; -1 goes across as -1 unchanged.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]

        public static extern void ClearExpiredRecord(int nExpiredDays);

        /// <summary>
        /// hWnd is a raw window handle, such as a WinForms Form.Handle. IntPtr does not keep the
        /// window alive, so if native code uses it later, the window must outlive that use.
        /// IntPtr.Zero is passed through unchecked.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void StartSerialPort(System.IntPtr hWnd);
        /// <summary>
        /// Same window-handle contract as StartSerialPort. Both start calls have
        /// StopSerialPortAndTcpIP as their stop.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void StartTcpIP(System.IntPtr hWnd);
        /// <summary>
        /// One argument-free stop covers both start calls above. Stopping either transport goes
        /// through this call.
        /// </summary>
        [DllImport("FinancialService.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern void StopSerialPortAndTcpIP();
    }
}
