/*
 * FinancialService.c: a stand-in for FinancialService.dll, the terminal maker's SDK, and for the
 * payment terminal behind it. Neither can be had here. This file answers every call that
 * src/DLLProgram.cs binds, on this machine, from what the caller set: it keeps the objects, the
 * terminals it was told of, the settings and the exchange records in this process, and it answers
 * each exchange at once, on the caller's thread, before *_startAsyncExchange returns. Nothing is
 * sent anywhere. FinancialService.targets builds it.
 */
#define _POSIX_C_SOURCE 200809L
#include <ctype.h>
#include <pthread.h>
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

/* ---- The structs that cross, laid out as the C# structs (ByValTStr N = char[N]) ---- */

typedef void (*Fn)(void);
typedef struct { const char *name; int size; } Field;

#define DECL(n, s) char n[s];
#define NEST(n, t) t n;
#define DESC(n, s) { #n, s },
#define NEST_DESC(n, t) { #n, (int)sizeof(t) },
#define STRUCT(T) typedef struct { T##_F(DECL, NEST) } T; \
    static const Field T##_fields[] = { T##_F(DESC, NEST_DESC) { NULL, 0 } };
#define RESULT(T) STRUCT(T) \
    static void T##_call(Fn f, const void *r) { ((void (*)(T))f)(*(const T *)r); }

#define stPaymentResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(authorisationCode, 64) F(requestedAmount, 16) F(authorisedAmount, 16) F(cashback, 16) F(gratuity, 16) F(valueAddedTax, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardDataEntryMode, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(cashierIdentification, 64) F(acquirerShortName, 64) F(POIReconciliationIdentification, 64) F(POITransactionIdentification, 64) F(invoiceNumber, 64)
#define stPreAuthResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(authorisationCode, 64) F(requestedAmount, 16) F(authorisedAmount, 16) F(gratuity, 16) F(valueAddedTax, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardDataEntryMode, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(cashierIdentification, 64) F(POIReconciliationIdentification, 64) F(poiTransactionReference, 64) F(invoiceNumber, 64)
#define stPreAuthCompletionResult_F stPreAuthResult_F
#define stRefundResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(gratuity, 16) F(valueAddedTax, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardDataEntryMode, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(cashierIdentification, 64) F(POIReconciliationIdentification, 64) F(orgTransactionReference, 16) F(orgTransactionDateTime, 32) F(invoiceNumber, 64)
#define stReversalResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(cashierIdentification, 64) F(POIReconciliationIdentification, 64) F(POITransactionIdentification, 64) F(reversedAmount, 16) F(invoiceNumber, 64)
#define stAuthorizationAdjustmentResult_F(F, S) F(transactionReference, 64) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(authorisationCode, 64) F(requestedAmount, 16) F(authorisedAmount, 16) F(gratuity, 16) F(valueAddedTax, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardDataEntryMode, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(POIReconciliationIdentification, 64) F(poiTransactionReference, 64) F(orgIssuerReferenceData, 64) F(invoiceNumber, 64)
#define stBalanceInquiryResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(totalAmount, 16) F(transactionDateTime, 32) F(currency, 16) F(accountType, 16) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(maskedPAN, 64) F(cardBrand, 64) F(issuerReferenceData, 64) F(cashierIdentification, 64) F(poiTransactionReference, 64) F(currentBalanceAmount, 16) F(acquirerId, 16) F(acquirerType, 16)
#define stCardAuthenticationResult_F(F, S) F(transactionReference, 64) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(transactionDateTime, 32) F(cashierIdentification, 64) F(orgIssuerReferenceData, 64) F(paymentBrand, 16)
#define stTransactionTotalItem_F(F, S) F(type, 16) F(totalNumber, 16) F(totalAmount, 16) F(currency, 16) F(amountGoodsAndServices, 16) F(cashback, 16) F(gratuity, 16) F(fees, 16) F(valueAddedTax, 16)
#define stReconciliationResult_F(F, S) F(transactionReference, 64) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) S(stTransactionTotal, stTransactionTotalItem) F(merchantIdentification, 64) F(merchantIdentificationName, 64) F(poiIdentificationId, 64) F(cashierIdentification, 64) F(POIReconciliationIdentification, 64) F(reconciliationType, 16) F(shiftNumber, 16) F(invoiceNumber, 64)
#define stDisplayResult_F(F, S) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(outputResultList, 256)
#define stNFCTagResult_F stDisplayResult_F
#define stPrintResult_F(F, S) F(transactionReference, 64) F(transactionType, 16) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(transactionDateTime, 32)
#define stTransmissionResult_F(F, S) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(receivedMessage, 256)
#define stAbortResult_F(F, S) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64)
#define stMessageStatusResult_F(F, S) F(recipientPartyIdentification, 64) F(response, 16) F(responseReason, 64) F(additionalResponseInformation, 128) F(exchangeIdentification, 64) F(orgExchangeIdentification, 64) F(initiatingPartyIdentification, 64) F(paymentResult, 64) F(reversalResult, 64) F(refundResult, 64) F(preAuthResult, 64)
#define stEventToNotifyParam_F(F, S) F(EventToNotify2Code, 64) F(eventTime, 32) F(exchangeIdentification, 64)

RESULT(stPaymentResult) RESULT(stPreAuthResult) RESULT(stPreAuthCompletionResult) RESULT(stRefundResult)
RESULT(stReversalResult) RESULT(stAuthorizationAdjustmentResult) RESULT(stBalanceInquiryResult)
RESULT(stCardAuthenticationResult) STRUCT(stTransactionTotalItem) RESULT(stReconciliationResult)
RESULT(stDisplayResult) RESULT(stPrintResult) RESULT(stTransmissionResult) RESULT(stNFCTagResult)
RESULT(stAbortResult) RESULT(stMessageStatusResult) STRUCT(stEventToNotifyParam)

typedef struct { char sn[64], serviceType[32], serviceTypeName[32], packageName[64], serviceId[64], serviceName[64]; } TerminalServiceInfo;
typedef struct {
    int commtype;
    char sn[64], serialport[16], address[32], model[64], parameter[16], isPeripheral[8], isP2p[8], msgType[32],
        authType[32], code[32], message[32], authStatus[8], time[64], signature[64], aliasName[64],
        isCommuincationDevice[8], requireResponse[16];
    int nSrvListCount;
    TerminalServiceInfo servicesList[50];
} DiscoveredTerminalInfo;
typedef struct { char sn[64]; } WhiteDeviceInfo;
/* The sizes the C# comments give; a build with another layout stops here. */
typedef char layout_check[sizeof(stAbortResult) == 336 && sizeof(stAuthorizationAdjustmentResult) == 1312
    && sizeof(TerminalServiceInfo) == 320 && sizeof(DiscoveredTerminalInfo) == 16568 ? 1 : -1];

