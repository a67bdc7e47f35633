/* Replacement for the user32.dll functions that src/Form1.cs imports, on X11:
   a window handle is the id of a top-level window (a child of the root) on $DISPLAY. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

static Display *display;
static int (*previous_handler)(Display *, XErrorEvent *);

/* A window may go away while it is looked at: such errors only make the lookup fail. */
static int ignore_error(Display *d, XErrorEvent *e)
{
	return 0;
}

static Display *begin(void)
{
	if (!display)
		display = XOpenDisplay(NULL);
	if (display)
		previous_handler = XSetErrorHandler(ignore_error);
	return display;
}

static void end(void)
{
	XSync(display, False);
	XSetErrorHandler(previous_handler);
}

/* The program passes no class, and a null class matches any window. */
int FindWindowA(const char *lpClassName, const char *lpWindowName)
{
	Window root, parent, *children = NULL, found = 0;
	unsigned int count, i;
	char *name;
	if (!begin())
		return 0;
	if (XQueryTree(display, DefaultRootWindow(display), &root, &parent, &children, &count)) {
		for (i = 0; i < count && !found; i++) {
			if (XFetchName(display, children[i], &name)) {
				if (strcmp(name, lpWindowName) == 0)
					found = children[i];
				XFree(name);
			}
		}
		XFree(children);
	}
	end();
	return (int)found;
}

/* Stores the window's _NET_WM_PID; a process's main thread has its id, so that is returned too. */
int GetWindowThreadProcessId(int hwnd, int *lpdwProcessId)
{
	Atom type;
	int format, pid = 0;
	unsigned long count, after;
	unsigned char *data = NULL;
	if (begin()) {
		if (XGetWindowProperty(display, hwnd, XInternAtom(display, "_NET_WM_PID", False), 0, 1, False,
				XA_CARDINAL, &type, &format, &count, &after, &data) == Success && data) {
			if (count)
				pid = (int)*(unsigned long *)data;
			XFree(data);
		}
		end();
	}
	if (lpdwProcessId)
		*lpdwProcessId = pid;
	return pid;
}
