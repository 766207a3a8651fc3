using System;
using System.Runtime.InteropServices;
namespace Agilent.DriverBase.DriverLibrary
{
	/// <summary>
	/// imports some of the kernel32 functions that grab CPU ticks and the like from the windows API
	/// </summary>
	internal static class K32
	{
		/// <summary>
		/// Both functions return nonzero on success and write their result into t.
		/// </summary>
		[DllImport("kernel32")]
		public static extern uint QueryPerformanceCounter (ref Int64 t);
		[DllImport("kernel32")]
		public static extern uint QueryPerformanceFrequency (ref Int64 t);
	}
}
