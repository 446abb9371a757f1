/* Plain stand-in for a serial driver's modem lines and custom-speed settings: an LD_PRELOAD library that lets TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (and TIOCGSERIAL/TIOCSSERIAL) succeed on a pty (ENOTTY), so Mono's SerialPort opens it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <linux/serial.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *) = 0;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            /* a pty has no modem lines: report DSR, CTS and carrier as present */
            if (arg)
                *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
            return 0;
        case TIOCGSERIAL:
            /* speeds outside the termios table (56000, 14400) go through these */
            if (arg)
                memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCSSERIAL:
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return rc;
}
