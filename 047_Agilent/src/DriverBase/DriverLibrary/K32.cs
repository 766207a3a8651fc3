/*
 * Imports the Win32 performance counter calls; each writes its value into the long passed by
 * reference and returns nonzero on success.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverLibrary
{
	internal static class K32
	{
		[DllImport("kernel32", EntryPoint = "QueryPerformanceCounter")]
		public static extern uint QueryPerformanceCounter(ref long t);

		[DllImport("kernel32", EntryPoint = "QueryPerformanceFrequency")]
		public static extern uint QueryPerformanceFrequency(ref long t);
	}
}
