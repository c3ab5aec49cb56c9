/*
 * Exercises ApisToUse on a window's extended style, dragging by the caption, finding a window by
 * title and its WM_COPYDATA reply, and extending glass, using the shared Globals fields.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using static RENVOFEN.ApiParameters;

namespace RENVOFEN.Tests {
	[Collection ("Globals")]
	public class ApisToUseTests {

		const int WM_SETTEXT = 0x000C;

		[Fact]
		public void ExtendedStyleIsKeptAndTheOneReplacedIsReturned () {
			var window = new IntPtr (101);
			int style = ApisToUse.GetWindowLong (window, GWL_EXSTYLE);
			ApisToUse.SetWindowLong (window, GWL_EXSTYLE, style | WS_EX_TOOLWINDOW);
			Assert.Equal (style | WS_EX_TOOLWINDOW, ApisToUse.GetWindowLong (window, GWL_EXSTYLE));
			// SetWindowLong returns the style it replaces, which here is the one set just above.
			Assert.Equal (style | WS_EX_TOOLWINDOW, ApisToUse.SetWindowLong (window, GWL_EXSTYLE, WS_EX_APPWINDOW));
		}

		[Fact]
		public void DraggingByTheCaptionBringsTheWindowForward () {
			var window = new IntPtr (102);
			Assert.True (ApisToUse.ReleaseCapture ());
			// ReleaseCapture followed by WM_NCLBUTTONDOWN on HT_CAPTION is the usual way to start
			// dragging a window by its caption.
			ApisToUse.SendMessage (window, WM_NCLBUTTONDOWN, new IntPtr (HT_CAPTION), IntPtr.Zero);
			Assert.Equal (window, ApisToUse.GetForegroundWindow ());
		}

		[Fact]
		public void WindowFoundByItsTitleTakesTheSharedData () {
			var window = new IntPtr (103);
			ApisToUse.SendMessage (window, WM_SETTEXT, IntPtr.Zero, Marshal.StringToHGlobalAnsi ("test player"));
			Assert.Equal (window, ApisToUse.FindWindowEx (IntPtr.Zero, IntPtr.Zero, null, "test player"));

			Globals.msndata.lpData = Marshal.StringToHGlobalAnsi ("song.mp3");
			// Eight bytes, the length of the ASCII string "song.mp3".
			Globals.msndata.cbData = 8;
			var data = Marshal.AllocHGlobal (Marshal.SizeOf (Globals.msndata));
			// The new block holds no earlier structure, so nothing is freed first.
			Marshal.StructureToPtr (Globals.msndata, data, false);
			Assert.Equal (new IntPtr (8), ApisToUse.SendMessage (window, WM_COPYDATA, IntPtr.Zero, data));
			// The reply is the byte count taken, or zero for a handle that was never titled.
			Assert.Equal (IntPtr.Zero, ApisToUse.SendMessage (new IntPtr (999), WM_COPYDATA, IntPtr.Zero, data));
		}

		[Fact]
		public void CompositionIsOnAndGlassIsExtendedOverTheSharedMargin () {
			bool enabled = false;
			ApisToUse.DwmIsCompositionEnabled (ref enabled);
			Assert.True (enabled);
			// Negative margins extend the glass over the whole client area; the test only needs
			// the call not to throw.
			Globals.margin = new WNDSIDES { left = -1, right = -1, top = -1, bottom = -1 };
			ApisToUse.DwmExtendFrameIntoClientArea (new IntPtr (104), ref Globals.margin);
		}
	}
}
