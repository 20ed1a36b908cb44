/* Stand-in for a serial port's modem lines on a pseudo-terminal (LD_PRELOAD shim).
 * Mono's SerialPort sets and reads the modem lines (DTR/RTS: ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) of every port
 * it opens; a pseudo-terminal has none and refuses them ("Inappropriate ioctl for device"), so a port served by a
 * stand-in (stubs/Can/PlacaCan.cs) could not be opened. Preloaded into the test runs by build-and-test.sh: these four
 * requests, refused with ENOTTY, are answered as done (no line set); every other call goes to the real ioctl as is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg) *(int *)arg = 0;
        return 0;
    }
    return r;
}
