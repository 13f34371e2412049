/*
 * Checks the arguments WindowsSession.Exit hands to the native calls by reading back the last line
 * that each of advapi32, user32 and powrprof printed.
 */
using System;
using System.Runtime.InteropServices;
using Org.Mentalis.Utilities;
using Xunit;

public class WindowsSessionTests {
	// Off Windows these are the stand-in (stubs/windows.c): each DLL keeps the last line it printed.
	[DllImport("advapi32.dll", EntryPoint = "StandInLastLine")]
	static extern IntPtr Advapi32LastLine();
	[DllImport("user32.dll", EntryPoint = "StandInLastLine")]
	static extern IntPtr User32LastLine();
	[DllImport("powrprof.dll", EntryPoint = "StandInLastLine")]
	static extern IntPtr PowrprofLastLine();

	[Fact]
	public void ForcedRebootEnablesTheShutdownPrivilegeThenExitsWindows() {
		WindowsSession.Exit(RestartOptions.Reboot, true);
		// Attributes 2 is SE_PRIVILEGE_ENABLED, and flags 6 is EWX_REBOOT (2) plus EWX_FORCE (4),
		// since force is true.
		Assert.Contains("PrivilegeCount=1, Luid=19, Attributes=2,", Marshal.PtrToStringUTF8(Advapi32LastLine()));
		Assert.Equal("ExitWindowsEx(flags=6, reason=0)", Marshal.PtrToStringUTF8(User32LastLine()));
	}

	[Fact]
	public void HibernateGoesToSetSuspendState() {
		WindowsSession.Exit(RestartOptions.Hibernate, false);
		// Hibernate skips ExitWindowsEx and calls SetSuspendState, with force 0 matching the false
		// argument.
		Assert.Equal("SetSuspendState(hibernate=1, force=0, disableWakeEvent=0)", Marshal.PtrToStringUTF8(PowrprofLastLine()));
	}
}
