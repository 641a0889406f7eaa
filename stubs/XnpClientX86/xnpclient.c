/*
 * Stand-in for the native XnpClientX86 library (the XNP client DLL that
 * Brimeto.Xnp.Wrapper/src/Brimeto/Xnp/XnpClient/Interop/XnpClientApi.cs declares).
 *
 * Written from its managed callers only. It does NOT speak the real XNP-over-TCP protocol and
 * cannot talk to a real instrument: it carries the managed side's FI frames (FiHeader + payload,
 * untouched) over TCP to the stand-in instrument (stubs/XnpInstrument) on this machine, with a
 * private framing shared with that stand-in:
 *
 *   u32 length of what follows | u8 kind | u16 to | u16 from | body (little-endian)
 *
 *   kind 1 HELLO     client -> device   body empty
 *   kind 2 WELCOME   device -> client   'to' is the client address the device gives
 *   kind 3 SETUP     client -> device   open a logical connection to address 'to'
 *   kind 4 DELETE    client -> device   close the logical connection to address 'to'
 *   kind 5 REQUEST   client -> device   body: FI request
 *   kind 6 RESPONSE  device -> client   body: FI response (same interface, message id and handle)
 *   kind 7 EVENT     device -> client   body: FI device event, 'from' is the device address
 *   kind 8 CEVENT    client -> device   body: FI client event
 *
 * Address and port come from the caller (XnpCreateLinkTcp). One reader thread per link takes the
 * frames off the socket; a second thread delivers events and the link-down notice, so an event
 * handler may send a request. The managed side holds a process-wide lock around each request, so
 * one pending-response slot per link is enough. A request that gets no response within the FI
 * header's timeout (seconds, 0xFFFF = none) is answered here with an FI response of status Timeout
 * followed by a GenericError. The entry points for Cirronet and link switching answer Error.
 */
#include <errno.h>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <stdarg.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

/* XnpClientResult (026 ClientApi.cs) */
enum { XR_OK = 0, XR_ERROR = 1, XR_INVALID_POINTER = 2, XR_INVALID_LINK = 3, XR_NOT_CONNECTED = 4,
       XR_INVALID_PARAMETER = 5, XR_EXCEPTION = 6, XR_WRONG_ADDRESS = 7, XR_ALLOCATION_ERROR = 8 };

enum { K_HELLO = 1, K_WELCOME = 2, K_SETUP = 3, K_DELETE = 4, K_REQUEST = 5, K_RESPONSE = 6,
       K_EVENT = 7, K_CEVENT = 8, K_LINKDOWN = 100 /* internal, never on the wire */ };

#define MAX_LINKS 16
#define FRAME_HEAD 5            /* kind, to, from */
#define MAX_BODY (0x10000 + 64)
#define FI_HEAD 8
#define RESPONSE_CAPACITY 0xFFFF /* the managed response buffer */
#define TRACE_STRING_TYPE 21     /* trace data type the managed side prints */

typedef void (*event_cb)(uint32_t deviceAddress, int32_t length, uint8_t *buffer);
typedef void (*connect_cb)(uint32_t status);
typedef int32_t (*trace_active_cb)(uint32_t mask, uint16_t channel);
typedef void (*trace_event_cb)(uint32_t mask, uint16_t channel, int32_t length, uint8_t *buffer);

typedef struct queued {
    struct queued *next;
    int kind;
    uint32_t from;
    int len;
    uint8_t data[];
} queued;

typedef struct {
    int used;
    char host[256];
    char port[32];
    event_cb on_event;
    connect_cb on_connect;
    trace_active_cb trace_active;
    trace_event_cb trace_event;
    void *raw_receive, *raw_send; /* kept, never called */

    int fd;
    volatile int connected;
    volatile int closing;
    uint16_t client_address;
    pthread_t reader, dispatcher;
    int threads_running;
    pthread_mutex_t send_lock;

    /* the single pending request */
    pthread_mutex_t lock;
    pthread_cond_t cond;
    int waiting, answered;
    uint8_t want_iface, want_msg, want_handle;
    uint8_t *resp;
    int resp_len;

    /* events for the dispatcher */
    queued *head, *tail;
    pthread_cond_t queue_cond;
} link_t;

static link_t links[MAX_LINKS];
static pthread_mutex_t table_lock = PTHREAD_MUTEX_INITIALIZER;

