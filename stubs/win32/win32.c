/*
 * Stand-in for the Windows API (user32.dll, kernel32.dll, gdi32.dll) under Mono.
 * Linux has no such libraries; this small C library answers the entries that the
 * program declares with [DllImport] (the chat forms' GetParent, FormBase's
 * AllocConsole/FreeConsole, Common.Win32API, Common.WinApiOperater and
 * LoadLoginingImage.Win32API). Each entry does nothing and returns a harmless
 * success value. The build compiles it with cc into libwin32.so and copies it as
 * libuser32.so and libkernel32.so; dllmap lines in BriviBex.exe.config point the
 * Windows names, gdi32.dll too, at libwin32.so.
 */
#include <stdint.h>

typedef void *HANDLE;
typedef int BOOL;

/* user32 */
HANDLE GetParent(HANDLE hwnd) { (void)hwnd; return 0; }
BOOL FlashWindow(HANDLE hwnd, BOOL invert) { (void)hwnd; (void)invert; return 0; }
BOOL FlashWindowEx(void *info) { (void)info; return 0; }
HANDLE GetActiveWindow(void) { return 0; }
HANDLE SetActiveWindow(HANDLE hwnd) { return hwnd; }
BOOL RegisterHotKey(HANDLE hwnd, int id, unsigned mods, unsigned key) { (void)hwnd; (void)id; (void)mods; (void)key; return 1; }
BOOL UnregisterHotKey(HANDLE hwnd, int id) { (void)hwnd; (void)id; return 1; }
HANDLE GetDesktopWindow(void) { return 0; }
HANDLE GetDC(HANDLE hwnd) { (void)hwnd; return (HANDLE)1; }
int ReleaseDC(HANDLE hwnd, HANDLE hdc) { (void)hwnd; (void)hdc; return 1; }
BOOL UpdateLayeredWindow(HANDLE hwnd, HANDLE dst, void *pdst, void *size, HANDLE src, void *psrc, int key, void *blend, int flags)
{ (void)hwnd; (void)dst; (void)pdst; (void)size; (void)src; (void)psrc; (void)key; (void)blend; (void)flags; return 1; }

/* kernel32 */
BOOL AllocConsole(void) { return 1; }
BOOL FreeConsole(void) { return 1; }
HANDLE GetCurrentProcess(void) { return (HANDLE)(intptr_t)-1; }
BOOL SetProcessWorkingSetSize(HANDLE process, intptr_t min, intptr_t max) { (void)process; (void)min; (void)max; return 1; }

/* gdi32 */
HANDLE CreateCompatibleDC(HANDLE hdc) { (void)hdc; return (HANDLE)1; }
HANDLE SelectObject(HANDLE hdc, HANDLE obj) { (void)hdc; (void)obj; return (HANDLE)1; }
BOOL DeleteObject(HANDLE obj) { (void)obj; return 1; }
HANDLE DeleteDC(HANDLE hdc) { (void)hdc; return (HANDLE)1; }
