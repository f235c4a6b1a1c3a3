/*
 * Stand-in for Windows' user32.dll on X11: libuser32.so, which Mono's DllImport("user32.dll")
 * finds on LD_LIBRARY_PATH. It holds only the calls that PlatformUSER32 declares, working on X11
 * windows: an HWND is an X11 Window id, a class name is the WM_CLASS class, a window text is the
 * title (_NET_WM_NAME and WM_NAME), and RECT is Win32's (left, top, right, bottom in root
 * coordinates). Strings are UTF-16 as Mono marshals CharSet.Unicode.
 * Build: gcc -shared -fPIC -O2 -o libuser32.so user32.c -lX11
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t WCHAR;
typedef struct { int32_t left, top, right, bottom; } RECT;

static Display *display;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int failed;
static XErrorHandler previous;

/* Errors on this library's own connection (a window that is gone) make the call fail; those of
 * other connections, such as Mono's WinForms, go on to the handler that was there before. */
static int on_error(Display *d, XErrorEvent *e)
{
	if (d == display) {
		failed = 1;
		return 0;
	}
	return previous ? previous(d, e) : 0;
}

static Display *begin(void)
{
	pthread_mutex_lock(&lock);
	if (!display)
		display = XOpenDisplay(NULL);
	if (!display) {
		pthread_mutex_unlock(&lock);
		return NULL;
	}
	failed = 0;
	previous = XSetErrorHandler(on_error);
	return display;
}

static int end(int ok)
{
	XSync(display, False);
	XSetErrorHandler(previous);
	ok = ok && !failed;
	pthread_mutex_unlock(&lock);
	return ok;
}

static char *to_utf8(const WCHAR *s)
{
	size_t n = 0;
	while (s[n])
		n++;
	char *out = malloc(n * 3 + 1), *p = out;
	for (size_t i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) {
			*p++ = c;
		} else if (c < 0x800) {
			*p++ = 0xC0 | c >> 6;
			*p++ = 0x80 | (c & 0x3F);
		} else if (c < 0x10000) {
			*p++ = 0xE0 | c >> 12;
			*p++ = 0x80 | (c >> 6 & 0x3F);
			*p++ = 0x80 | (c & 0x3F);
		} else {
			*p++ = 0xF0 | c >> 18;
			*p++ = 0x80 | (c >> 12 & 0x3F);
			*p++ = 0x80 | (c >> 6 & 0x3F);
			*p++ = 0x80 | (c & 0x3F);
		}
	}
	*p = 0;
	return out;
}

/* Copies UTF-8 into a buffer of max UTF-16 units, NUL included; returns the units written. */
static int from_utf8(const char *s, WCHAR *out, int max)
{
	int n = 0;
	const unsigned char *p = (const unsigned char *)s;
	while (*p && n < max - 1) {
		uint32_t c = *p++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		c &= more == 3 ? 0x07 : more == 2 ? 0x0F : more == 1 ? 0x1F : 0x7F;
		while (more-- && (*p & 0xC0) == 0x80)
			c = c << 6 | (*p++ & 0x3F);
		if (c >= 0x10000) {
			if (n + 2 > max - 1)
				break;
			c -= 0x10000;
			out[n++] = 0xD800 + (c >> 10);
			c = 0xDC00 + (c & 0x3FF);
		}
		out[n++] = c;
	}
	out[n] = 0;
	return n;
}

/* The window's title in UTF-8, from _NET_WM_NAME or else WM_NAME; free() it. */
static char *title_of(Window w)
{
	Atom type;
	int format;
	unsigned long count, rest;
	unsigned char *data = NULL;
	Atom net_name = XInternAtom(display, "_NET_WM_NAME", False);
	Atom utf8 = XInternAtom(display, "UTF8_STRING", False);
	if (XGetWindowProperty(display, w, net_name, 0, 4096, False, utf8, &type, &format, &count,
			       &rest, &data) == Success && data && type == utf8) {
		char *s = strdup((char *)data);
		XFree(data);
		return s;
	}
	if (data)
		XFree(data);
	XTextProperty text;
	char **list = NULL;
	int n = 0;
	if (!XGetWMName(display, w, &text))
		return NULL;
	char *s = NULL;
	if (Xutf8TextPropertyToTextList(display, &text, &list, &n) >= Success && n > 0)
		s = strdup(list[0]);
	if (list)
		XFreeStringList(list);
	XFree(text.value);
	return s;
}

