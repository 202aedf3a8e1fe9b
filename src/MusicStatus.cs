/*
 * Publishes the current track as a messenger presence status in two ways. The Skype path creates
 * one COM client lazily in IsSkypeRunning. SetSkypeMusicStatus does nothing until that call has
 * created _skype. The other path builds a delimited string, pins it and the shared static
 * COPYDATASTRUCT, and sends them with WM_COPYDATA to a window found by class name.
 */
using System;
using System.Runtime.InteropServices;
using SKYPE4COMLib;

namespace musicPlayer {
	class MusicStatus {
		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hwnd, uint wMsg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", EntryPoint = "FindWindowExA")]
		private static extern IntPtr FindWindowEx(IntPtr hWnd1, IntPtr hWnd2, string lpsz1, string lpsz2);
		private	 const int WM_COPYDATA = 0x4A;

		private struct COPYDATASTRUCT {
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}
		#region vbp functions
		// The object stays pinned until the caller frees the handle, after the pointer has been used.
		IntPtr VarPtr(Object obj, out GCHandle handle) {
			handle = GCHandle.Alloc(obj, GCHandleType.Pinned);
			return handle.AddrOfPinnedObject();
		}
		#endregion

		private   Skype _skype;
		static COPYDATASTRUCT CDSData = new COPYDATASTRUCT();

		public bool IsSkypeRunning() {
			if (_skype == null) {	
				try {
					_skype = new	SkypeClass();
				} catch (Exception) {
					_skype = null;
				}
			}
			if (_skype !=  null) {
				if (_skype.Client.IsRunning) {
					return true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		public void SetSkypeMusicStatus(bool bEnable, string sTitle, string sArtist, string sAlbum){
			if (_skype != null) {
				if (_skype.Client.IsRunning) {
					try {
						if (bEnable) {
							// Ampersands become &amp; before going into RichMoodText; sAlbum is
							// not used on this path.
							sTitle = sTitle.Replace("&", "&amp;");
							sArtist = sArtist.Replace("&", "&amp;");
							_skype.CurrentUserProfile.RichMoodText = ("Listening to: " + sTitle + " - " + sArtist + " (music)");
						} else {
							_skype.CurrentUserProfile.MoodText = null;
						}
					} catch (Exception) {
					}
				}
			}
		}

		public void SetWLMMusicStatus(bool bEnable, string sTitle, string sArtist, string sAlbum) {
			string sMedia = "\\0Music\\0" + (bEnable ? "1" : "0") + "\\0{0}-{1}\\0" + sTitle + "\\0" + sArtist + "\\0" + sAlbum + "\\0\\0\0";
			
			IntPtr mwin = IntPtr.Zero;
			CDSData.dwData = (IntPtr)1351;
			GCHandle hMedia, hData;
			CDSData.lpData = VarPtr(sMedia, out hMedia);
			// cbData counts bytes, and a pinned .NET string holds two bytes per UTF-16 character,
			// so 40 characters give 80.
			CDSData.cbData = sMedia.Length * 2;
			
			mwin = FindWindowEx(IntPtr.Zero, mwin, "MsnMsgrUIManager", null);
			if (mwin.ToInt32() > 0) {
				SendMessage(mwin, WM_COPYDATA, IntPtr.Zero, VarPtr(CDSData, out hData));
				// Both handles are freed only after SendMessage returns, because that call is
				// synchronous and the receiver reads through both pinned pointers during it.
				hData.Free();
			}
			hMedia.Free();
		}
	}
}
