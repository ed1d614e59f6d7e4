/* Stand-in for the modem lines of a real USB-UART adapter, so that Mono's SerialPort can open the
 * pseudo-terminal of stubs/scron_device.py. Loaded with LD_PRELOAD; every ioctl goes to the real
 * one, and only TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pseudo-terminal refuses with
 * ENOTTY, report success instead (TIOCMGET: no lines set).
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                       request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
