using System.Runtime.InteropServices;

namespace WLRemoting
{
	/// <summary>
	/// Windows calls used by the library.
	/// </summary>
	internal class NativeMethods
	{
		/// <summary>
		/// Posts a quit with the given exit code to the calling thread's message loop.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern void PostQuitMessage(int nExitCode);
	}
}
