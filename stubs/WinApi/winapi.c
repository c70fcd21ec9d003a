/* Stand-in for the Windows API entry points (user32.dll, kernel32.dll, shell32.dll) that DorveVio calls
 * through P/Invoke. Mono has no Windows windows, so the window calls act on nothing and report
 * that: no window is minimised, shown or brought to the front. Keys sent with keybd_event go, as on
 * Windows, into the input of the focused window: faked on the program's X display with XTest.
 * Built into libwinapi.so (with -lX11 -lXtst) by DorveVio.csproj and mapped with <dllmap> in E3DM.exe.config. */

#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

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

/* user32: the virtual-key codes the code sends, as X key symbols. */
static KeySym vk_keysym(unsigned char vk)
{
    switch (vk) {
    case 0x11: return XK_Control_L;     /* VK_CONTROL */
    case 0x6B: return XK_KP_Add;        /* VK_ADD */
    case 0x6D: return XK_KP_Subtract;   /* VK_SUBTRACT */
    case 0xA0: return XK_Shift_L;       /* VK_LSHIFT */
    default: return NoSymbol;
    }
}

/* Presses (or, with KEYEVENTF_KEYUP 0x0002, releases) the key on the display of DISPLAY; the scan code and
 * the extended-key flag mean nothing to X. Without a display or a mapped key nothing is sent, as the call
 * reports nothing on Windows either. */
void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned long extra)
{
    static Display *display;
    KeySym sym = vk_keysym(vk);
    KeyCode code;

    if (sym == NoSymbol || (display == NULL && (display = XOpenDisplay(NULL)) == NULL))
        return;
    code = XKeysymToKeycode(display, sym);
    if (code == 0)
        return;
    XTestFakeKeyEvent(display, code, (flags & 0x0002) ? False : True, CurrentTime);
    XFlush(display);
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
