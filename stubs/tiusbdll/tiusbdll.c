/*
 * Stands in for tiusbdll.dll, the USB bulk-transfer library through which the program talks to
 * the VCU (src/Bussiness_Layer/clsCommuination.cs). Here the "USB link" is a TCP connection to the
 * VCU stand-in (stubs/VcuStandIn) at the setting VCU_ADDRESS ("host:port", default
 * 127.0.0.1:5151). A handle is the socket descriptor plus one, so 0 means "no device".
 * Built beside the program as libtiusbdll.so; Mono maps DllImport("tiusbdll.dll") to it.
 *   gcc -shared -fPIC -O2 -o libtiusbdll.so tiusbdll.c
 */
#include <errno.h>
#include <netdb.h>
#include <poll.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <unistd.h>

#define ERROR_TIMEOUT 1460      /* Windows ERROR_TIMEOUT */
#define ERROR_DEVICE_GONE 1167  /* Windows ERROR_DEVICE_NOT_CONNECTED */

/* The program keeps a single handle and opens a new one on every reconnect without closing the
   old one; the stand-in serves one connection at a time, so a new open closes the previous one. */
static int current_fd = -1;

/* Connects to VCU_ADDRESS; the descriptor, or -1 when nothing listens there. */
static int connect_vcu(void)
{
    const char *env = getenv("VCU_ADDRESS");
    char address[256];
    strncpy(address, env && *env ? env : "127.0.0.1:5151", sizeof address - 1);
    address[sizeof address - 1] = 0;
    char *colon = strrchr(address, ':');
    if (!colon)
        return -1;
    *colon = 0;

    struct addrinfo hints = {0}, *res;
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(address, colon + 1, &hints, &res) != 0)
        return -1;
    int fd = -1;
    for (struct addrinfo *ai = res; ai; ai = ai->ai_next) {
        fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd < 0)
            continue;
        if (connect(fd, ai->ai_addr, ai->ai_addrlen) == 0)
            break;
        close(fd);
        fd = -1;
    }
    freeaddrinfo(res);
    if (fd >= 0) {
        int one = 1;
        setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    }
    return fd;
}

/* C# "ref bool" arrives as a pointer to a 4-byte BOOL. */
intptr_t InitializeDevice(uint16_t vid, uint16_t pid, void *guid, int32_t *driverInstalled)
{
    (void)vid; (void)pid; (void)guid;
    if (current_fd >= 0) {
        close(current_fd);
        current_fd = -1;
    }
    current_fd = connect_vcu();
    if (driverInstalled)
        *driverInstalled = current_fd >= 0;
    return current_fd >= 0 ? current_fd + 1 : 0;
}

/* True when the VCU has closed its end: a write to a device that has gone away fails, as with an
   unplugged device, instead of vanishing into a socket whose reply can never come. */
static int vcu_gone(int fd)
{
    uint8_t b;
    ssize_t n = recv(fd, &b, 1, MSG_PEEK | MSG_DONTWAIT);
    return n == 0 || (n < 0 && errno != EAGAIN && errno != EWOULDBLOCK && errno != EINTR);
}

int32_t WriteUSBPacket(intptr_t handle, const uint8_t *buffer, uint32_t size, uint32_t *written)
{
    uint32_t done = 0;
    if (handle > 0 && vcu_gone((int)handle - 1))
        handle = 0;
    while (handle > 0 && done < size) {
        ssize_t n = send((int)handle - 1, buffer + done, size - done, MSG_NOSIGNAL);
        if (n <= 0)
            break;
        done += (uint32_t)n;
    }
    if (written)
        *written = done;
    return handle > 0 && done == size;
}

/* Reads exactly count bytes; 0 on success, else an error code. A timeout of 0xFFFFFFFF waits for
   ever, as the program asks. */
static uint32_t read_exact(int fd, uint8_t *buffer, uint32_t count, uint32_t timeoutMs)
{
    uint32_t done = 0;
    while (done < count) {
        struct pollfd p = { fd, POLLIN, 0 };
        int ready = poll(&p, 1, timeoutMs == 0xFFFFFFFFu ? -1 : (int)timeoutMs);
        if (ready < 0 && errno == EINTR)
            continue;
        if (ready == 0)
            return ERROR_TIMEOUT;
        ssize_t n = ready > 0 ? recv(fd, buffer + done, count - done, 0) : -1;
        if (n < 0 && errno == EINTR)
            continue;
        if (n <= 0)
            return ERROR_DEVICE_GONE;
        done += (uint32_t)n;
    }
    return 0;
}

/* Reads one whole frame: STX, the two addresses and LEN, then LEN + 2 more bytes (type and
   payload, checksum, ETX). On failure *read is 0. */
uint32_t ReadUSBPacket(intptr_t handle, uint8_t *buffer, uint32_t size, uint32_t *read, uint32_t timeoutMs, void *hBreak)
{
    (void)hBreak;
    uint8_t frame[4 + 255 + 2];
    if (read)
        *read = 0;
    if (handle <= 0)
        return ERROR_DEVICE_GONE;
    int fd = (int)handle - 1;
    uint32_t rc = read_exact(fd, frame, 4, timeoutMs);
    if (rc == 0)
        rc = read_exact(fd, frame + 4, frame[3] + 2u, timeoutMs);
    if (rc != 0)
        return rc;
    uint32_t total = 4 + frame[3] + 2u;
    if (total > size)
        total = size;
    memcpy(buffer, frame, total);
    if (read)
        *read = total;
    return 0;
}

int32_t TerminateDevice(intptr_t handle)
{
    if (handle <= 0)
        return 0;
    if ((int)handle - 1 == current_fd)
        current_fd = -1;
    return close((int)handle - 1) == 0;
}