/* Every ST_..._Callback_Func is { onError, onResult }, two function pointers passed by value. */
typedef struct { void (*onError)(int code, const char *msg); Fn onResult; } Callbacks;
typedef struct { void (*found)(DiscoveredTerminalInfo *infos, int *count); } DiscoverCallback;
typedef struct { void (*found)(TerminalServiceInfo *infos, int *count); } ServiceCallback;

/* ---- Kinds of object: financial, then device, then system ---- */

enum { Kind_Payment, Kind_PreAuth, Kind_PreAuthCompletion, Kind_Refund, Kind_Reversal, Kind_AuthorizationAdjustment,
    Kind_BalanceInquiry, Kind_CardAuthentication, Kind_Reconciliation, Kind_Display, Kind_Print, Kind_Transmission,
    Kind_NFCTag, Kind_Abort, Kind_MessageStatus, Kind_EventToNotify, SERVICE_KINDS,
    Kind_RetailerSaleItem = SERVICE_KINDS, Kind_ValAddedTaxItem, Kind_ActionMessageParam, Kind_RetailerSettingManager };
enum { CATEGORY_FINANCIAL, CATEGORY_ADMINISTRATIVE, CATEGORY_SYSTEM, CATEGORY_DEVICE, CATEGORY_GENERAL, CATEGORY_UNKNOWN };

static const struct Kind { const char *type; int category; const Field *fields; int size; void (*call)(Fn, const void *); } kinds[SERVICE_KINDS] = {
#define K(type, cat, T) { type, cat, T##_fields, (int)sizeof(T), T##_call }
    K("CARD_PAYMENT", CATEGORY_FINANCIAL, stPaymentResult), K("PRE_AUTH", CATEGORY_FINANCIAL, stPreAuthResult),
    K("PRE_AUTH_COMPLETION", CATEGORY_FINANCIAL, stPreAuthCompletionResult), K("REFUND", CATEGORY_FINANCIAL, stRefundResult),
    K("REVERSAL", CATEGORY_FINANCIAL, stReversalResult), K("AUTH_ADJUSTMENT", CATEGORY_FINANCIAL, stAuthorizationAdjustmentResult),
    K("BALANCE_INQUIRY", CATEGORY_FINANCIAL, stBalanceInquiryResult), K("CARD_AUTH", CATEGORY_FINANCIAL, stCardAuthenticationResult),
    K("RECONCILIATION", CATEGORY_FINANCIAL, stReconciliationResult), K("DISPLAY", CATEGORY_DEVICE, stDisplayResult),
    K("PRINTER", CATEGORY_DEVICE, stPrintResult), K("TRANSMIT_MESSAGE", CATEGORY_DEVICE, stTransmissionResult),
    K("NFC_TAG", CATEGORY_DEVICE, stNFCTagResult), K("ABORT", CATEGORY_SYSTEM, stAbortResult),
    K("MESSAGE_STATUS", CATEGORY_SYSTEM, stMessageStatusResult), { "EVENT_NOTIFICATION", CATEGORY_SYSTEM, NULL, 0, NULL }
#undef K
};

/* The C# enums' names, in their order. */
static const char *const serviceTypes[] = { "CARD_PAYMENT", "CASH_PAYMENT", "SCAN_CODE_PAYMENT", "QR_CODE_PAYMENT", "REFUND",
    "REVERSAL", "PRE_AUTH", "PRE_AUTH_COMPLETION", "MESSAGE_STATUS", "REPRINT", "TRANSMIT_MESSAGE", "AUTH_ADJUSTMENT",
    "TIP_ADJUSTMENT", "CARD_AUTH", "ABORT", "CLEAR_REVERSAL_FLAG", "RECONCILIATION", "BALANCE_INQUIRY", "VICE_DISPLAY",
    "DISPLAY", "CASTING", "AD_DISPLAY", "ABORT_NFC_TAG", "ABORT_DISPLAY_TAG", "PRINTER", "ServiceTypes_INPUT", "NFC_TAG",
    "TTS", "VOICE", "PASS_THROUGH", "EVENT_NOTIFICATION", "INIT_CARD_READER", "CARD_READER_APDU", "POWER_OFF_CARD_READER",
    "ACTIVATE_CARD_BRAND", "ServiceTypes_ALL" };
static const char *const categories[] = { "CATEGORY_FINANCIAL", "CATEGORY_ADMINISTRATIVE", "CATEGORY_SYSTEM",
    "CATEGORY_DEVICE", "CATEGORY_GENERAL", "CATEGORY_UNKNOWN" };
#define COUNT(a) ((int)(sizeof(a) / sizeof((a)[0])))
/* How many members the other C# enums have. */
enum { CURRENCIES = 180, ACCOUNT_TYPES = 26, TRANSACTION_TYPES = 13, AMOUNT_QUALIFIERS = 8 };
enum { USB = 1, LAN, UART, Bluetooth };

/* ---- Objects: the fields set, the items added, the route named, the last exchange ---- */

#define MAXF 40
#define MAXI 64
typedef struct Obj {
    int kind;
    struct Obj *next;                                   /* every live object, so handles can be checked */
    int nf;
    struct { char name[40]; char *text; int num; } f[MAXF]; /* text from a text setter, num >= 0 from an enum setter */
    int nitems;
    struct Obj *item[MAXI];                             /* sale, VAT and action-message items; read at the start,
                                                           passed over when destroyed since */
    char route[64], serviceId[64];                      /* the object's own route call; the service id it named */
    char id[32], target[64];                            /* the last exchange */
    void (*notify)(stEventToNotifyParam);               /* EventToNotify only */
} Obj;

enum { ST_SUCCESS, ST_FAILED, ST_REVERSED, ST_ABORTED };
static const char *const statusText[] = { "SUCCESS", "FAILED", "REVERSED", "ABORTED" };

typedef struct {
    int kind, status, batch;
    char id[32], target[64], ref[64], orgRef[64], pan[64], currency[16];
    long long amount, gratuity, cashback, vat, refunded, reversed, authorised, completed; /* in cents; -1: no amount */
    time_t time;
} Record;

typedef struct { char sn[64]; int method; } Terminal;
typedef struct { char key[64], sn[64]; } Memo;          /* a target remembered for a service type or id */

/* Process-wide: what a RetailerSettingManager handle and the static calls act on. */
static struct {
    Obj *objects;
    Terminal known[64]; int nknown;
    Memo memo[128]; int nmemo;
    char deflt[64], strategy[64];
    char access[100][64]; int naccess;
    int methods;                                        /* bit m: ConnectionMethod m is enabled */
    Record *rec; int nrec, caprec;
    unsigned long serial;
    int batch, closedBatch;                             /* the open batch; the last closed one (0: none) */
    stTransactionTotalItem closed;
} g = { .batch = 1 };

