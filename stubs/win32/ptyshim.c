/*
 * STAND-IN for a serial port's modem lines, preloaded (LD_PRELOAD) into the process that runs RenveTia.
 * SerialPort.Open() with RtsEnable sets RTS through TIOCMBIS/TIOCMSET, which a pseudo-terminal (the sensor
 * stand-in's port) refuses. Here a refused modem-line ioctl succeeds (TIOCMGET reports no lines set);
 * every other call passes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
