/*
 * Stand-in for the game's item module, which sends each character's item list to the program.
 * Like the game side, it finds the program's hidden window by its class with FindWindowW and sends
 * the list as UTF-16 text in WM_COPYDATA, here through the user32 stand-in (user32.c).
 *
 * Usage: sendlist FILE [CLASS]. FILE is UTF-8 text; one newline at its end is not part of the list.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define WM_COPYDATA 0x004A

typedef struct {
    uintptr_t dwData;
    uint32_t cbData;
    void *lpData;
} COPYDATASTRUCT;

void *FindWindowW(const uint16_t *className, const uint16_t *windowName);
intptr_t SendMessageW(void *hwnd, uint32_t msg, uintptr_t wParam, intptr_t lParam);

/* Converts UTF-8 to UTF-16LE; returns the size in bytes, without the NUL that follows. */
static size_t to_utf16(char *in, size_t size, char **out)
{
    iconv_t cd = iconv_open("UTF-16LE", "UTF-8");
    size_t room = size * 2 + 2;
    char *p = *out = calloc(1, room);
    if (cd == (iconv_t)-1 || iconv(cd, &in, &size, &p, &room) == (size_t)-1) {
        perror("sendlist: iconv");
        exit(2);
    }
    iconv_close(cd);
    return (size_t)(p - *out);
}

int main(int argc, char **argv)
{
    const char *className = argc > 2 ? argv[2] : "7C9B7666-D79B-4220-AB6F-87C016E37B1C";
    static char buffer[1 << 20];
    char *text, *name;
    size_t size;
    FILE *file;
    COPYDATASTRUCT cds;
    void *hwnd;

    if (argc < 2) {
        fprintf(stderr, "usage: sendlist FILE [CLASS]\n");
        return 2;
    }
    if (!(file = fopen(argv[1], "rb"))) {
        perror(argv[1]);
        return 2;
    }
    size = fread(buffer, 1, sizeof buffer, file);
    fclose(file);
    if (size > 0 && buffer[size - 1] == '\n')
        size--;
    to_utf16((char *)className, strlen(className) + 1, &name);
    hwnd = FindWindowW((uint16_t *)name, NULL);
    if (!hwnd) {
        fprintf(stderr, "sendlist: no window of class %s\n", className);
        return 1;
    }
    cds.dwData = 0;
    cds.cbData = (uint32_t)to_utf16(buffer, size, &text);
    cds.lpData = text;
    SendMessageW(hwnd, WM_COPYDATA, 0, (intptr_t)&cds);
    return 0;
}
