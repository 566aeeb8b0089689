using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace EosCtrlLib
{
	/// <summary>
	/// The camera control's own dispatch interface: the methods the program calls.
	/// </summary>
	[ComImport]
	[Guid("5C1A7B2E-3D84-4F6A-B0E9-8E2D4C6F1A37")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DEosCtrl
	{
		/// <summary>Opens a session with the connected camera.</summary>
		[DispId(1)]
		void OpenCamera();
		/// <summary>Starts the live view, which the control shows in its window.</summary>
		[DispId(2)]
		void StartLiveView();
		/// <summary>Takes a picture; the control downloads it and reports the file through
		/// NotifyCommand("Download", path).</summary>
		[DispId(3)]
		void TakePicture();
		/// <summary>Ends the live view and closes the session.</summary>
		[DispId(4)]
		void CloseCamera();
	}
}
