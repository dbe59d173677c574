/*
 * modemlines.c - LD_PRELOAD helper for the controller stand-in (stubs/Controller).
 *
 * Debian's Mono 6.8 SerialPort.Open sets DTR and RTS through the modem-line ioctls
 * (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC). On a pseudo-terminal (the socat pty that the
 * stand-in sits behind) the kernel answers those with ENOTTY, and Open then throws
 * "Inappropriate ioctl for device". This library wraps ioctl(): when one of those four
 * requests fails with ENOTTY on a pty, it keeps the line state per descriptor itself and
 * reports success. Every other call, and every call on any other kind of file, goes to the
 * real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o libmodemlines.so modemlines.c -ldl
 * Use:   LD_PRELOAD=/path/to/libmodemlines.so mono BRIREREN.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

#define MAX_FDS 4096

/* Emulated modem lines per descriptor: DSR, CTS and CD read as present. */
static int lines[MAX_FDS];
static unsigned char known[MAX_FDS];

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Unix98 pty slaves (/dev/pts/N) use majors 136..143; the master /dev/ptmx is 5:2. */
    unsigned int maj = major(st.st_rdev), min = minor(st.st_rdev);
    return (maj >= 136 && maj <= 143) || (maj == 5 && min == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || errno != ENOTTY)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    if (fd < 0 || fd >= MAX_FDS || arg == 0)
        return rc;

    saved = errno;
    if (!is_pty(fd)) {
        errno = saved;
        return rc;
    }

    if (!known[fd]) {
        lines[fd] = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        known[fd] = 1;
    }
    switch (request) {
    case TIOCMGET:
        *(int *)arg = lines[fd];
        break;
    case TIOCMSET:
        lines[fd] = *(const int *)arg | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        break;
    case TIOCMBIS:
        lines[fd] |= *(const int *)arg;
        break;
    case TIOCMBIC:
        lines[fd] &= ~*(const int *)arg;
        lines[fd] |= TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        break;
    }
    errno = saved;
    return 0;
}