/* Copies src, cut to fit, into dst of size bytes. */
static void copy(char *dst, const char *src, size_t size)
{
    size_t n = src ? strlen(src) : 0;
    if (n >= size)
        n = size - 1;
    memcpy(dst, src ? src : "", n);
    dst[n] = 0;
}
#define COPY(dst, src) copy(dst, src, sizeof(dst))

static int has(const char *s) { return s && *s; }

static void now_text(char *buf, size_t size, time_t t)
{
    struct tm tm;
    localtime_r(&t, &tm);
    strftime(buf, size, "%Y-%m-%dT%H:%M:%S", &tm);
}

static Obj *obj_of(void *handle, int kind)
{
    Obj *o;
    for (o = g.objects; o; o = o->next)
        if (o == handle)
            return o->kind == kind ? o : NULL;
    return NULL;
}

static Obj *obj_new(int kind)
{
    Obj *o = calloc(1, sizeof *o);
    if (o) {
        o->kind = kind;
        o->next = g.objects;
        g.objects = o;
    }
    return o;
}

static void obj_free(Obj *o)
{
    Obj **p;
    int i;
    if (!o)
        return;
    for (p = &g.objects; *p != o; p = &(*p)->next)
        ;
    *p = o->next;
    for (i = 0; i < o->nf; i++)
        free(o->f[i].text);
    free(o);
}

static int slot(Obj *o, const char *name)
{
    int i;
    for (i = 0; i < o->nf; i++)
        if (!strcmp(o->f[i].name, name))
            return i;
    if (o->nf == MAXF)
        return -1;
    COPY(o->f[o->nf].name, name);
    o->f[o->nf].num = -1;
    return o->nf++;
}

static int set_text(Obj *o, const char *name, const char *s)
{
    int i;
    char *t;
    if (!o || !has(s) || (i = slot(o, name)) < 0 || !(t = strdup(s)))
        return 0;
    free(o->f[i].text);
    o->f[i].text = t;
    return 1;
}

static int set_num(Obj *o, const char *name, int v, int count)
{
    int i;
    if (!o || v < 0 || v >= count || (i = slot(o, name)) < 0)
        return 0;
    o->f[i].num = v;
    return 1;
}

/* The text set under name (any case); else an enum setter's number, written into num. */
static const char *get(const Obj *o, const char *name, char num[16])
{
    int i;
    for (i = 0; i < o->nf; i++)
        if (!strcasecmp(o->f[i].name, name)) {
            if (o->f[i].text)
                return o->f[i].text;
            if (num && o->f[i].num >= 0) {
                snprintf(num, 16, "%d", o->f[i].num);
                return num;
            }
        }
    return NULL;
}
#define TEXT(o, name) get(o, name, NULL)

static int add_item(Obj *o, void *handle, int kind)
{
    Obj *item = obj_of(handle, kind);
    if (!o || !item || o->nitems == MAXI)
        return 0;
    o->item[o->nitems++] = item;
    return 1;
}

/* ---- Amounts: a positive decimal number, kept in cents ---- */

static int cents(const char *s, long long *out)
{
    long long v = 0;
    int digits = 0, frac = -1;
    if (!s)
        return 0;
    for (; *s; s++) {
        if (*s == '.' && frac < 0 && digits) {
            frac = 0;
            continue;
        }
        if (!isdigit((unsigned char)*s) || v > 100000000000000LL)
            return 0;
        if (frac < 0 || frac++ < 2)
            v = v * 10 + (*s - '0');
        digits++;
    }
    if (frac == 0 || !digits)
        return 0;
    for (frac = frac < 0 ? 0 : frac > 2 ? 2 : frac; frac < 2; frac++)
        v *= 10;
    *out = v;
    return v > 0;
}

static char *money(char buf[24], long long c)
{
    snprintf(buf, 24, "%s%lld.%02lld", c < 0 ? "-" : "", llabs(c) / 100, llabs(c) % 100);
    return buf;
}

/* ---- Terminals, targets and the access list ---- */

static Terminal *known(const char *sn)
{
    int i;
    for (i = 0; i < g.nknown; i++)
        if (!strcmp(g.known[i].sn, sn))
            return &g.known[i];
    return NULL;
}

/* Makes sn known (by the given method, when it names one) and returns it; NULL for no text. */
static const char *know(const char *sn, int method)
{
    Terminal *t;
    if (!has(sn))
        return NULL;
    if (!(t = known(sn)) && g.nknown < COUNT(g.known)) {
        t = &g.known[g.nknown++];
        COPY(t->sn, sn);
        t->method = 0;
    }
    if (t && method)
        t->method = method;
    return sn;
}

static int allowed(const char *sn)
{
    int i;
    for (i = 0; i < g.naccess; i++)
        if (!strcmp(g.access[i], sn))
            return 1;
    return g.naccess == 0;
}

static Memo *memo(const char *key)
{
    int i;
    for (i = 0; key && i < g.nmemo; i++)
        if (!strcmp(g.memo[i].key, key))
            return &g.memo[i];
    return NULL;
}

static int remember(const char *key, const char *sn)
{
    Memo *m = memo(key);
    if (!has(key) || !has(sn) || (!m && g.nmemo == COUNT(g.memo)))
        return 0;
    if (!m)
        m = &g.memo[g.nmemo++];
    COPY(m->key, key);
    COPY(m->sn, sn);
    return 1;
}

static int category_of(const char *type)
{
    int k;
    for (k = 0; k < SERVICE_KINDS; k++)
        if (!strcmp(kinds[k].type, type))
            return kinds[k].category;
    return -1;
}

/* Forgets the remembered targets that are sn, are for key, and are of category (NULL, -1: any). */
static void forget(const char *sn, const char *key, int category)
{
    int i, n = 0;
    for (i = 0; i < g.nmemo; i++) {
        Memo *m = &g.memo[i];
        if ((sn && strcmp(m->sn, sn)) || (key && strcmp(m->key, key)) || (category >= 0 && category_of(m->key) != category))
            g.memo[n++] = *m;
    }
    g.nmemo = n;
}

static int index_of(const char *const *names, int count, const char *name)
{
    int i;
    for (i = 0; name && i < count; i++)
        if (!strcmp(names[i], name))
            return i;
    return -1;
}

/* A route call: names the object's own target, or the manager's default terminal. */
static int name_terminal(Obj *o, const char *sn, int method)
{
    if (!o || !(sn = know(sn, method)))
        return 0;
    if (o->kind == Kind_RetailerSettingManager)
        COPY(g.deflt, sn);
    else
        COPY(o->route, sn);
    return 1;
}

static int on_lan(Obj *o, const char *ip, const char *port)
{
    char sn[64];
    if (!has(ip) || !has(port))
        return 0;
    snprintf(sn, sizeof sn, "%s:%s", ip, port);
    return name_terminal(o, sn, LAN);
}

