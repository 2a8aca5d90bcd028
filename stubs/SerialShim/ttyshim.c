/*
 * ttyshim: a test aid, not part of the program. Mono's SerialPort cannot open a
 * pseudo-terminal (such as the socat pty that stands in for the meter's serial line):
 * opening sets DTR and RTS with TIOCMGET/TIOCMSET (TIOCMBIS/TIOCMBIC elsewhere), and a
 * pty answers those modem-control requests with ENOTTY (EINVAL on older kernels).
 *
 * Preloaded (LD_PRELOAD=.../libttyshim.so), it wraps ioctl. Only when the real call of
 * one of TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC fails with ENOTTY or EINVAL on a pty
 * slave (/dev/pts/N) does it answer instead: it keeps the DTR/RTS bits that were set per
 * descriptor and reports CTS, DSR and CD as on, as if a meter were plugged in. Every other
 * call, and every call on any other descriptor, goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/SerialShim/bin/libttyshim.so stubs/SerialShim/ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define PTY_SLAVE_MAJOR_FIRST 136   /* UNIX98_PTY_SLAVE_MAJOR; 8 majors are reserved */
#define PTY_SLAVE_MAJOR_LAST 143
#define MAX_FD 4096
#define LINES_IN (TIOCM_CTS | TIOCM_DSR | TIOCM_CAR)

static int (*real_ioctl)(int, unsigned long, ...);
static int modem[MAX_FD];   /* DTR/RTS bits set on each pty descriptor */

static int is_pty_slave(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode)) return 0;
    return major(st.st_rdev) >= PTY_SLAVE_MAJOR_FIRST && major(st.st_rdev) <= PTY_SLAVE_MAJOR_LAST;
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int rc, saved, *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL)) return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC) return rc;
    if (fd < 0 || fd >= MAX_FD || arg == 0) return rc;
    saved = errno;
    if (!is_pty_slave(fd)) { errno = saved; return rc; }

    bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET: *bits = modem[fd] | LINES_IN; break;
    case TIOCMSET: modem[fd] = *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIS: modem[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIC: modem[fd] &= ~*bits; break;
    }
    return 0;
}