static int matches(Window w, const char *class_name, const char *title)
{
	if (class_name) {
		XClassHint hint = { 0 };
		if (!XGetClassHint(display, w, &hint))
			return 0;
		int same = strcmp(hint.res_class, class_name) == 0;
		XFree(hint.res_name);
		XFree(hint.res_class);
		if (!same)
			return 0;
	}
	if (title) {
		char *s = title_of(w);
		int same = s && strcmp(s, title) == 0;
		free(s);
		if (!same)
			return 0;
	}
	return 1;
}

/* Depth first from the top of the stacking order, as Win32 finds the topmost window. */
static Window search(Window w, const char *class_name, const char *title)
{
	Window root, parent, *children = NULL, found = 0;
	unsigned int n;
	if (!XQueryTree(display, w, &root, &parent, &children, &n))
		return 0;
	for (unsigned int i = n; i-- > 0 && !found;) {
		if (matches(children[i], class_name, title))
			found = children[i];
		else
			found = search(children[i], class_name, title);
	}
	if (children)
		XFree(children);
	return found;
}

void *FindWindowW(const WCHAR *class_name, const WCHAR *window_name)
{
	if (!begin())
		return NULL;
	char *c = class_name ? to_utf8(class_name) : NULL;
	char *t = window_name ? to_utf8(window_name) : NULL;
	Window w = search(DefaultRootWindow(display), c, t);
	free(c);
	free(t);
	return end(1) ? (void *)(uintptr_t)w : NULL;
}

int GetClassNameW(void *hwnd, WCHAR *buffer, int max)
{
	if (!begin())
		return 0;
	XClassHint hint = { 0 };
	int n = 0;
	if (max > 0 && XGetClassHint(display, (Window)(uintptr_t)hwnd, &hint)) {
		n = from_utf8(hint.res_class, buffer, max);
		XFree(hint.res_name);
		XFree(hint.res_class);
	}
	return end(1) ? n : 0;
}

/* Win32's window rectangle in screen coordinates; an unmapped window lies far off screen, as a
 * minimized one does on Windows. */
int GetWindowRect(void *hwnd, RECT *rect)
{
	if (!begin())
		return 0;
	Window w = (Window)(uintptr_t)hwnd, child;
	XWindowAttributes a;
	int x = 0, y = 0;
	int ok = XGetWindowAttributes(display, w, &a) &&
		 XTranslateCoordinates(display, w, a.root, 0, 0, &x, &y, &child);
	if (ok && a.map_state != IsViewable)
		x = y = -32000;
	if (ok) {
		rect->left = x;
		rect->top = y;
		rect->right = x + a.width;
		rect->bottom = y + a.height;
	}
	return end(ok);
}

int GetClientRect(void *hwnd, RECT *rect)
{
	if (!begin())
		return 0;
	XWindowAttributes a;
	int ok = XGetWindowAttributes(display, (Window)(uintptr_t)hwnd, &a);
	if (ok) {
		rect->left = rect->top = 0;
		rect->right = a.width;
		rect->bottom = a.height;
	}
	return end(ok);
}