/* The manager remembers sn for the service id; an object routes to sn and names the id. */
static int id_and_sn(Obj *o, const char *id, const char *sn)
{
    if (!o || !has(id) || !know(sn, 0))
        return 0;
    if (o->kind == Kind_RetailerSettingManager)
        return remember(id, sn);
    COPY(o->serviceId, id);
    COPY(o->route, sn);
    return 1;
}

/* The manager remembers its default terminal for the service id; an object names the id. */
static int service_id(Obj *o, const char *id)
{
    if (!o || !has(id))
        return 0;
    if (o->kind == Kind_RetailerSettingManager)
        return remember(id, g.deflt);
    COPY(o->serviceId, id);
    return 1;
}

static Record *by_id(const char *id)
{
    int i;
    for (i = g.nrec - 1; id && i >= 0; i--)
        if (!strcmp(g.rec[i].id, id))
            return &g.rec[i];
    return NULL;
}

static const char *target_of(const Obj *o)
{
    Record *r;
    Memo *m;
    if (o->route[0])
        return o->route;
    if (o->kind == Kind_Abort && (r = by_id(TEXT(o, "orgExchangeIdentification"))))
        return r->target;
    if ((m = memo(kinds[o->kind].type)) || (o->serviceId[0] && (m = memo(o->serviceId))))
        return m->sn;
    return g.deflt[0] ? g.deflt : NULL;
}

/* ---- Exchanges ---- */

enum { ERR_NO_TARGET = 1, ERR_NOT_ALLOWED, ERR_MISSING, ERR_INVALID };

static int refuse(Callbacks cb, int code, const char *msg)
{
    if (cb.onError)
        cb.onError(code, msg);
    return 0;
}

static void put(const Field *f, char *r, const char *name, const char *v)
{
    for (; f->name; r += f->size, f++)
        if (!strcasecmp(f->name, name)) {
            copy(r, v, f->size);
            return;
        }
}

static char *field(const Field *f, char *r, const char *name)
{
    for (; f->name; r += f->size, f++)
        if (!strcmp(f->name, name))
            return r;
    return NULL;
}

/* An NFC readCount: a whole number from 1, else 0. */
static long reads(const char *v)
{
    char *end;
    long n = strtol(v, &end, 10);
    return isdigit((unsigned char)v[0]) && !*end ? n : 0;
}

/* The fields a kind needs, and the amount: totalAmount, or for Payment and PreAuth the sum of
 * their sale items' productAmount. Returns an error code and its message, or 0. */
static int check(const Obj *o, long long *amount, char *msg, size_t size)
{
    const char *need = NULL, *bad = NULL, *v;
    long long c;
    int i, k = o->kind;
    if ((v = TEXT(o, "totalAmount"))) {
        if (!cents(v, amount))
            bad = "totalAmount";
    } else if (k == Kind_Payment || k == Kind_PreAuth) {
        for (i = 0; i < o->nitems; i++) {
            Obj *item = obj_of(o->item[i], Kind_RetailerSaleItem);
            if (item && !cents(TEXT(item, "productAmount"), &c))
                bad = "productAmount";
            else if (item)
                *amount = (*amount < 0 ? 0 : *amount) + c;
        }
    }
    if (!bad && *amount < 0 && k <= Kind_AuthorizationAdjustment && k != Kind_Reversal)
        need = "totalAmount";
#define REQUIRE(name) if (!need && !TEXT(o, name)) need = name
    switch (k) {
    case Kind_PreAuthCompletion: case Kind_Refund: case Kind_Reversal: case Kind_AuthorizationAdjustment:
        REQUIRE("orgTransactionReference");
        break;
    case Kind_Abort: REQUIRE("orgExchangeIdentification"); break;
    case Kind_CardAuthentication: REQUIRE("pan"); break;
    case Kind_BalanceInquiry: REQUIRE("accountReference"); break;
    case Kind_Transmission: REQUIRE("messageToSend"); break;
    case Kind_MessageStatus:
        if (!TEXT(o, "orgExchangeIdentification") && !TEXT(o, "orgTransactionReference"))
            need = "orgExchangeIdentification or orgTransactionReference";
        break;
    case Kind_Print:
        if (!TEXT(o, "html") && !TEXT(o, "image") && !TEXT(o, "escCommand"))
            need = "html, image or escCommand";
        break;
    case Kind_Display:
        if (!TEXT(o, "messageContent") && !o->nitems)
            need = "a messageContent or an action message";
        break;
    case Kind_NFCTag:
        if ((v = TEXT(o, "readCount")) && reads(v) < 1)
            bad = "readCount";
        break;
    }
#undef REQUIRE
    if (bad) {
        snprintf(msg, size, "%s is not %s", bad, k == Kind_NFCTag ? "a whole number from 1" : "a positive decimal number");
        return ERR_INVALID;
    }
    if (need) {
        snprintf(msg, size, "%s is required", need);
        return ERR_MISSING;
    }
    return 0;
}

/* The latest recorded successful exchange of those kinds (a bit each) with that reference. */
static Record *original(const char *ref, unsigned mask)
{
    int i;
    for (i = g.nrec - 1; ref && i >= 0; i--) {
        Record *r = &g.rec[i];
        if ((mask >> r->kind & 1) && (r->status == ST_SUCCESS || r->status == ST_REVERSED) && !strcmp(r->ref, ref))
            return r;
    }
    return NULL;
}
#define BIT(k) (1u << Kind_##k)

static int luhn(const char *pan)
{
    int i, n = (int)strlen(pan), sum = 0;
    for (i = 0; i < n; i++) {
        int d = pan[n - 1 - i] - '0';
        if (d < 0 || d > 9)
            return 0;
        if (i % 2 && (d *= 2) > 9)
            d -= 9;
        sum += d;
    }
    return n > 1 && sum % 10 == 0;
}

static const char *brand(const char *pan)
{
    switch (pan[0]) {
    case '3': return "JCB";
    case '4': return "VISA";
    case '5': return "MASTERCARD";
    case '6': return "CUP";
    default: return "OTHER";
    }
}

/* Adds s to a ';'-joined list. */
static void join(char *list, size_t size, const char *s)
{
    size_t n = strlen(list);
    snprintf(list + n, size - n, "%s%s", n ? ";" : "", s ? s : "");
}

/* The totals of the open batch's successful payments and completions, less refunds; a reversed one
 * is not counted and adds only what was not reversed of it. */
