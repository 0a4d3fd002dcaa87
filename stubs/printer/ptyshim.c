/* Stand-in for the serial slip printer: LD_PRELOAD shim for the program's SerialPort.
 *
 * The printer stand-in is a pseudo-terminal (socat, see printer.sh). Mono's SerialPort
 * (libMonoPosixHelper, serial.c) sets DTR and RTS on open with ioctl TIOCMGET/TIOCMSET, which
 * a pty refuses with ENOTTY ("Inappropriate ioctl for device"). This shim lets the modem-control
 * ioctls succeed on a pty: the lines are kept per process, and the printer's side always shows
 * CTS, DSR and CD (a printer that is switched on and ready). Every other ioctl, and these ones
 * on real serial ports, go to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
    char name[64];
    return ttyname_r(fd, name, sizeof name) == 0 && strncmp(name, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL))
        return rc;
    saved = errno;
    switch (request) {
    case TIOCMGET: if (!is_pty(fd)) break; *(int *)arg = lines; return 0;
    case TIOCMSET: if (!is_pty(fd)) break; lines = *(int *)arg | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMBIS: if (!is_pty(fd)) break; lines |= *(int *)arg; return 0;
    case TIOCMBIC: if (!is_pty(fd)) break; lines &= ~*(int *)arg | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCSBRK: case TIOCCBRK: if (!is_pty(fd)) break; return 0;
    }
    errno = saved;
    return rc;
}
