/*
 * Stand-in for Windows' user32 window messages, which Mono on Linux lacks. Mono loads this
 * libuser32.so for [DllImport("user32.dll")] when this folder is on LD_LIBRARY_PATH.
 *
 * Only the calls the program and the game side make: RegisterClassW, CreateWindowExW,
 * DefWindowProcW, FindWindowW and SendMessageW with WM_COPYDATA. A window is a Unix socket (in
 * the abstract namespace) named after its class; FindWindowW finds a class whose socket listens,
 * and SendMessageW sends dwData and the cbData bytes to it and waits for the answer.
 *
 * Real user32 runs the window procedure in the creating thread's message loop; this one runs it
 * on a thread of its own, one message at a time. Strings are UTF-16 as Mono marshals them, and
 * struct layouts are those of 64-bit Windows.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

#define WM_COPYDATA 0x004A

typedef intptr_t (*WNDPROC)(void *hwnd, uint32_t msg, uintptr_t wparam, intptr_t lparam);

typedef struct {
    uint32_t style;
    WNDPROC lpfnWndProc;
    int32_t cbClsExtra, cbWndExtra;
    void *hInstance, *hIcon, *hCursor, *hbrBackground;
    const uint16_t *lpszMenuName, *lpszClassName;
} WNDCLASSW;

typedef struct {
    uintptr_t dwData;
    uint32_t cbData;
    void *lpData;
} COPYDATASTRUCT;

/* What crosses the socket ahead of the cbData bytes. */
typedef struct {
    uintptr_t wParam, dwData;
    uint32_t cbData;
} Header;

typedef struct Class {
    uint16_t *name;
    WNDPROC proc;
    struct Class *next;
} Class;

/* A window, or on the sending side what FindWindowW found (proc is NULL there). */
typedef struct {
    struct sockaddr_un address;
    socklen_t length;
    WNDPROC proc;
    int server;
} Window;

static Class *classes;

static size_t length16(const uint16_t *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

static int equal16(const uint16_t *a, const uint16_t *b)
{
    while (*a && *a == *b)
        a++, b++;
    return *a == *b;
}

/* A socket named after the class: ASCII characters as they are, others in hex. */
static int open_socket(Window *w, const uint16_t *className)
{
    char *p = w->address.sun_path + 1, *end = w->address.sun_path + sizeof w->address.sun_path - 5;
    memset(&w->address, 0, sizeof w->address);
    w->address.sun_family = AF_UNIX;
    p += sprintf(p, "user32-");
    for (; *className && p < end; className++)
        p += *className < 0x80 ? (*p = (char)*className, 1) : sprintf(p, "%04x", *className);
    w->length = (socklen_t)(p - (char *)&w->address);
    return socket(AF_UNIX, SOCK_STREAM, 0);
}

static int transfer(int fd, void *buffer, size_t size, int sending)
{
    for (char *p = buffer; size > 0;) {
        ssize_t n = sending ? write(fd, p, size) : read(fd, p, size);
        if (n <= 0)
            return -1;
        p += n;
        size -= (size_t)n;
    }
    return 0;
}

static void *message_loop(void *arg)
{
    Window *w = arg;
    for (;;) {
        int fd = accept(w->server, NULL, NULL);
        Header h;
        if (fd < 0)
            continue;
        /* FindWindowW's probe connects and closes without a message. */
        if (transfer(fd, &h, sizeof h, 0) == 0) {
            COPYDATASTRUCT cds = { h.dwData, h.cbData, malloc(h.cbData + 1) };
            if (transfer(fd, cds.lpData, h.cbData, 0) == 0) {
                intptr_t result = w->proc(w, WM_COPYDATA, h.wParam, (intptr_t)&cds);
                transfer(fd, &result, sizeof result, 1);
            }
            free(cds.lpData);
        }
        close(fd);
    }
    return NULL;
}

uint16_t RegisterClassW(const WNDCLASSW *wndClass)
{
    static uint16_t atoms = 0xC000;
    Class *c = malloc(sizeof *c);
    size_t size = (length16(wndClass->lpszClassName) + 1) * sizeof(uint16_t);
    /* Mono frees its copy of the name when the call returns. */
    c->name = memcpy(malloc(size), wndClass->lpszClassName, size);
    c->proc = wndClass->lpfnWndProc;
    c->next = classes;
    classes = c;
    return atoms++;
}

void *CreateWindowExW(uint32_t exStyle, const uint16_t *className, const uint16_t *windowName,
                      uint32_t style, int x, int y, int width, int height,
                      void *parent, void *menu, void *instance, void *param)
{
    Class *c = classes;
    Window *w;
    pthread_t thread;
    while (c && !equal16(c->name, className))
        c = c->next;
    if (!c)
        return NULL;
    w = calloc(1, sizeof *w);
    w->proc = c->proc;
    w->server = open_socket(w, className);
    /* bind fails when a window of this class already listens. */
    if (bind(w->server, (struct sockaddr *)&w->address, w->length) != 0 || listen(w->server, 8) != 0) {
        close(w->server);
        free(w);
        return NULL;
    }
    pthread_create(&thread, NULL, message_loop, w);
    pthread_detach(thread);
    return w;
}

intptr_t DefWindowProcW(void *hwnd, uint32_t msg, uintptr_t wParam, intptr_t lParam)
{
    return 0;
}

void *FindWindowW(const uint16_t *className, const uint16_t *windowName)
{
    Window *w = calloc(1, sizeof *w);
    int fd = open_socket(w, className);
    int found = connect(fd, (struct sockaddr *)&w->address, w->length) == 0;
    close(fd);
    if (!found) {
        free(w);
        return NULL;
    }
    return w;
}

intptr_t SendMessageW(void *hwnd, uint32_t msg, uintptr_t wParam, intptr_t lParam)
{
    Window *w = hwnd;
    const COPYDATASTRUCT *cds = (const COPYDATASTRUCT *)lParam;
    Header h = { wParam, 0, 0 };
    intptr_t result = 0;
    int fd;
    if (msg != WM_COPYDATA)
        return 0;
    h.dwData = cds->dwData;
    h.cbData = cds->cbData;
    fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (connect(fd, (struct sockaddr *)&w->address, w->length) == 0 &&
        transfer(fd, &h, sizeof h, 1) == 0 && transfer(fd, cds->lpData, cds->cbData, 1) == 0)
        transfer(fd, &result, sizeof result, 0);
    close(fd);
    return result;
}