static void totals(stTransactionTotalItem *t)
{
    const Field *f = stTransactionTotalItem_fields;
    long long amount = 0, gratuity = 0, cashback = 0, vat = 0;
    int i, number = 0;
    char m[24], *p = (char *)t;
    memset(t, 0, sizeof *t);
    for (i = 0; i < g.nrec; i++) {
        Record *r = &g.rec[i];
        if (r->batch != g.batch || (r->status != ST_SUCCESS && r->status != ST_REVERSED))
            continue;
        if (r->status == ST_REVERSED)
            amount += r->amount - r->reversed;
        else if (r->kind == Kind_Payment || r->kind == Kind_PreAuthCompletion) {
            number++;
            amount += r->amount;
            gratuity += r->gratuity;
            cashback += r->cashback;
            vat += r->vat;
            if (!t->currency[0])
                put(f, p, "currency", r->currency);
        } else if (r->kind == Kind_Refund)
            amount -= r->amount;
    }
    put(f, p, "type", "CRDR");
    snprintf(m, sizeof m, "%d", number);
    put(f, p, "totalNumber", m);
    put(f, p, "totalAmount", money(m, amount));
    put(f, p, "gratuity", money(m, gratuity));
    put(f, p, "cashback", money(m, cashback));
    put(f, p, "valueAddedTax", money(m, vat));
}

static int failed(const char **reason, const char *why)
{
    *reason = why;
    return ST_FAILED;
}

/* The characters (not the UTF-8 bytes) of a text field. */
static size_t length(const Obj *o, const char *name)
{
    const char *v = TEXT(o, name);
    size_t n = 0;
    for (; v && *v; v++)
        n += ((unsigned char)*v & 0xC0) != 0x80;
    return n;
}

/* What the terminal answers for each kind: its status, the reason when FAILED, and its fields. */
static int answer(const Obj *o, const Field *f, char *r, Record *rec, const char **reason)
{
    Record *org;
    const char *v;
    char m[24], list[256] = "";
    long long sum = 0;
    long count;
    int i;
    switch (o->kind) {
    case Kind_PreAuthCompletion:
    case Kind_AuthorizationAdjustment:
        if (!(org = original(rec->orgRef, BIT(PreAuth))))
            return failed(reason, "TNFD");
        if (o->kind == Kind_AuthorizationAdjustment)
            org->authorised = rec->amount;
        else if (rec->amount > org->authorised - org->completed)
            return failed(reason, "REFU");
        else
            org->completed += rec->amount;
        break;
    case Kind_Refund:
    case Kind_Reversal:
        if (!(org = original(rec->orgRef, BIT(Payment) | BIT(PreAuthCompletion))))
            return failed(reason, "TNFD");
        if (org->status == ST_REVERSED || rec->amount > org->amount - org->refunded)
            return failed(reason, "REFU");
        if (o->kind == Kind_Refund) {
            org->refunded += rec->amount;
            break;
        }
        org->status = ST_REVERSED;
        org->reversed = rec->amount >= 0 ? rec->amount : org->amount - org->refunded;
        put(f, r, "reversedAmount", money(m, org->reversed));
        break;
    case Kind_BalanceInquiry:
        for (i = 0; i < g.nrec; i++) {
            Record *p = &g.rec[i];
            if (p->kind == Kind_Payment && (p->status == ST_SUCCESS || p->status == ST_REVERSED)
                && !strcmp(p->pan, TEXT(o, "accountReference")))
                sum += p->amount - p->refunded - p->reversed;
        }
        put(f, r, "currentBalanceAmount", money(m, sum));
        break;
    case Kind_CardAuthentication:
        if (!luhn(rec->pan))
            return failed(reason, "REFU");
        put(f, r, "paymentBrand", brand(rec->pan));
        break;
    case Kind_Reconciliation:
        v = TEXT(o, "reconciliationType");
        if (v && !strcmp(v, "PREC")) {
            if (!g.closedBatch)
                return failed(reason, "TNFD");
            memcpy(field(f, r, "stTransactionTotal"), &g.closed, sizeof g.closed);
            snprintf(m, sizeof m, "%d", g.closedBatch);
        } else {
            totals(&g.closed);
            memcpy(field(f, r, "stTransactionTotal"), &g.closed, sizeof g.closed);
            snprintf(m, sizeof m, "%d", g.closedBatch = g.batch++);
        }
        put(f, r, "POIReconciliationIdentification", m);
        break;
    case Kind_Display:
        if ((v = TEXT(o, "messageContent")))
            join(list, sizeof list, v);
        for (i = 0; i < o->nitems; i++) {
            Obj *item = obj_of(o->item[i], Kind_ActionMessageParam);
            if (item && (v = TEXT(item, "messageContent")))
                join(list, sizeof list, v);
        }
        put(f, r, "outputResultList", list);
        break;
    case Kind_Print:
        snprintf(list, sizeof list, "html %zu image %zu escCommand %zu", length(o, "html"), length(o, "image"),
            length(o, "escCommand"));
        put(f, r, "additionalResponseInformation", list);
        break;
    case Kind_Transmission:
        put(f, r, "receivedMessage", TEXT(o, "messageToSend"));
        break;
    case Kind_NFCTag:
        for (count = TEXT(o, "readCount") ? reads(TEXT(o, "readCount")) : 1; TEXT(o, "messageContent") && count-- > 0 && strlen(list) < sizeof list - 1;)
            join(list, sizeof list, TEXT(o, "messageContent"));
        put(f, r, "outputResultList", list);
        break;
    case Kind_Abort:
        if (!(org = by_id(TEXT(o, "orgExchangeIdentification"))))
            return failed(reason, "TNFD");
        org->status = ST_ABORTED;
        break;
    case Kind_MessageStatus:
        if (!(org = by_id(TEXT(o, "orgExchangeIdentification"))))
            for (i = g.nrec - 1; !org && i >= 0 && TEXT(o, "orgTransactionReference"); i--)
                if (!strcmp(g.rec[i].ref, TEXT(o, "orgTransactionReference")))
                    org = &g.rec[i];
        if (!org)
            return failed(reason, "TNFD");
        put(f, r, "orgExchangeIdentification", org->id);
        v = org->kind == Kind_Payment ? "paymentResult" : org->kind == Kind_Refund ? "refundResult"
            : org->kind == Kind_Reversal ? "reversalResult" : "preAuthResult";
        if (org->kind <= Kind_Reversal)
            put(f, r, v, statusText[org->status]);
        break;
    }
    return ST_SUCCESS;
}

static void record(const Record *rec)
{
    if (g.nrec == g.caprec) {
        Record *p = realloc(g.rec, (size_t)(g.caprec = g.caprec ? g.caprec * 2 : 64) * sizeof *p);
        if (!p)
            return;
        g.rec = p;
    }
    g.rec[g.nrec++] = *rec;
}

/* Tells every live EventToNotify that registered, as SERVICE_TYPE:RESPONSE. */
static void notify(const Record *rec)
{
    stEventToNotifyParam e;
    const Field *f = stEventToNotifyParam_fields;
    void (*fn[64])(stEventToNotifyParam);
    char code[64], when[32];
    int i, n = 0;
    Obj *o;
    memset(&e, 0, sizeof e);
    snprintf(code, sizeof code, "%s:%s", kinds[rec->kind].type, statusText[rec->status]);
    put(f, (char *)&e, "EventToNotify2Code", code);
    now_text(when, sizeof when, rec->time);
    put(f, (char *)&e, "eventTime", when);
    put(f, (char *)&e, "exchangeIdentification", rec->id);
    for (o = g.objects; o && n < COUNT(fn); o = o->next)
        if (o->kind == Kind_EventToNotify && o->notify)
            fn[n++] = o->notify;
    for (i = 0; i < n; i++)
        fn[i](e);
}

