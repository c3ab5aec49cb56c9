/* A plain stand-in for Windows' user32.dll and dwmapi.dll: a window is a handle that these calls
   have been given, and nothing is drawn. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define WM_SETTEXT 0x000C
#define WM_COPYDATA 0x004A
#define WM_NCLBUTTONDOWN 0x00A1

typedef struct { intptr_t dwData; int cbData; void *lpData; } COPYDATASTRUCT;
typedef struct { int left, right, top, bottom; } MARGINS;

/* longs holds the values at the indexes -1 to -31 of Get/SetWindowLong. */
static struct { intptr_t handle; char title[256]; int longs[32]; } windows[64];
static int count;
static intptr_t foreground;

/* The number of that handle's window, made anew when add is set; else -1. */
static int find (intptr_t handle, int add) {
	for (int i = 0; i < count; i++)
		if (windows[i].handle == handle)
			return i;
	if (!add || count == 64)
		return -1;
	windows[count].handle = handle;
	return count++;
}

intptr_t SendMessageA (intptr_t hwnd, int msg, intptr_t wParam, intptr_t lParam) {
	int w = find (hwnd, msg != WM_COPYDATA);
	if (w < 0)
		return 0;
	if (msg == WM_SETTEXT)
		snprintf (windows[w].title, sizeof windows[w].title, "%s", (const char *) lParam);
	if (msg == WM_NCLBUTTONDOWN)
		foreground = hwnd;
	return msg == WM_COPYDATA ? ((COPYDATASTRUCT *) lParam)->cbData : msg == WM_SETTEXT;
}

intptr_t FindWindowExA (intptr_t parent, intptr_t after, const char *className, const char *title) {
	int i = 0;
	if (after)
		while (i < count && windows[i++].handle != after);
	for (; i < count; i++)
		if (!title || !strcmp (windows[i].title, title))
			return windows[i].handle;
	return 0;
}

intptr_t GetForegroundWindow (void) {
	return foreground;
}

int ReleaseCapture (void) {
	return 1;
}

int GetWindowLong (intptr_t hwnd, int index) {
	int w = find (hwnd, 0);
	return w < 0 || index >= 0 || index < -31 ? 0 : windows[w].longs[-index];
}

int SetWindowLong (intptr_t hwnd, int index, int value) {
	int w = find (hwnd, 1), old = GetWindowLong (hwnd, index);
	if (w >= 0 && index < 0 && index >= -31)
		windows[w].longs[-index] = value;
	return old;
}

int DwmIsCompositionEnabled (int *enabled) {
	*enabled = 1;
	return 0;
}

/* Stands for the glass drawn on screen. */
int DwmExtendFrameIntoClientArea (intptr_t hwnd, const MARGINS *margins) {
	printf ("glass on window %ld: left %d, right %d, top %d, bottom %d\n", (long) hwnd,
		margins->left, margins->right, margins->top, margins->bottom);
	fflush (stdout);
	return 0;
}
