/* Part of the stand-in serial line (a pseudo-terminal joined by socat to the drive stand-in).
 * Mono's SerialPort cannot open a pseudo-terminal as it is: the modem-line ioctls answer ENOTTY
 * and tcsetattr answers EINVAL when parity is set. Loaded with LD_PRELOAD into the program's
 * mono process, this answers success to those ioctls and clears parity before tcsetattr. */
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
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios copy = *settings;
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    copy.c_cflag &= ~(PARENB | PARODD);
    return real_tcsetattr(fd, actions, &copy);
}
