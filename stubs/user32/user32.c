/* Plain stand-in for the few Windows user32 functions the client imports (Mono has no
 * user32 here). Built as libuser32.dll.so beside the exe, where Mono looks for "user32.dll".
 * Window dragging and taskbar flashing do nothing; there is no active window to report. */

int ReleaseCapture(void) { return 1; }

int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }

void *GetActiveWindow(void) { return 0; }

int FlashWindowEx(void *info) { return 0; }
