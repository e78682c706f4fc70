/* Stand-in for two things Mono lacks on this machine, loaded into mono with LD_PRELOAD:
 * - Beep, which Form1.cs imports from kernel32.dll (Mono maps that library to the process's own
 *   symbols): there is no PC speaker here, so it only answers success.
 * - the modem-line ioctls of a pty: a pty has no DTR/RTS lines, so TIOCMBIS, TIOCMBIC, TIOCMGET and
 *   TIOCMSET fail with ENOTTY and SerialPort.Open throws. Those four answer success (no lines set)
 *   when the real call fails that way; every other call goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int Beep(int frequency, int duration)
{
    (void)frequency;
    (void)duration;
    return 1;
}
