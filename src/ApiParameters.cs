/*
 * Holds Win32 message, hit-test and window-style constants and two interop structs, exposed
 * through one shared instance whose msndata and margin fields any caller can read or change.
 */
using System;

namespace RENVOFEN {
	public sealed class ApiParameters {

		/// <summary>
		/// Field order follows the Win32 COPYDATASTRUCT carried by WM_COPYDATA, where cbData is the
		/// byte count of the buffer that lpData points to.
		/// </summary>
		public struct COPYDATASTRUCT {

			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		public struct WNDSIDES {

			public int left;
			public int right;
			public int top;
			public int bottom;
		}

		public const int WM_NCLBUTTONDOWN	= 0xA1;
		public const int HT_CAPTION			= 0x2;

		public const int GWL_EXSTYLE		= -20;

		public const int WS_EX_TOOLWINDOW	= 0x00000080;
		public const int WS_EX_APPWINDOW	= 0x00040000;
		public const int WS_EX_NOACTIVATE	= 0x08000000;
		public const int WS_EX_TRANSPARENT	= 0x00000020;

		public const int WS_DISABLED		= 0x08000000;

		public const int WM_COPYDATA = 0x004A;

		public COPYDATASTRUCT msndata = new COPYDATASTRUCT();
		public WNDSIDES margin = new WNDSIDES();

		ApiParameters () { }

		public static ApiParameters Globals {
			get {
				return Nested.instance;
			}
		}

		/// <summary>
		/// The static constructor runs once, on first access through Globals, so the single
		/// instance is created lazily.
		/// </summary>
		class Nested {

			internal static readonly ApiParameters instance;

			static Nested () {
				instance = new ApiParameters ();
			}
		}
	}
}
