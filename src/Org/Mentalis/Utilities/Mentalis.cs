namespace Org.Mentalis.Utilities {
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
}
