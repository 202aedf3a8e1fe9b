/* Stand-in for Windows' user32.dll (Windows Live Messenger "now playing" window).
 * Build: gcc -shared -fPIC -o libuser32.so stubs/user32/user32.c
 * Mono maps DllImport("user32.dll") to libuser32.so.
 * FindWindowExA finds one fake "MsnMsgrUIManager" window (handle 1);
 * SendMessage(WM_COPYDATA) prints the sent UTF-16LE text to stderr as "WLM: <text>". */
#include <stdio.h>
#include <stdint.h>
#include <string.h>

#define WM_COPYDATA 0x4A
#define FAKE_HWND ((void *)1)

typedef struct {
    void *dwData;
    int cbData;
    void *lpData;
} COPYDATASTRUCT;

void *FindWindowExA(void *parent, void *after, const char *cls, const char *title)
{
    (void)parent; (void)title;
    if (after == NULL && cls != NULL && strcmp(cls, "MsnMsgrUIManager") == 0)
        return FAKE_HWND;
    return NULL;
}

static void put_utf8(uint32_t c)
{
    if (c < 0x80) {
        fputc((int)c, stderr);
    } else if (c < 0x800) {
        fputc(0xC0 | (c >> 6), stderr);
        fputc(0x80 | (c & 0x3F), stderr);
    } else if (c < 0x10000) {
        fputc(0xE0 | (c >> 12), stderr);
        fputc(0x80 | ((c >> 6) & 0x3F), stderr);
        fputc(0x80 | (c & 0x3F), stderr);
    } else {
        fputc(0xF0 | (c >> 18), stderr);
        fputc(0x80 | ((c >> 12) & 0x3F), stderr);
        fputc(0x80 | ((c >> 6) & 0x3F), stderr);
        fputc(0x80 | (c & 0x3F), stderr);
    }
}

intptr_t SendMessage(void *hwnd, unsigned int msg, intptr_t wparam, intptr_t lparam)
{
    (void)wparam;
    if (hwnd != FAKE_HWND || msg != WM_COPYDATA || lparam == 0)
        return 0;
    const COPYDATASTRUCT *cds = (const COPYDATASTRUCT *)lparam;
    const unsigned char *p = (const unsigned char *)cds->lpData;
    int n = cds->cbData / 2;
    fputs("WLM: ", stderr);
    for (int i = 0; p != NULL && i < n; i++) {
        uint32_t c = p[2 * i] | (p[2 * i + 1] << 8);
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) {
            uint32_t d = p[2 * i + 2] | (p[2 * i + 3] << 8);
            if (d >= 0xDC00 && d < 0xE000) {
                c = 0x10000 + ((c - 0xD800) << 10) + (d - 0xDC00);
                i++;
            }
        }
        if (c != 0)
            put_utf8(c);
    }
    fputc('\n', stderr);
    fflush(stderr);
    return 1;
}
