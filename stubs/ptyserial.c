/* Stand-in for the serial cable's modem lines: an LD_PRELOAD library that lets Mono's SerialPort
 * open a pseudo-terminal. Where the kernel answers ENOTTY to TIOCMGET, TIOCMSET, TIOCMBIS or
 * TIOCMBIC (a pty has no modem lines), it reports success; TIOCMGET reports DTR, RTS, CTS, DSR
 * and CD set. Every other call goes to the real ioctl.
 * It also makes a read of nothing return at once, as on Windows: Mono's SerialPort.ReadExisting
 * reads BytesToRead bytes but first polls with the read timeout (infinite by default), so with
 * nothing waiting it would block until the device speaks. A poll for input on one terminal
 * (fd > 2) with no timeout therefore reports it ready at once; a read of zero bytes then returns
 * zero. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (nfds == 1 && timeout < 0 && fds[0].fd > 2 && isatty(fds[0].fd)) {
        int rc = real_poll(fds, 1, 0);
        if (rc == 0) {
            fds[0].revents = POLLIN;
            return 1;
        }
        return rc;
    }
    return real_poll(fds, nfds, timeout);
}
