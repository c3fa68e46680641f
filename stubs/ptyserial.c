/*
 * Stand-in glue for LD_PRELOAD, not part of the program: lets Mono 6.8's SerialPort open a
 * pseudo-terminal such as the boot loader stand-in (apm32_bootloader.py) in place of a real port.
 * On a pty the modem-line ioctls fail with ENOTTY, and tcsetattr fails with EINVAL on a reopen at
 * even parity because a pty drops PARENB. Here those ioctls succeed (TIOCMGET reports no lines)
 * and such a tcsetattr is retried without PARENB.
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 */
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
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios without_parity;
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & PARENB)) {
        without_parity = *settings;
        without_parity.c_cflag &= ~PARENB;
        result = real_tcsetattr(fd, actions, &without_parity);
    }
    return result;
}
