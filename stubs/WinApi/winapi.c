/* Stand-in for the Windows API entry points (user32.dll, kernel32.dll, shell32.dll) that DorveVio calls
 * through P/Invoke. Mono has no Windows windows, so the window calls act on nothing and report
 * that: no window is minimised, shown or brought to the front, and no key is sent.
 * Built into libwinapi.so by DorveVio.csproj and mapped with <dllmap> in DorveVio.exe.config. */

static unsigned int error_mode;

/* kernel32: keeps the process error mode and returns the one before. */
unsigned int SetErrorMode(unsigned int mode)
{
    unsigned int old = error_mode;
    error_mode = mode;
    return old;
}

/* user32: this machine is no tablet PC and reports no other metric either. */
int GetSystemMetrics(int index)
{
    return 0;
}

int SetForegroundWindow(void *hwnd)
{
    return 0;
}

int ShowWindowAsync(void *hwnd, int cmd)
{
    return 0;
}

int ShowWindow(void *hwnd, int cmd)
{
    return 0;
}

int IsIconic(void *hwnd)
{
    return 0;
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned long extra)
{
}

/* user32: lets a message through an elevated window's filter; nothing filters messages here. */
int ChangeWindowMessageFilterEx(void *hwnd, unsigned int msg, unsigned int action, void *change_info)
{
    return 1;
}

/* shell32: Explorer file drops; there is no Explorer here, so no window ever receives one. */
void DragAcceptFiles(void *hwnd, int accept)
{
}
