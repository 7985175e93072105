/* Stand-in for the Windows user32.dll: GetLastInputInfo answered from the X server's idle time (MIT-SCREEN-SAVER). */
#include <time.h>
#include <X11/Xlib.h>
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
