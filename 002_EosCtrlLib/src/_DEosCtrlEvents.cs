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
		[DispId(1)] void UpdateProperty([In] _EdsPropertyID propertyId, [MarshalAs(UnmanagedType.BStr)] [In] string propNum);
		[DispId(2)] void UpdatePropertyDesc([In] _EdsPropertyID propertyId, [MarshalAs(UnmanagedType.BStr)] [In] string propNum, [In] int index, [In] bool send);
		[DispId(3)] void NotifyCommand([MarshalAs(UnmanagedType.BStr)] [In] string command, [MarshalAs(UnmanagedType.Struct)] [In] ref object value);
		[DispId(4)] void UpdateCropRect([In] int x, [In] int y, [In] int cx, [In] int cy);
		[DispId(5)] void UpdateVideoFrame([In] int x, [In] int y, [In] int width, [In] int height);
		[DispId(-605)] void MouseDown([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-607)] void MouseUp([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-606)] void MouseMove([In] short button, [In] short shift, [In] int x, [In] int y);
		[DispId(-601)] void DblClick();
		[DispId(6)] void OnDraw([In] int reason);
	}

	/// <summary>
	/// The camera properties that UpdateProperty and UpdatePropertyDesc report.
	/// </summary>
	public enum _EdsPropertyID
	{
		kEdsPropID_Unknown = 0
	}

	public delegate void _DEosCtrlEvents_UpdatePropertyEventHandler(_EdsPropertyID propertyId, string propNum);
	public delegate void _DEosCtrlEvents_UpdatePropertyDescEventHandler(_EdsPropertyID propertyId, string propNum, int index, bool send);
	public delegate void _DEosCtrlEvents_NotifyCommandEventHandler(string command, ref object value);
	public delegate void _DEosCtrlEvents_UpdateCropRectEventHandler(int x, int y, int cx, int cy);
	public delegate void _DEosCtrlEvents_UpdateVideoFrameEventHandler(int x, int y, int width, int height);
	public delegate void _DEosCtrlEvents_MouseDownEventHandler(short button, short shift, int x, int y);
	public delegate void _DEosCtrlEvents_MouseUpEventHandler(short button, short shift, int x, int y);
	public delegate void _DEosCtrlEvents_MouseMoveEventHandler(short button, short shift, int x, int y);
	public delegate void _DEosCtrlEvents_DblClickEventHandler();
	public delegate void _DEosCtrlEvents_OnDrawEventHandler(int reason);

	/// <summary>
	/// The events of _DEosCtrlEvents as .NET events, served by _DEosCtrlEvents_EventProvider.
	/// </summary>
	[ComVisible(false)]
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

	internal sealed partial class _DEosCtrlEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still listed and releases the connection point (called by Dispose).
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DEosCtrlEvents_SinkHelper sink in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					}
					m_aEventSinkHelpers.Clear();
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}

namespace EosCtrlLib
{
	/// <summary>
	/// The camera control's own dispatch interface.
	/// </summary>
	[ComImport]
	[Guid("5C1A7B2E-3D84-4F6A-B0E9-8E2D4C6F1A37")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DEosCtrl
	{
	}
}
