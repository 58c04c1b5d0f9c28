/* Stand-in for a real RS-232 port's modem-control lines (USB serial adapter).
 *
 * LD_PRELOAD shim so that Mono's System.IO.Ports.SerialPort can open a
 * pseudo-terminal (e.g. a socat pty pair linked as /dev/ttyUSB0, /dev/ttyUSB1).
 * A pty has no modem-control lines, so the kernel answers those ioctls with
 * ENOTTY (or EINVAL) and SerialPort.Open throws "Inappropriate ioctl for device".
 * For those requests only, a failed call is turned into success; TIOCMGET
 * reports DSR, CTS and CD asserted. Every other call passes through unchanged.
 *
 * Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 * Use:   LD_PRELOAD=$PWD/libptyserial.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

static int is_modem_request(unsigned long req)
{
    switch (req) {
    case TIOCMGET: case TIOCMSET: case TIOCMBIS: case TIOCMBIC:
    case TIOCGICOUNT: case TIOCSBRK: case TIOCCBRK:
        return 1;
    }
    return 0;
}

int ioctl(int fd, unsigned long req, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }

    rc = real_ioctl(fd, req, arg);
    if (rc != -1 || !is_modem_request(req))
        return rc;
    saved = errno;
    if (saved != ENOTTY && saved != EINVAL)
        return rc;

    if (req == TIOCMGET && arg)
        *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
    else if (req == TIOCGICOUNT && arg)
        memset(arg, 0, sizeof(struct serial_icounter_struct));
    errno = 0;
    return 0;
}
