/* Help for running INT_Enjoy under Mono, not part of INT_Enjoy: an LD_PRELOAD library for Mono's SerialPort.
   - SerialPort.Open sets DTR/RTS with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pseudo-terminal
     (the controller stand-in's line) answers with ENOTTY; only then this answers success (TIOCMGET: no lines set).
   - Mono's SerialPort.ReadExisting waits, with no end, for input when nothing has arrived, where .NET returns
     at once: a poll for input on one serial line, with no end and nothing waiting, answers at once, so that
     the read that follows reads nothing.
   Every other call goes to the real ioctl or poll.
   Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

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
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		errno = 0;
		return 0;
	}
	return result;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
	static int (*real_poll)(struct pollfd *, nfds_t, int);
	int waiting;
	if (!real_poll)
		real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
	if (nfds == 1 && timeout < 0 && fds[0].events == POLLIN && isatty(fds[0].fd) &&
	    ioctl(fds[0].fd, FIONREAD, &waiting) == 0 && waiting == 0) {
		fds[0].revents = POLLIN;
		return 1;
	}
	return real_poll(fds, nfds, timeout);
}
