/*
 * Stand-in for the Windows shell's app bar service (SHAppBarMessage in shell32.dll), which is not
 * on these machines. It keeps the registered app bars and the strips they reserve: ABM_NEW and
 * ABM_REMOVE register and release a window, ABM_QUERYPOS moves a strip on the right edge to the
 * left of the strips that other bars hold there, and ABM_SETPOS reserves it. The working area of
 * the screen is not changed. Mono loads it as libshell32.so for DllImport("shell32.dll").
 */
#include <stddef.h>
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

typedef struct {
    int32_t cbSize;
    void *hWnd;
    int32_t uCallbackMessage;
    int32_t uEdge;
    RECT rc;
    intptr_t lParam;
} APPBARDATA;

enum { ABM_NEW = 0, ABM_REMOVE = 1, ABM_QUERYPOS = 2, ABM_SETPOS = 3, ABE_RIGHT = 2 };
enum { MAX_BARS = 16 };

static struct { void *hWnd; int32_t edge; RECT rc; int reserved; } bars[MAX_BARS];

static int find(void *hWnd)
{
    for (int i = 0; i < MAX_BARS; i++)
        if (bars[i].hWnd == hWnd)
            return i;
    return -1;
}

intptr_t SHAppBarMessage(uint32_t message, APPBARDATA *data)
{
    int bar = find(data->hWnd);

    switch (message) {
    case ABM_NEW:
        if (bar >= 0 || (bar = find(NULL)) < 0)
            return 0;
        bars[bar].hWnd = data->hWnd;
        bars[bar].reserved = 0;
        return 1;
    case ABM_REMOVE:
        if (bar >= 0)
            bars[bar].hWnd = NULL;
        return 1;
    case ABM_QUERYPOS:
        if (bar < 0)
            return 0;
        if (data->uEdge == ABE_RIGHT) {
            int32_t width = data->rc.right - data->rc.left;
            for (int i = 0; i < MAX_BARS; i++)
                if (i != bar && bars[i].hWnd && bars[i].reserved && bars[i].edge == ABE_RIGHT &&
                    bars[i].rc.left < data->rc.right)
                    data->rc.right = bars[i].rc.left;
            data->rc.left = data->rc.right - width;
        }
        return 1;
    case ABM_SETPOS:
        if (bar < 0)
            return 0;
        bars[bar].edge = data->uEdge;
        bars[bar].rc = data->rc;
        bars[bar].reserved = 1;
        return 1;
    }
    return 0;
}
