/* Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of the GSM modem's serial port.
 * The modem stand-in (modem.py) is a pseudo-terminal, and a pseudo-terminal has no such lines: the
 * kernel answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it with ENOTTY, so Mono's SerialPort.Open
 * fails when DtrEnable is set (send_sms sets DtrEnable and RtsEnable). Preloaded into mono
 * (LD_PRELOAD=libptysignals.so), this wraps ioctl: on a terminal that lacks the lines, setting them
 * succeeds and reading them shows the lines a ready modem holds up (CTS, DSR, CD) with what was set.
 * Build: cc -shared -fPIC -o libptysignals.so ptysignals.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int set_lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY || !isatty(fd))
        return result;
    switch (request) {
    case TIOCMGET:
        *(int *)arg = set_lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
        set_lines = *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIS:
        set_lines |= *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIC:
        set_lines &= ~(*(int *)arg & (TIOCM_DTR | TIOCM_RTS));
        return 0;
    }
    errno = ENOTTY;
    return -1;
}
