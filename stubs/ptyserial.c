/*
 * Stand-in for a serial port's modem-control lines, for use with LD_PRELOAD.
 *
 * Debian's Mono opens a SerialPort and then sets DTR and RTS through the
 * modem-control ioctls. A pseudo-terminal (the sensor stand-in's ports) has
 * no such lines and answers "Inappropriate ioctl for device", so Open fails.
 * This library answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC on a
 * pseudo-terminal as a serial port with no lines set would; every other call,
 * and every call on a real device, goes to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/libptyserial.so stubs/ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pty(int fd)
{
	struct stat st;
	if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
		return 0;
	/* Unix98 pseudo-terminal slaves: majors 136 to 143 */
	return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	ret = real_ioctl(fd, request, arg);
	if (ret == -1 && (errno == ENOTTY || errno == EINVAL) && is_pty(fd)) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return ret;
}