static link_t *get_link(uint32_t handle)
{
    if (handle == 0 || handle > MAX_LINKS || !links[handle - 1].used) return NULL;
    return &links[handle - 1];
}

/* ------------------------------------------------------------------ trace */

/* A serialised Trace_Event: TraceHeader{TSyncTime{u32 low,u32 high}, u16 type} + TBlob{u32 n, TStringA{u32 n, chars}} */
static void trace(link_t *l, const char *fmt, ...)
{
    trace_active_cb active = l->trace_active;
    trace_event_cb ev = l->trace_event;
    if (!active || !ev || !active(1, 0)) return;

    char text[512];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(text, sizeof text, fmt, ap);
    va_end(ap);
    uint32_t n = (uint32_t)strlen(text);

    struct timeval tv;
    gettimeofday(&tv, NULL);
    uint64_t filetime = ((uint64_t)tv.tv_sec + 11644473600ULL) * 10000000ULL + (uint64_t)tv.tv_usec * 10ULL;

    uint8_t buf[600];
    int p = 0;
    uint32_t low = (uint32_t)filetime, high = (uint32_t)(filetime >> 32), blob = n + 4;
    uint16_t type = TRACE_STRING_TYPE;
    memcpy(buf + p, &low, 4); p += 4;
    memcpy(buf + p, &high, 4); p += 4;
    memcpy(buf + p, &type, 2); p += 2;
    memcpy(buf + p, &blob, 4); p += 4;
    memcpy(buf + p, &n, 4); p += 4;
    memcpy(buf + p, text, n); p += n;
    ev(1, 0, p, buf);
}

/* ------------------------------------------------------------------ socket */

static int write_all(int fd, const uint8_t *p, size_t n)
{
    while (n > 0) {
        ssize_t w = send(fd, p, n, MSG_NOSIGNAL);
        if (w < 0 && errno == EINTR) continue;
        if (w <= 0) return -1;
        p += w;
        n -= (size_t)w;
    }
    return 0;
}

static int read_all(int fd, uint8_t *p, size_t n)
{
    while (n > 0) {
        ssize_t r = recv(fd, p, n, 0);
        if (r < 0 && errno == EINTR) continue;
        if (r <= 0) return -1;
        p += r;
        n -= (size_t)r;
    }
    return 0;
}

static int send_frame(link_t *l, uint8_t kind, uint16_t to, const uint8_t *body, int len)
{
    uint8_t head[4 + FRAME_HEAD];
    uint32_t total = FRAME_HEAD + (uint32_t)len;
    uint16_t from = l->client_address;
    memcpy(head, &total, 4);
    head[4] = kind;
    memcpy(head + 5, &to, 2);
    memcpy(head + 7, &from, 2);
    pthread_mutex_lock(&l->send_lock);
    int rc = write_all(l->fd, head, sizeof head);
    if (rc == 0 && len > 0) rc = write_all(l->fd, body, (size_t)len);
    pthread_mutex_unlock(&l->send_lock);
    return rc;
}

/* Reads one frame; body must hold MAX_BODY bytes. Returns the body length or -1. */
static int read_frame(int fd, uint8_t *kind, uint16_t *to, uint16_t *from, uint8_t *body)
{
    uint8_t head[4 + FRAME_HEAD];
    uint32_t total;
    if (read_all(fd, head, sizeof head) != 0) return -1;
    memcpy(&total, head, 4);
    if (total < FRAME_HEAD || total - FRAME_HEAD > MAX_BODY) return -1;
    *kind = head[4];
    memcpy(to, head + 5, 2);
    memcpy(from, head + 7, 2);
    if (read_all(fd, body, total - FRAME_HEAD) != 0) return -1;
    return (int)(total - FRAME_HEAD);
}

/* ------------------------------------------------------------------ threads */

static void enqueue(link_t *l, int kind, uint32_t from, const uint8_t *data, int len)
{
    queued *q = malloc(sizeof(queued) + (size_t)len);
    if (!q) return;
    q->next = NULL;
    q->kind = kind;
    q->from = from;
    q->len = len;
    if (len > 0) memcpy(q->data, data, (size_t)len);
    pthread_mutex_lock(&l->lock);
    if (l->tail) l->tail->next = q; else l->head = q;
    l->tail = q;
    pthread_cond_signal(&l->queue_cond);
    pthread_mutex_unlock(&l->lock);
}