static int start(Obj *o, Callbacks cb)
{
    const struct Kind *k;
    const Field *f;
    const char *target, *reason = NULL, *v;
    char msg[160], num[16], m[24], *r, *p;
    long long vat = 0, c;
    int i, code, vats = 0;
    Record rec;
    if (!o)
        return 0;
    k = &kinds[o->kind];
    memset(&rec, 0, sizeof rec);
    rec.amount = -1;
    if (!(target = target_of(o)))
        return refuse(cb, ERR_NO_TARGET, "no terminal: name one, or set a default or remembered target");
    if (!allowed(target)) {
        snprintf(msg, sizeof msg, "terminal %s is not on the access list", target);
        return refuse(cb, ERR_NOT_ALLOWED, msg);
    }
    if ((code = check(o, &rec.amount, msg, sizeof msg)))
        return refuse(cb, code, msg);
    if (!(r = calloc(1, (size_t)k->size)))
        return refuse(cb, ERR_INVALID, "out of memory");

    snprintf(o->id, sizeof o->id, "EX%06lu", ++g.serial);
    COPY(o->target, target);
    rec.kind = o->kind;
    rec.batch = g.batch;
    rec.time = time(NULL);
    COPY(rec.id, o->id);
    COPY(rec.target, target);
    COPY(rec.ref, TEXT(o, "transactionReference"));
    COPY(rec.orgRef, TEXT(o, "orgTransactionReference"));
    COPY(rec.pan, TEXT(o, "pan"));
    COPY(rec.currency, get(o, "currency", num));
    cents(TEXT(o, "gratuity"), &rec.gratuity);
    cents(TEXT(o, "cashback"), &rec.cashback);
    for (i = 0; i < o->nitems; i++) {
        Obj *item = obj_of(o->item[i], Kind_ValAddedTaxItem);
        if (item && cents(TEXT(item, "amount"), &c))
            vat += c, vats++;
    }
    if (!cents(TEXT(o, "valueAddedTax"), &rec.vat) && vats)
        rec.vat = vat;
    rec.authorised = rec.amount;

    for (f = k->fields, p = r; f->name; p += f->size, f++)
        if ((v = get(o, f->name, num)))
            copy(p, v, f->size);
    f = k->fields;
    put(f, r, "exchangeIdentification", o->id);
    put(f, r, "recipientPartyIdentification", target);
    now_text(msg, sizeof msg, rec.time);
    put(f, r, "transactionDateTime", msg);
    if (rec.amount >= 0) {
        put(f, r, "requestedAmount", money(m, rec.amount));
        if (!TEXT(o, "totalAmount"))
            put(f, r, "totalAmount", m);
    }
    if (!TEXT(o, "valueAddedTax") && vats)
        put(f, r, "valueAddedTax", money(m, vat));
    if (rec.pan[0]) {
        size_t n = strlen(rec.pan);
        COPY(msg, rec.pan);
        for (i = 6; n > 10 && i < (int)n - 4; i++)
            msg[i] = '*';
        put(f, r, "maskedPAN", msg);
        put(f, r, "cardBrand", brand(rec.pan));
    }
    put(f, r, "cardDataEntryMode", TEXT(o, "track1") || TEXT(o, "track2") || TEXT(o, "track3") ? "MGST" : "CICC");

    rec.status = answer(o, f, r, &rec, &reason);
    if (rec.status == ST_SUCCESS) {
        if (rec.amount >= 0)
            put(f, r, "authorisedAmount", money(m, rec.amount));
        snprintf(m, sizeof m, "%06lu", g.serial % 1000000);
        put(f, r, "authorisationCode", m);
    }
    put(f, r, "response", statusText[rec.status]);
    if (reason)
        put(f, r, "responseReason", reason);
    record(&rec);
    if (cb.onResult)
        k->call(cb.onResult, r);
    free(r);
    notify(&rec);
    return 1;
}

static int last(const char *value, char *out)
{
    if (!out)
        return 0;
    strcpy(out, value);
    return value[0] != 0;
}

/* ---- The exports ---- */

/* One lock over all of it: the C# wrappers' finalizers destroy objects on another thread. It is
 * recursive, as a callback may call back in. */
static pthread_mutex_t mutex;
static pthread_once_t once = PTHREAD_ONCE_INIT;

static void init_mutex(void)
{
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&mutex, &a);
}

static void enter(void)
{
    pthread_once(&once, init_mutex);
    pthread_mutex_lock(&mutex);
}

static void leave(void) { pthread_mutex_unlock(&mutex); }

#define LOCKED(expr) { int r_; enter(); r_ = (expr); leave(); return r_; }
#define LOCKED_VOID(stmt) { enter(); stmt; leave(); }

#define LIFE(K) \
    void *Create##K(void) { void *o; enter(); o = obj_new(Kind_##K); leave(); return o; } \
    void Destroy##K(void *o) LOCKED_VOID(obj_free(obj_of(o, Kind_##K)))
#define SET(K, name) int K##_##name(void *o, const char *s) LOCKED(set_text(obj_of(o, Kind_##K), #name, s))
#define SET_BY_STRING(K, name) int K##_##name##ByString(void *o, const char *s) LOCKED(set_text(obj_of(o, Kind_##K), #name, s))
#define SET_ENUM(K, name, count) int K##_##name(void *o, int v) LOCKED(set_num(obj_of(o, Kind_##K), #name, v, count))
#define ADD(K, name, ITEM) int K##_##name(void *o, void *item) LOCKED(add_item(obj_of(o, Kind_##K), item, Kind_##ITEM))
#define ROUTES(K) \
    int K##_terminal(void *o, const char *sn) LOCKED(name_terminal(obj_of(o, Kind_##K), sn, 0)) \
    int K##_serviceIdSNDestination(void *o, const char *id, const char *sn) LOCKED(id_and_sn(obj_of(o, Kind_##K), id, sn)) \
    int K##_serviceDestination(void *o, const char *id) LOCKED(service_id(obj_of(o, Kind_##K), id)) \
    int K##_terminalOnLan(void *o, const char *ip, const char *port) LOCKED(on_lan(obj_of(o, Kind_##K), ip, port)) \
    int K##_terminalOnUsb(void *o, const char *port) LOCKED(name_terminal(obj_of(o, Kind_##K), port, USB)) \
    int K##_terminalOnUart(void *o, const char *port) LOCKED(name_terminal(obj_of(o, Kind_##K), port, UART)) \
    int K##_terminalOnBluetooth(void *o, const char *mac) LOCKED(name_terminal(obj_of(o, Kind_##K), mac, Bluetooth))
