/*
 * Stand-in for Windows' user32.dll, the host's window manager, which Linux lacks.
 * UIDesign.border_header_MouseDown calls ReleaseCapture and SendMessage to hand the window to the host's
 * move loop. This stand-in only reports each call on stderr and moves nothing: the move is the host's.
 * The build makes it into libuser32.so beside GUIFramework.exe, where Mono finds it for "user32.dll".
 */
#include <stdint.h>
#include <stdio.h>

int ReleaseCapture(void)
{
    fprintf(stderr, "user32 stand-in: ReleaseCapture()\n");
    return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    fprintf(stderr, "user32 stand-in: SendMessage(%#jx, 0x%X, %d, %d)\n", (uintmax_t)(uintptr_t)hWnd, Msg, wParam, lParam);
    return 0;
}