static void *reader_main(void *arg)
{
    link_t *l = arg;
    uint8_t *body = malloc(MAX_BODY);
    uint8_t kind;
    uint16_t to, from;
    int len;
    while (body && (len = read_frame(l->fd, &kind, &to, &from, body)) >= 0) {
        if (kind == K_RESPONSE && len >= FI_HEAD) {
            pthread_mutex_lock(&l->lock);
            if (l->waiting && !l->answered && body[0] == l->want_iface && body[2] == l->want_msg &&
                body[5] == l->want_handle) {
                l->resp_len = len > RESPONSE_CAPACITY ? RESPONSE_CAPACITY : len;
                memcpy(l->resp, body, (size_t)l->resp_len);
                l->answered = 1;
                pthread_cond_broadcast(&l->cond);
            }
            pthread_mutex_unlock(&l->lock);
        } else if (kind == K_EVENT && len >= FI_HEAD) {
            enqueue(l, K_EVENT, from, body, len);
        }
    }
    free(body);
    pthread_mutex_lock(&l->lock);
    l->connected = 0;
    pthread_cond_broadcast(&l->cond);
    pthread_mutex_unlock(&l->lock);
    if (!l->closing) enqueue(l, K_LINKDOWN, 0, NULL, 0);
    /* wakes the dispatcher when closing too */
    pthread_mutex_lock(&l->lock);
    pthread_cond_signal(&l->queue_cond);
    pthread_mutex_unlock(&l->lock);
    return NULL;
}

static void *dispatcher_main(void *arg)
{
    link_t *l = arg;
    for (;;) {
        pthread_mutex_lock(&l->lock);
        while (!l->head && !l->closing) pthread_cond_wait(&l->queue_cond, &l->lock);
        queued *q = l->head;
        if (!q) { pthread_mutex_unlock(&l->lock); break; }
        l->head = q->next;
        if (!l->head) l->tail = NULL;
        pthread_mutex_unlock(&l->lock);

        if (!l->closing) {
            if (q->kind == K_EVENT && l->on_event) {
                l->on_event(q->from, q->len, q->data);
            } else if (q->kind == K_LINKDOWN) {
                trace(l, "XnpClient stand-in: link to %s:%s is down", l->host, l->port);
                if (l->on_connect) l->on_connect(0);
            }
        }
        free(q);
    }
    return NULL;
}

/* ------------------------------------------------------------------ links */

int XnpCreateLinkTcp(const char *ipAddress, const char *ipPort, event_cb eventCallback,
                     connect_cb connectCallback, uint32_t *linkHandle, uint32_t pingTimeout)
{
    (void)pingTimeout;
    if (!ipAddress || !ipPort || !linkHandle) return XR_INVALID_POINTER;
    pthread_mutex_lock(&table_lock);
    int i;
    for (i = 0; i < MAX_LINKS && links[i].used; i++) {}
    if (i == MAX_LINKS) { pthread_mutex_unlock(&table_lock); return XR_ALLOCATION_ERROR; }
    link_t *l = &links[i];
    memset(l, 0, sizeof *l);
    l->used = 1;
    pthread_mutex_unlock(&table_lock);

    snprintf(l->host, sizeof l->host, "%s", ipAddress);
    snprintf(l->port, sizeof l->port, "%s", ipPort);
    l->on_event = eventCallback;
    l->on_connect = connectCallback;
    l->fd = -1;
    pthread_mutex_init(&l->send_lock, NULL);
    pthread_mutex_init(&l->lock, NULL);
    pthread_cond_init(&l->cond, NULL);
    pthread_cond_init(&l->queue_cond, NULL);
    *linkHandle = (uint32_t)(i + 1);
    return XR_OK;
}