#define EXCHANGE(K) \
    int K##_startAsyncExchange(void *o, Callbacks cb) LOCKED(start(obj_of(o, Kind_##K), cb)) \
    int K##_exchangeIdentification(void *o, char *out) LOCKED(obj_of(o, Kind_##K) && last(((Obj *)o)->id, out)) \
    int K##_targetSN(void *o, char *out) LOCKED(obj_of(o, Kind_##K) && last(((Obj *)o)->target, out))
/* The fields that Payment, PreAuth, PreAuthCompletion, Refund, Reversal and AuthorizationAdjustment share. */
#define TRANSACTION(K) LIFE(K) ROUTES(K) EXCHANGE(K) \
    SET(K, totalAmount) SET(K, transactionReference) SET_BY_STRING(K, currency) SET(K, gratuity) \
    SET_BY_STRING(K, transactionType) SET(K, orgTransactionReference) SET(K, orgTransactionDateTime) \
    SET(K, reversalReason) SET_BY_STRING(K, accountType) SET(K, cashierIdentification) \
    SET_ENUM(K, currency, CURRENCIES) SET_ENUM(K, accountType, ACCOUNT_TYPES) \
    SET_ENUM(K, transactionType, TRANSACTION_TYPES) ADD(K, addValAddedTaxItem, ValAddedTaxItem)
#define CARD(K) SET(K, pan) SET(K, track1) SET(K, track2) SET(K, track3) SET(K, expiredDateTime) SET(K, cvv2) \
    SET(K, additionalService) SET(K, cashback) ADD(K, addSaleItem, RetailerSaleItem)

LIFE(RetailerSaleItem)
SET(RetailerSaleItem, productCode) SET(RetailerSaleItem, productDescription) SET(RetailerSaleItem, unitOfMeasure)
SET(RetailerSaleItem, unitPrice) SET(RetailerSaleItem, productQuantity) SET(RetailerSaleItem, productAmount)
SET(RetailerSaleItem, valueAddedTax)

LIFE(ValAddedTaxItem)
SET(ValAddedTaxItem, amount) SET(ValAddedTaxItem, lable)

TRANSACTION(Payment) CARD(Payment) SET(Payment, valueAddedTax)
TRANSACTION(PreAuth) CARD(PreAuth) SET(PreAuth, tokenIdentification)
TRANSACTION(PreAuthCompletion) SET(PreAuthCompletion, additionalService) SET(PreAuthCompletion, valueAddedTax)
SET(PreAuthCompletion, orgIssuerReferenceData) SET(PreAuthCompletion, invoiceNumber) SET(PreAuthCompletion, tokenIdentification)
TRANSACTION(Refund) SET(Refund, orgIssuerReferenceData) SET(Refund, isFullReversal) SET(Refund, invoiceNumber)
TRANSACTION(Reversal) SET(Reversal, orgIssuerReferenceData) SET(Reversal, isFullReversal) SET(Reversal, valueAddedTax)
SET(Reversal, cashback) SET(Reversal, issuerReferenceData) SET(Reversal, invoiceNumber)
TRANSACTION(AuthorizationAdjustment) SET(AuthorizationAdjustment, requestedAmount)
SET(AuthorizationAdjustment, orgIssuerReferenceData) SET(AuthorizationAdjustment, valueAddedTax)
SET_BY_STRING(AuthorizationAdjustment, amountQualifier) SET(AuthorizationAdjustment, cumulativeAmount)
SET(AuthorizationAdjustment, invoiceNumber) SET(AuthorizationAdjustment, tokenIdentification)
SET_ENUM(AuthorizationAdjustment, amountQualifier, AMOUNT_QUALIFIERS)

LIFE(CardAuthentication) ROUTES(CardAuthentication) EXCHANGE(CardAuthentication)
SET(CardAuthentication, transactionReference) SET(CardAuthentication, cashierIdentification) SET(CardAuthentication, pan)
SET(CardAuthentication, expiredDateTime) SET(CardAuthentication, cvv2)

LIFE(BalanceInquiry) ROUTES(BalanceInquiry) EXCHANGE(BalanceInquiry)
SET(BalanceInquiry, transactionReference) SET_BY_STRING(BalanceInquiry, currency) SET_BY_STRING(BalanceInquiry, accountType)
SET(BalanceInquiry, accountReference) SET(BalanceInquiry, cashierIdentification)
SET_ENUM(BalanceInquiry, currency, CURRENCIES) SET_ENUM(BalanceInquiry, accountType, ACCOUNT_TYPES)

LIFE(Reconciliation) ROUTES(Reconciliation) EXCHANGE(Reconciliation)
SET(Reconciliation, transactionReference) SET(Reconciliation, reconciliationType) SET(Reconciliation, acquirerIdentification)
SET(Reconciliation, poiReconciliationIdentification) SET(Reconciliation, merchantIdentification)
SET(Reconciliation, merchantIdentificationName) SET(Reconciliation, poiIdentificationId)

#define MESSAGE(K) SET(K, format) SET(K, messageContent) SET(K, messageDestination) SET(K, minimumDisplayTime) \
    SET(K, responseRequiredFlag)
LIFE(ActionMessageParam) MESSAGE(ActionMessageParam)
LIFE(Display) ROUTES(Display) EXCHANGE(Display) MESSAGE(Display) ADD(Display, displayContents, ActionMessageParam)

LIFE(Print) ROUTES(Print) EXCHANGE(Print) SET(Print, html) SET(Print, image) SET(Print, escCommand)

LIFE(Transmission) ROUTES(Transmission) EXCHANGE(Transmission)
SET(Transmission, destinationAddress) SET(Transmission, maximumTransmissionTime) SET(Transmission, messageToSend)
SET(Transmission, maximumWaitingTime)

LIFE(NFCTag) ROUTES(NFCTag) EXCHANGE(NFCTag) SET(NFCTag, maxWtgTm) SET(NFCTag, messageContent) SET(NFCTag, readCount)

LIFE(Abort) EXCHANGE(Abort) SET(Abort, orgExchangeIdentification) SET(Abort, abortReason)

LIFE(MessageStatus) ROUTES(MessageStatus) EXCHANGE(MessageStatus)
SET(MessageStatus, transactionReference) SET(MessageStatus, orgTransactionReference)
SET(MessageStatus, orgExchangeIdentification) SET(MessageStatus, initiatingPartyIdentification)
SET(MessageStatus, receiptReprintFlag) SET(MessageStatus, documentQualifier)

LIFE(EventToNotify)

static int listen(Obj *o, void (*onResult)(stEventToNotifyParam))
{
    if (!o || !onResult)
        return 0;
    o->notify = onResult;
    return 1;
}

int EventToNotify_startAsyncExchange(void *o, void (*onResult)(stEventToNotifyParam))
    LOCKED(listen(obj_of(o, Kind_EventToNotify), onResult))

/* ---- The settings manager and the static calls ---- */

