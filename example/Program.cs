using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RENVOFEN.Example {
	/// <summary>
	/// Hands FILE to the player's window, as a second instance of the player would.
	/// </summary>
	static class Program {

		const int WM_SETTEXT = 0x000C;

		static void Main (string[] args) {
			// Stands for the player's own window, which the player titles.
			ApisToUse.SendMessage (new IntPtr (1), WM_SETTEXT, IntPtr.Zero, Marshal.StringToHGlobalAnsi ("player"));

			IntPtr player = ApisToUse.FindWindowEx (IntPtr.Zero, IntPtr.Zero, null, "player");
			byte[] file = Encoding.UTF8.GetBytes (args.Length > 0 ? args[0] : "");
			ApiParameters globals = ApiParameters.Globals;
			globals.msndata.cbData = file.Length;
			globals.msndata.lpData = Marshal.AllocHGlobal (file.Length);
			Marshal.Copy (file, 0, globals.msndata.lpData, file.Length);

			IntPtr data = Marshal.AllocHGlobal (Marshal.SizeOf (globals.msndata));
			Marshal.StructureToPtr (globals.msndata, data, false);
			IntPtr taken = ApisToUse.SendMessage (player, ApiParameters.WM_COPYDATA, IntPtr.Zero, data);
			Console.WriteLine ("found window {0}; it took {1} bytes", player, taken);
		}
	}
}