static int connect_with_timeout(const char *host, const char *port, int timeout_ms)
{
    struct addrinfo hints, *res, *ai;
    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &res) != 0) return -1;
    int fd = -1;
    for (ai = res; ai && fd < 0; ai = ai->ai_next) {
        fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd < 0) continue;
        struct timeval tv = { timeout_ms / 1000, (timeout_ms % 1000) * 1000 };
        setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
        int rc = connect(fd, ai->ai_addr, ai->ai_addrlen);
        if (rc != 0 && errno == EINTR) {
            /* interrupted by a signal (Mono's GC), the connect goes on: wait for it and read its result */
            struct pollfd pfd = { fd, POLLOUT, 0 };
            int err = 0;
            socklen_t len = sizeof err;
            while ((rc = poll(&pfd, 1, timeout_ms)) < 0 && errno == EINTR) {}
            rc = rc == 1 && getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len) == 0 && err == 0 ? 0 : -1;
        }
        if (rc != 0) { close(fd); fd = -1; continue; }
        struct timeval none = { 0, 0 };
        setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &none, sizeof none);
        int one = 1;
        setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    }
    freeaddrinfo(res);
    return fd;
}

int XnpActivateLink(uint32_t linkHandle, uint32_t timeout, uint32_t *clientAddress)
{
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    if (!clientAddress) return XR_INVALID_POINTER;
    if (l->connected) { *clientAddress = l->client_address; return XR_OK; }

    l->fd = connect_with_timeout(l->host, l->port, (int)timeout);
    if (l->fd < 0) return XR_NOT_CONNECTED;

    /* handshake: HELLO, then WELCOME names our address */
    uint8_t *body = malloc(MAX_BODY);
    uint8_t kind = 0;
    uint16_t to = 0, from = 0;
    struct pollfd pfd = { l->fd, POLLIN, 0 };
    int ok = body && send_frame(l, K_HELLO, 0, NULL, 0) == 0, polled = -1;
    /* frames sent before the WELCOME (events the device broadcast meanwhile) are skipped; a signal
       (Mono suspends managed threads with one for its GC) interrupts poll: wait again */
    while (ok && kind != K_WELCOME) {
        while ((polled = poll(&pfd, 1, (int)timeout)) < 0 && errno == EINTR) {}
        ok = polled == 1 && read_frame(l->fd, &kind, &to, &from, body) >= 0;
    }
    ok = ok && to != 0;
    free(body);
    if (!ok) { close(l->fd); l->fd = -1; return XR_NOT_CONNECTED; }

    l->client_address = to;
    l->connected = 1;
    l->closing = 0;
    pthread_create(&l->reader, NULL, reader_main, l);
    pthread_create(&l->dispatcher, NULL, dispatcher_main, l);
    l->threads_running = 1;
    *clientAddress = to;
    trace(l, "XnpClient stand-in: link to %s:%s active, client address %u", l->host, l->port, to);
    if (l->on_connect) l->on_connect(to);
    return XR_OK;
}

int XnpDisconnectLink(uint32_t linkHandle)
{
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    trace(l, "XnpClient stand-in: disconnecting link to %s:%s", l->host, l->port);
    pthread_mutex_lock(&l->lock);
    l->closing = 1;
    pthread_cond_broadcast(&l->queue_cond);
    pthread_cond_broadcast(&l->cond);
    pthread_mutex_unlock(&l->lock);
    if (l->fd >= 0) shutdown(l->fd, SHUT_RDWR);
    if (l->threads_running) {
        pthread_join(l->reader, NULL);
        /* a handler on the dispatcher thread may be the one disconnecting */
        if (pthread_equal(pthread_self(), l->dispatcher)) pthread_detach(l->dispatcher);
        else pthread_join(l->dispatcher, NULL);
    }
    if (l->fd >= 0) close(l->fd);
    while (l->head) { queued *q = l->head; l->head = q->next; free(q); }
    pthread_mutex_lock(&table_lock);
    l->used = 0;
    pthread_mutex_unlock(&table_lock);
    return XR_OK;
}

int XnpConnectLinkEx(const char *ipAddress, const char *ipPort, uint32_t timeout, event_cb eventCallback,
                     connect_cb connectCallback, uint32_t *linkHandle, uint32_t *clientAddress,
                     uint32_t tcpPingTimeout)
{
    int rc = XnpCreateLinkTcp(ipAddress, ipPort, eventCallback, connectCallback, linkHandle, tcpPingTimeout);
    if (rc != XR_OK) return rc;
    rc = XnpActivateLink(*linkHandle, timeout, clientAddress);
    if (rc != XR_OK) { XnpDisconnectLink(*linkHandle); *linkHandle = 0; }
    return rc;
}