/* The services of one terminal: one entry per kind, typed and named by its ServiceTypes name. */
static int services(TerminalServiceInfo *s, const char *sn)
{
    int k;
    for (k = 0; k < SERVICE_KINDS; k++) {
        COPY(s[k].sn, sn);
        COPY(s[k].serviceType, kinds[k].type);
        COPY(s[k].serviceId, kinds[k].type);
    }
    return SERVICE_KINDS;
}

/* Calls back once with the known terminals whose method is enabled and that the access list allows. */
static int discover(DiscoverCallback cb)
{
    DiscoveredTerminalInfo *list;
    int i, n = 0;
    if (!cb.found || !(list = calloc(30, sizeof *list)))
        return 0;
    for (i = 0; i < g.nknown && n < 30; i++) {
        Terminal *t = &g.known[i];
        DiscoveredTerminalInfo *d = &list[n];
        if (!t->method || !(g.methods >> t->method & 1) || !allowed(t->sn))
            continue;
        d->commtype = t->method;
        COPY(d->sn, t->sn);
        if (t->method == USB || t->method == UART)
            COPY(d->serialport, t->sn);
        else
            COPY(d->address, t->sn);
        now_text(d->time, sizeof d->time, time(NULL));
        d->nSrvListCount = services(d->servicesList, t->sn);
        n++;
    }
    cb.found(list, &n);
    free(list);
    return 1;
}

/* Calls back once with the services of every known terminal. */
static int show_all(ServiceCallback cb)
{
    TerminalServiceInfo *list;
    int i, n = 0;
    if (!cb.found || !(list = calloc(1000, sizeof *list)))
        return 0;
    for (i = 0; i < g.nknown && n + SERVICE_KINDS <= 1000; i++)
        n += services(list + n, g.known[i].sn);
    cb.found(list, &n);
    free(list);
    return 1;
}

static int set_access(const WhiteDeviceInfo *list, int count)
{
    int i;
    if (count < 0 || count > COUNT(g.access) || (count && !list))
        return 0;
    for (g.naccess = i = 0; i < count; i++)
        if (list[i].sn[0])
            COPY(g.access[g.naccess++], list[i].sn);
    return 1;
}

static int set_strategy(const char *strategy)
{
    COPY(g.strategy, strategy);
    return 1;
}

static void select_terminal(void)
{
    int i;
    for (i = 0; i < g.nknown; i++)
        if (allowed(g.known[i].sn)) {
            COPY(g.deflt, g.known[i].sn);
            return;
        }
}

static void forget_unique(const char *sn, const char *type, const char *serviceId)
{
    if (has(sn) && has(type))
        forget(sn, type, -1);
    if (has(sn) && has(serviceId))
        forget(sn, serviceId, -1);
}

static void forget_expired(int days)
{
    time_t limit = time(NULL) - (time_t)days * 86400;
    int i, n = 0;
    for (i = 0; i < g.nrec; i++)
        if (g.rec[i].time >= limit)
            g.rec[n++] = g.rec[i];
    g.nrec = n;
}

LIFE(RetailerSettingManager) ROUTES(RetailerSettingManager)
#define MANAGER(o) obj_of(o, Kind_RetailerSettingManager)
int RetailerSettingManager_enableConnectMethod(void *o, int m)
    LOCKED(MANAGER(o) && m >= USB && m <= Bluetooth && (g.methods |= 1 << m))
int RetailerSettingManager_startDiscoverServices(void *o, DiscoverCallback cb) LOCKED(MANAGER(o) && discover(cb))
int RetailerSettingManager_stopDiscoverServices(void *o) LOCKED(MANAGER(o) != NULL)
int RetailerSettingManager_showAllService(void *o, ServiceCallback cb) LOCKED(MANAGER(o) && show_all(cb))
int RetailerSettingManager_terminalTargetByType(void *o, const char *type, const char *sn)
    LOCKED(MANAGER(o) && index_of(serviceTypes, COUNT(serviceTypes), type) >= 0 && know(sn, 0) && remember(type, sn))
int RetailerSettingManager_chooseRememberStrategy(void *o, const char *strategy)
    LOCKED(MANAGER(o) && has(strategy) && set_strategy(strategy))
int RetailerSettingManager_clearRememberOption(void *o, const char *sn)
    LOCKED(MANAGER(o) && has(sn) && (forget(sn, NULL, -1), 1))
int RetailerSettingManager_clearRememberOptionBySerivceType(void *o, int type)
    LOCKED(MANAGER(o) && type >= 0 && type < COUNT(serviceTypes) && (forget(NULL, serviceTypes[type], -1), 1))
int RetailerSettingManager_clearRememberOptionBySerivceCategory(void *o, int category)
    LOCKED(MANAGER(o) && category >= 0 && category < COUNT(categories) && (forget(NULL, NULL, category), 1))
int RetailerSettingManager_deviceAcessList2(void *o, const WhiteDeviceInfo *list, int count)
    LOCKED(MANAGER(o) && set_access(list, count))

void SelectClientTerminal(void) LOCKED_VOID(select_terminal())
void ExitHiPosProcess(void) LOCKED_VOID(g.methods = 0)
void StartSerialPort(void *hWnd) LOCKED_VOID((void)hWnd; g.methods |= 1 << USB | 1 << UART)
void StartTcpIP(void *hWnd) LOCKED_VOID((void)hWnd; g.methods |= 1 << LAN)
void StopSerialPortAndTcpIP(void) LOCKED_VOID(g.methods = 0)
void ClearRememberServiceBySNParameter(const char *sn) LOCKED_VOID(if (has(sn)) forget(sn, NULL, -1))
void ClearRememberServiceByServiceTypeParameter(const char *type) LOCKED_VOID(if (has(type)) forget(NULL, type, -1))
void ClearRememberServiceByServiceCategoryParameter(const char *category)
    LOCKED_VOID(int c = index_of(categories, COUNT(categories), category); if (c >= 0) forget(NULL, NULL, c))
void ClearRememberServiceUniqueParameter(const char *sn, const char *type, const char *packageName, const char *serviceId)
    LOCKED_VOID((void)packageName; forget_unique(sn, type, serviceId))
void ClearRememberParameter(void) LOCKED_VOID(g.nmemo = 0; g.deflt[0] = 0)
void DeleteRememberParameter(void) LOCKED_VOID(g.nmemo = 0; g.deflt[0] = 0; g.strategy[0] = 0)
void ClearSettingOption(void) LOCKED_VOID(g.methods = 0; g.deflt[0] = 0)
void ClearWhiteListOption(void) LOCKED_VOID(g.naccess = 0)
void ClearDiscoveryTerminalParameter(void) LOCKED_VOID(g.nknown = 0)
void ClearCaspExchangeParameter(void) LOCKED_VOID(g.nrec = 0)
void ClearExpiredRecord(int days) LOCKED_VOID(forget_expired(days))
