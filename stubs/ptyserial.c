/* Stand-in for the RS-485 line of the STG device: an LD_PRELOAD library that lets Mono's
 * SerialPort open the pseudo-terminal served by stg_device.py.
 * - TIOCMGET (the modem lines), which a pty lacks (ENOTTY), reports no lines and succeeds.
 * - tcsetattr refused (EINVAL) while PARENB is set is retried without the parity bits.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET) {
        *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *termios)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, termios);
    if (result == -1 && errno == EINVAL && (termios->c_cflag & PARENB)) {
        struct termios plain = *termios;
        plain.c_cflag &= ~(PARENB | PARODD);
        result = real_tcsetattr(fd, actions, &plain);
    }
    return result;
}