int XnpConnectLink(const char *ipAddress, const char *ipPort, uint32_t timeout, event_cb eventCallback,
                   connect_cb connectCallback, uint32_t *linkHandle, uint32_t *clientAddress)
{
    return XnpConnectLinkEx(ipAddress, ipPort, timeout, eventCallback, connectCallback, linkHandle,
                            clientAddress, 9000);
}

/* ------------------------------------------------------------------ connections */

int XnpSetupConnection(uint32_t linkHandle, uint32_t deviceAddress, event_cb eventCallback)
{
    (void)eventCallback; /* always NULL: events go to the link's callback */
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    if (deviceAddress == 0 || deviceAddress > 0xFFFF) return XR_WRONG_ADDRESS;
    if (!l->connected || send_frame(l, K_SETUP, (uint16_t)deviceAddress, NULL, 0) != 0) return XR_NOT_CONNECTED;
    trace(l, "XnpClient stand-in: connection to device %u set up", deviceAddress);
    return XR_OK;
}

int XnpDeleteConnection(uint32_t linkHandle, uint32_t deviceAddress)
{
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    if (deviceAddress == 0 || deviceAddress > 0xFFFF) return XR_WRONG_ADDRESS;
    if (!l->connected || send_frame(l, K_DELETE, (uint16_t)deviceAddress, NULL, 0) != 0) return XR_NOT_CONNECTED;
    trace(l, "XnpClient stand-in: connection to device %u deleted", deviceAddress);
    return XR_OK;
}

/* ------------------------------------------------------------------ traffic */

/* An FI response of status Timeout (4) with a GenericError{u8 code, TStringA text}. */
static int timeout_response(const uint8_t *request, uint8_t *resp)
{
    static const char text[] = "XnpClient stand-in: no response within the request timeout";
    uint32_t n = sizeof text - 1;
    memcpy(resp, request, FI_HEAD);
    resp[1] = 2;  /* response */
    resp[6] = 4;  /* RequestStatus.Timeout */
    resp[7] = 0;  /* data offset */
    resp[FI_HEAD] = 4;
    memcpy(resp + FI_HEAD + 1, &n, 4);
    memcpy(resp + FI_HEAD + 5, text, n);
    return (int)(FI_HEAD + 5 + n);
}

int XnpSendRequest(uint32_t linkHandle, uint32_t deviceAddress, int32_t requestLength, const uint8_t *requestBuffer,
                   int32_t *responseLength, uint8_t *responseBuffer, int32_t useXnpCounter)
{
    (void)useXnpCounter;
    link_t *l = get_link(linkHandle);
    if (responseLength) *responseLength = 0;
    if (!l) return XR_INVALID_LINK;
    if (!requestBuffer || !responseLength || !responseBuffer) return XR_INVALID_POINTER;
    if (requestLength < FI_HEAD || requestLength > MAX_BODY) return XR_INVALID_PARAMETER;
    if (deviceAddress == 0 || deviceAddress > 0xFFFF) return XR_WRONG_ADDRESS;
    if (!l->connected) return XR_NOT_CONNECTED;

    uint16_t timeout_s;
    memcpy(&timeout_s, requestBuffer + 3, 2);

    pthread_mutex_lock(&l->lock);
    l->want_iface = requestBuffer[0];
    l->want_msg = requestBuffer[2];
    l->want_handle = requestBuffer[5];
    l->resp = responseBuffer;
    l->resp_len = 0;
    l->answered = 0;
    l->waiting = 1;
    pthread_mutex_unlock(&l->lock);

    if (send_frame(l, K_REQUEST, (uint16_t)deviceAddress, requestBuffer, requestLength) != 0) {
        pthread_mutex_lock(&l->lock);
        l->waiting = 0;
        pthread_mutex_unlock(&l->lock);
        return XR_NOT_CONNECTED;
    }

    struct timespec deadline;
    clock_gettime(CLOCK_REALTIME, &deadline);
    deadline.tv_sec += timeout_s;
    int rc = XR_OK;
    pthread_mutex_lock(&l->lock);
    while (!l->answered && l->connected && !l->closing) {
        if (timeout_s == 0xFFFF) {
            pthread_cond_wait(&l->cond, &l->lock);
        } else if (pthread_cond_timedwait(&l->cond, &l->lock, &deadline) == ETIMEDOUT) {
            break;
        }
    }
    if (l->answered) {
        *responseLength = l->resp_len;
    } else if (l->connected && !l->closing) {
        *responseLength = timeout_response(requestBuffer, responseBuffer);
    } else {
        rc = XR_NOT_CONNECTED;
    }
    l->waiting = 0;
    l->resp = NULL;
    pthread_mutex_unlock(&l->lock);
    return rc;
}

