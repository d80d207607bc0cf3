/*
 * Stand-in for the meter's serial line (the meter is a device and is not rebuilt here).
 * Loaded into the program with LD_PRELOAD, it lets the modem-line ioctls (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC) succeed on a pseudo-terminal, which has no modem lines, so that Mono's
 * SerialPort.Open, which always sets DTR and RTS, can open the port of stubs/meter.py.
 * Every other call is passed on.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!next)
    {
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = next(fd, request, arg);
    if (result < 0 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && isatty(fd))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
