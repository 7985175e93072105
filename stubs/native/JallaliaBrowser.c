/* Stand-in for the embedded browser JallaliaBrowser.dll: no page engine (a renderer is not rebuilt). The browser of a parent
   window is a child X window filling it, which shows the address it was asked to load; the parent's handle is its X window,
   as under Mono. Addresses come as UTF-16 strings ending in a zero. */
#include <pthread.h>
#include <string.h>
#include <X11/Xlib.h>

#define MAX_BROWSERS 16
typedef struct { Window parent, view; char url[1024]; } BROWSER;
static BROWSER browsers[MAX_BROWSERS];
static int browser_count;
static Display *display;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static BROWSER *find(Window window)
{
    for (int i = 0; i < browser_count; i++)
        if (browsers[i].parent == window || browsers[i].view == window)
            return &browsers[i];
    return 0;
}

/* The address in lines of 90 characters (characters outside ASCII as '?'). */
static void draw(BROWSER *b)
{
    GC gc = DefaultGC(display, DefaultScreen(display));
    XClearWindow(display, b->view);
    XDrawString(display, b->view, gc, 10, 20, "JallaliaBrowser (stand-in, no page engine):", 43);
    for (int i = 0, n = strlen(b->url); i < n; i += 90)
        XDrawString(display, b->view, gc, 10, 40 + i / 90 * 16, b->url + i, n - i < 90 ? n - i : 90);
    XFlush(display);
}

static void *event_loop(void *unused)
{
    XEvent event;
    for (;;)
    {
        XNextEvent(display, &event);
        pthread_mutex_lock(&lock);
        BROWSER *b = find(event.xany.window);
        if (b != 0 && event.type == Expose && event.xexpose.count == 0)
            draw(b);
        else if (b != 0 && event.type == DestroyNotify)
            *b = browsers[--browser_count];
        pthread_mutex_unlock(&lock);
    }
    return 0;
}

static void set_url(BROWSER *b, const unsigned short *url)
{
    int i = 0;
    for (; url != 0 && url[i] != 0 && i < (int)sizeof(b->url) - 1; i++)
        b->url[i] = url[i] < 128 ? (char)url[i] : '?';
    b->url[i] = 0;
}

/* Opens the connection to the X server once; FALSE without a display. */
int BrowserInitialize(void *hInstance)
{
    pthread_t thread;
    pthread_mutex_lock(&lock);
    if (display == 0 && XInitThreads() && (display = XOpenDisplay(0)) != 0)
        pthread_create(&thread, 0, event_loop, 0);
    pthread_mutex_unlock(&lock);
    return display != 0;
}

int BrowserCreate(void *hWnd, const unsigned short *url)
{
    XWindowAttributes parent;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (display != 0 && browser_count < MAX_BROWSERS && find((Window)hWnd) == 0 && XGetWindowAttributes(display, (Window)hWnd, &parent))
    {
        BROWSER *b = &browsers[browser_count++];
        b->parent = (Window)hWnd;
        b->view = XCreateSimpleWindow(display, b->parent, 0, 0, parent.width, parent.height, 0,
            BlackPixel(display, DefaultScreen(display)), WhitePixel(display, DefaultScreen(display)));
        set_url(b, url);
        XSelectInput(display, b->view, ExposureMask | StructureNotifyMask);
        XMapWindow(display, b->view);
        XFlush(display);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int BrowserResize(void *hWnd)
{
    XWindowAttributes parent;
    pthread_mutex_lock(&lock);
    BROWSER *b = display != 0 ? find((Window)hWnd) : 0;
    if (b != 0 && XGetWindowAttributes(display, b->parent, &parent))
    {
        XResizeWindow(display, b->view, parent.width, parent.height);
        XFlush(display);
    }
    pthread_mutex_unlock(&lock);
    return b != 0;
}

void BrowserLoadUrl(void *hWnd, const unsigned short *url)
{
    pthread_mutex_lock(&lock);
    BROWSER *b = display != 0 ? find((Window)hWnd) : 0;
    if (b != 0)
    {
        set_url(b, url);
        XClearArea(display, b->view, 0, 0, 0, 0, True);
        XFlush(display);
    }
    pthread_mutex_unlock(&lock);
}

int BrowserShutdown(int terminate)
{
    return 1;
}
