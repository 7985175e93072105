/* Stand-in for the Windows user32.dll: GetLastInputInfo answered from the X server's idle time (MIT-SCREEN-SAVER);
   RegisterHotKey / UnregisterHotKey as a grab of the key on the X server (system-wide, as on Windows). */
#include <pthread.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/scrnsaver.h>

typedef struct { unsigned int cbSize; unsigned int dwTime; } LASTINPUTINFO;

/* Milliseconds since boot, the clock Mono's Environment.TickCount reads. */
static unsigned int tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (unsigned int)(ts.tv_sec * 1000ULL + ts.tv_nsec / 1000000);
}

/* Fills dwTime with the tick of the last keyboard or mouse input; FALSE without a display. */
int GetLastInputInfo(LASTINPUTINFO *plii)
{
    int event_base, error_base, ok = 0;
    Display *display;
    XScreenSaverInfo *info;
    if (plii == 0 || plii->cbSize != sizeof(LASTINPUTINFO) || (display = XOpenDisplay(0)) == 0)
        return 0;
    if (XScreenSaverQueryExtension(display, &event_base, &error_base) && (info = XScreenSaverAllocInfo()) != 0)
    {
        if (XScreenSaverQueryInfo(display, DefaultRootWindow(display), info))
        {
            plii->dwTime = tick_count() - (unsigned int)info->idle;
            ok = 1;
        }
        XFree(info);
    }
    XCloseDisplay(display);
    return ok;
}

/* Hot keys: each press of a registered key is posted to its window as WM_HOTKEY (wParam the id, lParam the modifiers and
   the virtual key), the way Mono's X11 driver posts messages to its windows (a ClientMessage of _SWF_PostMessageAtom).
   A key already taken (here or by another X client) is refused; the keys of a destroyed window are freed. */
#define WM_HOTKEY 0x0312
#define MAX_HOTKEYS 32
typedef struct { Window hwnd; int id; KeyCode code; unsigned int mods, fs, vk; } HOTKEY;
static HOTKEY hotkeys[MAX_HOTKEYS];
static int hotkey_count, grab_refused;
static Display *hk_display;
static pthread_mutex_t hk_lock = PTHREAD_MUTEX_INITIALIZER;
static const unsigned int lock_masks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static int refuse_grab(Display *display, XErrorEvent *error)
{
    grab_refused = 1;
    return 0;
}

/* Grabs (grab != 0) or releases the key with each state of Caps Lock and Num Lock; FALSE when another client holds it. */
static int grab_key(KeyCode code, unsigned int mods, int grab)
{
    int (*previous)(Display *, XErrorEvent *) = XSetErrorHandler(refuse_grab);
    grab_refused = 0;
    for (int i = 0; i < 4; i++)
    {
        if (grab)
            XGrabKey(hk_display, code, mods | lock_masks[i], DefaultRootWindow(hk_display), False, GrabModeAsync, GrabModeAsync);
        else
            XUngrabKey(hk_display, code, mods | lock_masks[i], DefaultRootWindow(hk_display));
    }
    XSync(hk_display, False);
    XSetErrorHandler(previous);
    return !grab_refused;
}

static void remove_hotkey(int i)
{
    HOTKEY key = hotkeys[i];
    hotkeys[i] = hotkeys[--hotkey_count];
    grab_key(key.code, key.mods, 0);
}

static void *hotkey_loop(void *unused)
{
    XEvent event;
    for (;;)
    {
        XNextEvent(hk_display, &event);
        pthread_mutex_lock(&hk_lock);
        for (int i = hotkey_count - 1; i >= 0; i--)
        {
            if (event.type == DestroyNotify && event.xdestroywindow.window == hotkeys[i].hwnd)
                remove_hotkey(i);
            else if (event.type == KeyPress && event.xkey.keycode == hotkeys[i].code
                     && (event.xkey.state & ~(LockMask | Mod2Mask)) == hotkeys[i].mods)
            {
                XEvent message = { 0 };
                message.xclient.type = ClientMessage;
                message.xclient.window = hotkeys[i].hwnd;
                message.xclient.format = 32;
                message.xclient.message_type = XInternAtom(hk_display, "_SWF_PostMessageAtom", False);
                message.xclient.data.l[0] = hotkeys[i].hwnd;
                message.xclient.data.l[1] = WM_HOTKEY;
                message.xclient.data.l[2] = hotkeys[i].id;
                message.xclient.data.l[3] = hotkeys[i].fs | hotkeys[i].vk << 16;
                XSendEvent(hk_display, hotkeys[i].hwnd, False, NoEventMask, &message);
                XFlush(hk_display);
            }
        }
        pthread_mutex_unlock(&hk_lock);
    }
    return 0;
}

/* The X key symbol of a Windows virtual key: letters, digits and space are the same; F1-F24 and a few control keys map. */
static KeySym key_symbol(unsigned int vk)
{
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + (vk - 0x70);
    if (vk == 0x08 || vk == 0x09 || vk == 0x0D || vk == 0x1B)
        return 0xFF00 | vk;
    return vk;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    pthread_t thread;
    int ok = 0;
    pthread_mutex_lock(&hk_lock);
    if (hk_display == 0 && XInitThreads() && (hk_display = XOpenDisplay(0)) != 0)
        pthread_create(&thread, 0, hotkey_loop, 0);
    if (hk_display != 0 && hotkey_count < MAX_HOTKEYS)
    {
        HOTKEY key = { (Window)hWnd, id, XKeysymToKeycode(hk_display, key_symbol(vk)), 0, fsModifiers & 0xF, vk };
        key.mods = (fsModifiers & 1 ? Mod1Mask : 0) | (fsModifiers & 2 ? ControlMask : 0) | (fsModifiers & 4 ? ShiftMask : 0) | (fsModifiers & 8 ? Mod4Mask : 0);
        ok = key.code != 0;
        for (int i = 0; i < hotkey_count; i++)
            if ((hotkeys[i].hwnd == key.hwnd && hotkeys[i].id == id) || (hotkeys[i].code == key.code && hotkeys[i].mods == key.mods))
                ok = 0;
        if (ok && (ok = grab_key(key.code, key.mods, 1)))
        {
            hotkeys[hotkey_count++] = key;
            XSelectInput(hk_display, key.hwnd, StructureNotifyMask);
            XFlush(hk_display);
        }
    }
    pthread_mutex_unlock(&hk_lock);
    return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int ok = 0;
    pthread_mutex_lock(&hk_lock);
    for (int i = 0; i < hotkey_count && !ok; i++)
        if (hotkeys[i].hwnd == (Window)hWnd && hotkeys[i].id == id)
        {
            remove_hotkey(i);
            ok = 1;
        }
    pthread_mutex_unlock(&hk_lock);
    return ok;
}
