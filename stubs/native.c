/*
 * Stand-in for Windows' dwmapi.dll and user32.dll, which don't exist under Mono: the functions
 * that NativeMethods imports from them, doing nothing and returning what Windows returns on
 * success. Built into libdwmapi.so and libuser32.so beside Program.exe.
 */
#include <stdint.h>

int32_t DwmSetWindowAttribute(void *window, int32_t attribute, const void *value, int32_t size)
{
	return 0;
}

void *SetCursor(void *cursor)
{
	return 0;
}

void *LoadCursorW(void *instance, void *cursorName)
{
	return cursorName;
}

uint32_t RegisterWindowMessageW(const void *name)
{
	return 0xC0DE;
}

int32_t PostMessageW(void *window, uint32_t message, void *wParam, void *lParam)
{
	return 1;
}

void *SetParent(void *child, void *newParent)
{
	return 0;
}