int XnpSendEvent(uint32_t linkHandle, uint32_t deviceAddress, int32_t eventLength, const uint8_t *eventBuffer,
                 int32_t useXnpCounter)
{
    (void)useXnpCounter;
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    if (!eventBuffer) return XR_INVALID_POINTER;
    if (eventLength < FI_HEAD || eventLength > MAX_BODY) return XR_INVALID_PARAMETER;
    if (deviceAddress == 0 || deviceAddress > 0xFFFF) return XR_WRONG_ADDRESS;
    if (!l->connected || send_frame(l, K_CEVENT, (uint16_t)deviceAddress, eventBuffer, eventLength) != 0)
        return XR_NOT_CONNECTED;
    return XR_OK;
}

/* ------------------------------------------------------------------ callbacks and info */

int SetRawCallbacks(uint32_t linkHandle, void *rawReceiveCallback, void *rawSendCallback)
{
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    /* stored only: their out byte[] parameters cannot be handed back from C */
    l->raw_receive = rawReceiveCallback;
    l->raw_send = rawSendCallback;
    return XR_OK;
}

int SetClientTraceCallbacks(uint32_t linkHandle, trace_active_cb isTraceActiveCallback, trace_event_cb traceEventCallback)
{
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    l->trace_active = isTraceActiveCallback;
    l->trace_event = traceEventCallback;
    return XR_OK;
}

int XnpGetServerProtocolInfo(uint32_t linkHandle, char *protocolTag, int32_t *protocolTagSize, uint16_t *protocolVersion)
{
    static const char tag[] = "XnpStandIn";
    link_t *l = get_link(linkHandle);
    if (!l) return XR_INVALID_LINK;
    if (!protocolTagSize || !protocolVersion) return XR_INVALID_POINTER;
    int32_t n = (int32_t)(sizeof tag - 1);
    if (protocolTag && *protocolTagSize > n) memcpy(protocolTag, tag, (size_t)n + 1);
    *protocolTagSize = n;
    *protocolVersion = 1;
    return XR_OK;
}

/* ------------------------------------------------------------------ not available here */

int XnpConnectLinkCirronet(const uint16_t *comPortName, int8_t networkNumber, uint8_t lockoutKey, uint32_t timeout,
                           void *eventCallback, void *connectCallback, uint32_t *linkHandle, uint32_t *clientAddress,
                           uint32_t pingTimeout, int32_t carrierDetectMethod)
{
    (void)comPortName; (void)networkNumber; (void)lockoutKey; (void)timeout; (void)eventCallback;
    (void)connectCallback; (void)linkHandle; (void)clientAddress; (void)pingTimeout; (void)carrierDetectMethod;
    return XR_ERROR;
}

int XnpCreateLinkCirronet(const uint16_t *comPortName, int8_t networkNumber, uint8_t lockoutKey, void *eventCallback,
                          void *connectCallback, uint32_t *linkHandle, uint32_t pingTimeout, int32_t carrierDetectMethod)
{
    (void)comPortName; (void)networkNumber; (void)lockoutKey; (void)eventCallback; (void)connectCallback;
    (void)linkHandle; (void)pingTimeout; (void)carrierDetectMethod;
    return XR_ERROR;
}

int SwitchLinkToTcp(uint32_t linkHandle, const char *ipAddress, const char *ipPort, uint32_t connectTimeout,
                    uint32_t pingTimeout)
{
    (void)linkHandle; (void)ipAddress; (void)ipPort; (void)connectTimeout; (void)pingTimeout;
    return XR_ERROR;
}

int SwitchLinkToCirronet(uint32_t linkHandle, const uint16_t *comPortName, int8_t networkNumber, uint8_t lockoutKey,
                         uint32_t connectTimeout, uint32_t pingTimeout, int32_t carrierDetectMethod)
{
    (void)linkHandle; (void)comPortName; (void)networkNumber; (void)lockoutKey; (void)connectTimeout;
    (void)pingTimeout; (void)carrierDetectMethod;
    return XR_ERROR;
}
