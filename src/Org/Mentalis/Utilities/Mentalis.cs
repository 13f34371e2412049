namespace Org.Mentalis.Utilities {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Suspend and Hibernate are negative, apart from the other options' values.
	/// </summary>
	public enum RestartOptions : int {
		/// <summary> Log off the current user. </summary>
		LogOff = 0,
		/// <summary> Shut down the system and turn the power off. </summary>
		PowerOff = 8,
		/// <summary> Shut down the system and then restart it. </summary>
		Reboot = 2,
		/// <summary> Shut down the system to a point at which it is safe to turn off the power. </summary>
		ShutDown = 1,
		/// <summary> Suspend the system. </summary>
		Suspend = -1,
		/// <summary> Hibernate the system. </summary>
		Hibernate = -2
	}

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct LUID {
		public int LowPart;
		public int HighPart;
	}
    
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct LUID_AND_ATTRIBUTES {
		public LUID pLuid;
		public int Attributes;
	}

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct TOKEN_PRIVILEGES {
		public int PrivilegeCount;
		/// <summary>
		/// Only one entry fits inline, so PrivilegeCount must be 1; packed, the whole struct is 4 +
		/// 8 + 4 = 16 bytes.
		/// </summary>
		public LUID_AND_ATTRIBUTES Privileges;
	}

	/// <summary>
	/// Leaves the Windows session as a <see cref="RestartOptions"/> says, once the shutdown privilege is enabled.
	/// </summary>
	public static class WindowsSession {
		private const int TOKEN_ADJUST_PRIVILEGES = 0x20;
		private const int TOKEN_QUERY = 0x8;
		private const int SE_PRIVILEGE_ENABLED = 2;
		private const int ERROR_NOT_ALL_ASSIGNED = 1300;
		private const int EWX_FORCE = 4;

		[DllImport("kernel32.dll")]
		private static extern IntPtr GetCurrentProcess();
		[DllImport("kernel32.dll")]
		private static extern bool CloseHandle(IntPtr handle);
		[DllImport("advapi32.dll")]
		private static extern bool OpenProcessToken(IntPtr processHandle, int desiredAccess, out IntPtr tokenHandle);
		[DllImport("advapi32.dll", EntryPoint="LookupPrivilegeValueA", CharSet=CharSet.Ansi)]
		private static extern bool LookupPrivilegeValue(string systemName, string name, out LUID luid);
		[DllImport("advapi32.dll", SetLastError=true)]
		private static extern bool AdjustTokenPrivileges(IntPtr tokenHandle, bool disableAllPrivileges, ref TOKEN_PRIVILEGES newState, int bufferLength, IntPtr previousState, IntPtr returnLength);
		[DllImport("user32.dll")]
		private static extern bool ExitWindowsEx(int flags, int reason);
		[DllImport("powrprof.dll")]
		[return: MarshalAs(UnmanagedType.I1)]
		private static extern bool SetSuspendState([MarshalAs(UnmanagedType.I1)] bool hibernate, [MarshalAs(UnmanagedType.I1)] bool forceCritical, [MarshalAs(UnmanagedType.I1)] bool disableWakeEvent);

		/// <summary>
		/// Enables the shutdown privilege, then logs off, powers off, reboots, shuts down, suspends or hibernates.
		/// </summary>
		/// <param name="how">How to leave the session.</param>
		/// <param name="force">Whether to force applications to close.</param>
		/// <exception cref="SecurityException">The shutdown privilege could not be enabled.</exception>
		public static void Exit(RestartOptions how, bool force) {
			EnableShutdownPrivilege();
			if (how == RestartOptions.Suspend || how == RestartOptions.Hibernate)
				SetSuspendState(how == RestartOptions.Hibernate, force, false);
			else
				ExitWindowsEx((int)how | (force ? EWX_FORCE : 0), 0);
		}

		/// <summary>
		/// Enables SeShutdownPrivilege in the current process's token.
		/// </summary>
		private static void EnableShutdownPrivilege() {
			IntPtr token;
			if (!OpenProcessToken(GetCurrentProcess(), TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out token))
				throw new SecurityException("The process token could not be opened.");
			try {
				TOKEN_PRIVILEGES privileges = new TOKEN_PRIVILEGES();
				privileges.PrivilegeCount = 1;
				privileges.Privileges.Attributes = SE_PRIVILEGE_ENABLED;
				if (!LookupPrivilegeValue(null, "SeShutdownPrivilege", out privileges.Privileges.pLuid)
					|| !AdjustTokenPrivileges(token, false, ref privileges, Marshal.SizeOf(privileges), IntPtr.Zero, IntPtr.Zero)
					|| Marshal.GetLastWin32Error() == ERROR_NOT_ALL_ASSIGNED)
					throw new SecurityException("The shutdown privilege could not be enabled.");
			} finally {
				CloseHandle(token);
			}
		}
	}
}
