/* Stand-in for Windows, which these machines lack: the kernel32, advapi32, user32 and powrprof
 * functions that Org.Mentalis.Utilities.WindowsSession calls. Off Windows the build compiles this
 * file beside each assembly once under each of those DLL names, so no session ever ends here.
 * Each function prints one line naming the call and the arguments it received, and returns
 * success; each built copy keeps the last line it printed, which StandInLastLine hands back. */
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>

#pragma pack(push, 1)
typedef struct { int LowPart; int HighPart; } LUID;
typedef struct { int PrivilegeCount; LUID Luid; int Attributes; } TOKEN_PRIVILEGES;
#pragma pack(pop)

static char last[256];

static void say(const char *format, ...) {
	va_list args;
	va_start(args, format);
	vsnprintf(last, sizeof last, format, args);
	va_end(args);
	puts(last);
	fflush(stdout);
}

const char *StandInLastLine(void) {
	return last;
}

void *GetCurrentProcess(void) {
	say("GetCurrentProcess()");
	return (void *)-1;
}

int CloseHandle(void *handle) {
	say("CloseHandle(handle=%ld)", (long)handle);
	return 1;
}

int OpenProcessToken(void *process, unsigned access, void **token) {
	say("OpenProcessToken(process=%ld, access=0x%x)", (long)process, access);
	*token = (void *)4;
	return 1;
}

int LookupPrivilegeValueA(const char *systemName, const char *name, LUID *luid) {
	say("LookupPrivilegeValue(systemName=%s, name=%s)", systemName ? systemName : "NULL", name);
	if (strcmp(name, "SeShutdownPrivilege") != 0)
		return 0;
	luid->LowPart = 19;
	luid->HighPart = 0;
	return 1;
}

int AdjustTokenPrivileges(void *token, int disableAll, TOKEN_PRIVILEGES *state, unsigned length,
		void *previousState, unsigned *returnLength) {
	say("AdjustTokenPrivileges(token=%ld, disableAll=%d, PrivilegeCount=%d, Luid=%lld, Attributes=%d, length=%u)",
		(long)token, disableAll, state->PrivilegeCount,
		((long long)state->Luid.HighPart << 32) | (unsigned)state->Luid.LowPart, state->Attributes, length);
	errno = 0; /* off Windows .NET reads the last error from errno; Windows sets ERROR_SUCCESS */
	return 1;
}

int ExitWindowsEx(unsigned flags, unsigned reason) {
	say("ExitWindowsEx(flags=%u, reason=%u)", flags, reason);
	return 1;
}

unsigned char SetSuspendState(unsigned char hibernate, unsigned char force, unsigned char disableWakeEvent) {
	say("SetSuspendState(hibernate=%d, force=%d, disableWakeEvent=%d)", hibernate, force, disableWakeEvent);
	return 1;
}
