/* Plain stand-in for the game, which is not on this machine: a top-level X11 window with the title
   that Module1.FindGame looks for and its own _NET_WM_PID, and one page of memory at the address that
   Form1's Timer1 writes to. It prints that byte when it starts and each time it changes, and ends when
   killed. As the game does, it records its cache folder (the argument, or Cache/ beside it) as the value
   Cache of HKEY_CURRENT_USER\Software\2K Sports\NBA 2K11, in the file where Mono keeps that key. */
#define _GNU_SOURCE
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

#define ADDRESS 90503746UL
#define PAGE (ADDRESS & ~4095UL)
#define WATCHED ((volatile unsigned char *)ADDRESS)

/* Makes every folder of path, which ends in '/'. */
static void make_folders(char *path)
{
	char *p;
	for (p = strchr(path + 1, '/'); p; p = strchr(p + 1, '/')) {
		*p = '\0';
		mkdir(path, 0755);
		*p = '/';
	}
}

static void record_cache(const char *folder)
{
	char cache[PATH_MAX], key[PATH_MAX];
	const char *c;
	FILE *f;
	if (folder)
		snprintf(cache, sizeof cache, "%s%s", folder, folder[strlen(folder) - 1] == '/' ? "" : "/");
	else {
		ssize_t n = readlink("/proc/self/exe", cache, sizeof cache - 8);
		cache[n < 0 ? 0 : n] = '\0';
		strcat(dirname(cache), "/Cache/");
	}
	make_folders(cache);
	snprintf(key, sizeof key, "%s/.mono/registry/CurrentUser/software/2k sports/nba 2k11/", getenv("HOME"));
	make_folders(key);
	strcat(key, "values.xml");
	if (!(f = fopen(key, "w"))) {
		perror(key);
		exit(1);
	}
	fputs("<values><value name=\"Cache\" type=\"string\">", f);
	for (c = cache; *c; c++) {
		if (*c == '&')
			fputs("&amp;", f);
		else if (*c == '<')
			fputs("&lt;", f);
		else
			fputc(*c, f);
	}
	fputs("</value></values>\n", f);
	fclose(f);
}

int main(int argc, char **argv)
{
	Display *d = XOpenDisplay(NULL);
	Window w;
	unsigned long pid = getpid();
	int last;
	if (!d) {
		fputs("no X display\n", stderr);
		return 1;
	}
	if (mmap((void *)PAGE, 4096, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0) != (void *)PAGE) {
		perror("mmap");
		return 1;
	}
	record_cache(argc > 1 ? argv[1] : NULL);
	w = XCreateSimpleWindow(d, DefaultRootWindow(d), 0, 0, 320, 240, 0, 0, 0);
	XStoreName(d, w, "NBA 2K11");
	XChangeProperty(d, w, XInternAtom(d, "_NET_WM_PID", False), XA_CARDINAL, 32, PropModeReplace, (unsigned char *)&pid, 1);
	XMapWindow(d, w);
	XFlush(d);
	setvbuf(stdout, NULL, _IOLBF, 0);
	printf("%d\n", last = *WATCHED);
	for (;;) {
		while (XPending(d)) {
			XEvent e;
			XNextEvent(d, &e);
		}
		if (*WATCHED != last)
			printf("%d\n", last = *WATCHED);
		usleep(20000);
	}
}
