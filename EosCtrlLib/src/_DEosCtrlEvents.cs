/*
 * Declares the dispatch-only event interface through which the camera control calls back into
 * .NET, and the .NET side of it: one delegate per event and an event interface that the
 * ComEventInterface attribute ties to an event provider class. A handler added to a
 * _DEosCtrlEvents_Event event runs when the control fires the matching DispId, with the delegate's
 * parameters in the same order as that method's. Property reports carry a _EdsPropertyID, and
 * camera commands such as a download arrive through NotifyCommand.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace EosCtrlLib
{
	/// <summary>
	/// The camera control's outgoing event interface, the one its connection point serves.
	/// </summary>
	[ComImport]
	[Guid("BB704944-20CF-427F-A92D-B86C520DD901")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DEosCtrlEvents
	{
		/// <summary>
		/// Because the interface is IDispatch only, the control reaches each method by its DispId
		/// and not by its place in the list, so these numbers must match the control's type
		/// library.
		/// </summary>
		[DispId(1)]
		void UpdateProperty([In] _EdsPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] [In] string propertyCurrDesc);
		[DispId(2)]
		void UpdatePropertyDesc([In] _EdsPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] [In] string propertyDesc, [In] int propertyValue, [In] bool bEnable);
		/// <summary>
		/// UnmanagedType.Struct on object makes varParam a VARIANT passed by reference, so its
		/// runtime type depends on the command; for "Download" it carries the file path.
		/// </summary>
		[DispId(3)]
		void NotifyCommand([MarshalAs(UnmanagedType.BStr)] [In] string szCommand, [MarshalAs(UnmanagedType.Struct)] [In] ref object varParam);
		[DispId(4)]
		void UpdateCropRect([In] int x, [In] int y, [In] int width, [In] int height);
		[DispId(5)]
		void UpdateVideoFrame([In] int pData, [In] int nWidth, [In] int nHeight, [In] int nSize);
		/// <summary>
		/// Negative DispIds are the standard OLE stock events: -605 mouse down, -606 move, -607 up
		/// and -601 double click, so their order in the list does not matter.
		/// </summary>
		[DispId(-605)]
		void MouseDown([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-607)]
		void MouseUp([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-606)]
		void MouseMove([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-601)]
		void DblClick();
		[DispId(6)]
		void OnDraw([In] int pDC);
	}

	/// <summary>
	/// The camera properties that UpdateProperty and UpdatePropertyDesc report (EDSDK property
	/// IDs). No caller names a member; only the "unknown" ID is listed.
	/// </summary>
	public enum _EdsPropertyID
	{
		/// <summary>
		/// Other property IDs still arrive, as unnamed values of this enum: 0x100 comes through as
		/// (_EdsPropertyID)256, whose ToString gives "256".
		/// </summary>
		kEdsPropID_Unknown = 0x0000FFFF
	}

	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_UpdatePropertyEventHandler(_EdsPropertyID propertyID, string propertyCurrDesc);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_UpdatePropertyDescEventHandler(_EdsPropertyID propertyID, string propertyDesc, int propertyValue, bool bEnable);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_NotifyCommandEventHandler(string szCommand, ref object varParam);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_UpdateCropRectEventHandler(int x, int y, int width, int height);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_UpdateVideoFrameEventHandler(int pData, int nWidth, int nHeight, int nSize);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_MouseDownEventHandler(short button, short shift, int x, int y);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_MouseUpEventHandler(short button, short shift, int x, int y);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_MouseMoveEventHandler(short button, short shift, int x, int y);
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_DblClickEventHandler();
	[ComVisible(false)]
	public delegate void _DEosCtrlEvents_OnDrawEventHandler(int pDC);

	/// <summary>
	/// The events of _DEosCtrlEvents as .NET events, served by _DEosCtrlEvents_EventProvider.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComEventInterface(typeof(_DEosCtrlEvents), typeof(_DEosCtrlEvents_EventProvider))]
	public interface _DEosCtrlEvents_Event
	{
		event _DEosCtrlEvents_UpdatePropertyEventHandler UpdateProperty;
		event _DEosCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc;
		event _DEosCtrlEvents_NotifyCommandEventHandler NotifyCommand;
		event _DEosCtrlEvents_UpdateCropRectEventHandler UpdateCropRect;
		event _DEosCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame;
		event _DEosCtrlEvents_MouseDownEventHandler MouseDown;
		event _DEosCtrlEvents_MouseUpEventHandler MouseUp;
		event _DEosCtrlEvents_MouseMoveEventHandler MouseMove;
		event _DEosCtrlEvents_DblClickEventHandler DblClick;
		event _DEosCtrlEvents_OnDrawEventHandler OnDraw;
	}
}