int SetWindowTextW(void *hwnd, const WCHAR *text)
{
	if (!begin())
		return 0;
	Window w = (Window)(uintptr_t)hwnd;
	char *s = to_utf8(text ? text : (const WCHAR *)u"");
	XChangeProperty(display, w, XInternAtom(display, "_NET_WM_NAME", False),
			XInternAtom(display, "UTF8_STRING", False), 8, PropModeReplace,
			(unsigned char *)s, strlen(s));
	XTextProperty prop;
	if (Xutf8TextListToTextProperty(display, &s, 1, XStdICCTextStyle, &prop) >= Success) {
		XSetWMName(display, w, &prop);
		XFree(prop.value);
	}
	free(s);
	return end(1);
}

/* Delivers the message as a ClientMessage "USER32_MESSAGE" (msg, wParam, lParam) and leaves the
 * last one in the window's _USER32_MESSAGE property, where a run can read it (xprop). The X11
 * window sends no reply, so the result is 0. */
intptr_t SendMessageW(void *hwnd, uint32_t msg, uintptr_t wparam, intptr_t lparam)
{
	if (!begin())
		return 0;
	Window w = (Window)(uintptr_t)hwnd;
	Atom type = XInternAtom(display, "USER32_MESSAGE", False);
	XEvent e = { 0 };
	e.xclient.type = ClientMessage;
	e.xclient.window = w;
	e.xclient.message_type = type;
	e.xclient.format = 32;
	e.xclient.data.l[0] = msg;
	e.xclient.data.l[1] = (long)wparam;
	e.xclient.data.l[2] = (long)lparam;
	XSendEvent(display, w, False, NoEventMask, &e);
	long last[3] = { msg, (long)wparam, (long)lparam };
	XChangeProperty(display, w, XInternAtom(display, "_USER32_MESSAGE", False), XA_CARDINAL,
			32, PropModeReplace, (unsigned char *)last, 3);
	end(1);
	return 0;
}

/* X11 has no system-wide hotkey registration for a window: refuse, so the caller polls
 * GetAsyncKeyState instead. */
int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
	return 0;
}

static int keysyms_of(int vk, KeySym *ks)
{
	if ((vk >= 'A' && vk <= 'Z') || (vk >= '0' && vk <= '9')) {
		ks[0] = vk >= 'A' ? XK_a + (vk - 'A') : XK_0 + (vk - '0');
		return 1;
	}
	switch (vk) {
	case 0x10: ks[0] = XK_Shift_L; ks[1] = XK_Shift_R; return 2;
	case 0x11: ks[0] = XK_Control_L; ks[1] = XK_Control_R; return 2;
	case 0x12: ks[0] = XK_Alt_L; ks[1] = XK_Alt_R; return 2;
	case 0xA0: ks[0] = XK_Shift_L; return 1;
	case 0xA1: ks[0] = XK_Shift_R; return 1;
	case 0xA2: ks[0] = XK_Control_L; return 1;
	case 0xA3: ks[0] = XK_Control_R; return 1;
	case 0xA4: ks[0] = XK_Alt_L; return 1;
	case 0xA5: ks[0] = XK_Alt_R; return 1;
	}
	return 0;
}

/* Bit 15 set while the key is down, from the keyboard state of the X server. */
short GetAsyncKeyState(int vk)
{
	KeySym ks[2];
	int n = keysyms_of(vk, ks);
	if (!n || !begin())
		return 0;
	char keys[32];
	int down = 0;
	XQueryKeymap(display, keys);
	for (int i = 0; i < n; i++) {
		KeyCode code = XKeysymToKeycode(display, ks[i]);
		if (code && (keys[code / 8] & (1 << (code % 8))))
			down = 1;
	}
	end(1);
	return down ? (short)0x8000 : 0;
}

/* The plain names, which Mono looks up before the W-suffixed ones. */
void *FindWindow(const WCHAR *, const WCHAR *) __attribute__((alias("FindWindowW")));
int GetClassName(void *, WCHAR *, int) __attribute__((alias("GetClassNameW")));
int SetWindowText(void *, const WCHAR *) __attribute__((alias("SetWindowTextW")));
intptr_t SendMessage(void *, uint32_t, uintptr_t, intptr_t) __attribute__((alias("SendMessageW")));
