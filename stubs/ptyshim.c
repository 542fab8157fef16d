/*
 * ptyshim: a stand-in helper so the program can open the simulated device's pseudo-terminal.
 *
 * Loaded with LD_PRELOAD, it wraps ioctl(). A pseudo-terminal has no modem lines, so the
 * modem-control requests the serial port code makes when it opens a port (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC) fail there with ENOTTY. On a pty slave these requests, and the break
 * requests TIOCSBRK/TIOCCBRK, are answered here with success: TIOCMGET reports DSR, CTS and CD
 * as set, plus the DTR/RTS bits last set. Every other call goes to the real ioctl().
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pty slaves use the character device majors 136 to 143. */
static int is_pty_slave(int fd)
{
    struct stat st;

    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

/* Output lines the host has set (DTR, RTS). */
static int out_lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    switch (request) {
    case TIOCMGET:
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
    case TIOCSBRK:
    case TIOCCBRK:
        if (!is_pty_slave(fd))
            break;
        bits = (int *)arg;
        if (request == TIOCMGET && bits)
            *bits = out_lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        else if (request == TIOCMSET && bits)
            out_lines = *bits & (TIOCM_DTR | TIOCM_RTS);
        else if (request == TIOCMBIS && bits)
            out_lines |= *bits & (TIOCM_DTR | TIOCM_RTS);
        else if (request == TIOCMBIC && bits)
            out_lines &= ~*bits;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
