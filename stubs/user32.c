/* Stand-in for Windows' user32.dll: one window; nothing is drawn. */
#include <stdio.h>
static unsigned windowLongs[64];
static int classLongs[64];
void *GetWindow(void) { return windowLongs; }
int SetLayeredWindowAttributes(void *hwnd, unsigned crKey, unsigned char bAlpha, unsigned dwFlags) {
    if (!(windowLongs[-20 & 63] & 0x00080000)) return 0;
    printf("colour key %06x, opacity %u, flags %u\n", crKey, bAlpha, dwFlags);
    return 1;
}
int SetClassLong(void *hwnd, int nIndex, int dwNewLong) {
    int previous = classLongs[nIndex & 63];
    classLongs[nIndex & 63] = dwNewLong;
    return previous;
}
int GetClassLong(void *hwnd, int nIndex) { return classLongs[nIndex & 63]; }
unsigned SetWindowLong(void *hwnd, int nIndex, unsigned dwNewLong) {
    unsigned previous = windowLongs[nIndex & 63];
    windowLongs[nIndex & 63] = dwNewLong;
    return previous;
}
unsigned GetWindowLong(void *hwnd, int nIndex) { return windowLongs[nIndex & 63]; }
