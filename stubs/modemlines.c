/*
 * Stand-in for a serial cable's modem lines, for the tests on Linux only; not part of the program.
 * Loaded with LD_PRELOAD, its ioctl passes every call on to the C library. Where the device
 * answers ENOTTY to TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC (a pseudo-terminal has no DTR/RTS),
 * it answers success instead, TIOCMGET with no lines set, so that Mono's SerialPort.Open works
 * on the pty that socat makes.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!next_ioctl)
        next_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = next_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
