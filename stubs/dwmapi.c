/* Stand-in for Windows' dwmapi.dll (Desktop Window Manager), which Mono on Linux lacks.
   Built into libdwmapi.so beside the executable; there are no title bar colours to set, so it
   only answers success (S_OK). */
int DwmSetWindowAttribute(void *hwnd, int attribute, const void *value, int size)
{
    (void)hwnd; (void)attribute; (void)value; (void)size;
    return 0;
}
