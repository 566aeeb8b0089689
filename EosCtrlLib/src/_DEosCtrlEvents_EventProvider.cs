/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps an object cast to
 * IConnectionPointContainer, and the first handler added to any event looks up the connection
 * point for the _DEosCtrlEvents interface. Each added handler gets its own sink helper, advised
 * separately, which holds that one delegate plus the cookie Advise returned; the sink's methods
 * forward incoming calls to the delegate when it is set. Removing a handler unadvises the first
 * sink whose delegate equals it, and removing the last sink releases the connection point so the
 * next add looks it up again. Dispose unadvises whatever sinks remain.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace EosCtrlLib
{
	/// <summary>
	/// Implements the event interface so the connection point can call into it;
	/// ClassInterfaceType.None exposes only that implemented interface. Each add accessor sets
	/// exactly one delegate field on a fresh instance, so one sink serves one handler, and the
	/// other nine fields stay null, which turns their methods into no-ops.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DEosCtrlEvents_SinkHelper : _DEosCtrlEvents
	{
		/// <summary>
		/// Fields are public so the provider's accessors can set and compare them directly.
		/// </summary>
		public _DEosCtrlEvents_UpdatePropertyEventHandler m_UpdatePropertyDelegate;
    	public _DEosCtrlEvents_UpdatePropertyDescEventHandler m_UpdatePropertyDescDelegate;
    	public _DEosCtrlEvents_NotifyCommandEventHandler m_NotifyCommandDelegate;
    	public _DEosCtrlEvents_UpdateCropRectEventHandler m_UpdateCropRectDelegate;
    	public _DEosCtrlEvents_UpdateVideoFrameEventHandler m_UpdateVideoFrameDelegate;
    	public _DEosCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;
    	public _DEosCtrlEvents_MouseUpEventHandler m_MouseUpDelegate;
    	public _DEosCtrlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    	public _DEosCtrlEvents_DblClickEventHandler m_DblClickDelegate;
    	public _DEosCtrlEvents_OnDrawEventHandler m_OnDrawDelegate;
	
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; Unadvise needs it to detach
		/// exactly this sink, since every handler is advised on its own.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every callback checks its delegate for null first, because a sink carries only one of
		/// the ten delegates and may still be called on any method.
		/// </summary>
		public void UpdateProperty ([In] _EdsPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] [In] string propertyCurrDesc)
		{ if (m_UpdatePropertyDelegate != null) m_UpdatePropertyDelegate(propertyID,propertyCurrDesc); }
		public void UpdatePropertyDesc ([In] _EdsPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] [In] string propertyDesc, [In] int propertyValue, [In] bool bEnable)
		{ if (m_UpdatePropertyDescDelegate != null) m_UpdatePropertyDescDelegate(propertyID,propertyDesc,propertyValue,bEnable); }
		/// <summary>
		/// varParam is passed by ref to the handler, so a value the handler assigns is written back
		/// through this method's ref parameter.
		/// </summary>
		public void NotifyCommand ([MarshalAs(UnmanagedType.BStr)] [In] string szCommand, [MarshalAs(UnmanagedType.Struct)] [In] ref object varParam)
		{ if (m_NotifyCommandDelegate != null) m_NotifyCommandDelegate(szCommand,ref varParam); }
		public void UpdateCropRect ([In] int x, [In] int y, [In] int width, [In] int height)
		{ if (m_UpdateCropRectDelegate != null) m_UpdateCropRectDelegate(x,y,width,height); }
		/// <summary>
		/// pData and its companion pDC in OnDraw are plain int values handed on unchanged; nothing
		/// here reads through them.
		/// </summary>
		public void UpdateVideoFrame ([In] int pData, [In] int nWidth, [In] int nHeight, [In] int nSize)
		{ if (m_UpdateVideoFrameDelegate != null) m_UpdateVideoFrameDelegate(pData,nWidth,nHeight,nSize); }
		/// <summary>
		/// Button, shift state and coordinates pass through unchanged, with no conversion in this
		/// method or in MouseUp and MouseMove.
		/// </summary>
		public void MouseDown ([In] short button, [In] short shift, [In] int x, [In] int y)
		{ if (m_MouseDownDelegate != null) m_MouseDownDelegate(button,shift,x,y); }
		public void MouseUp ([In] short button, [In] short shift, [In] int x, [In] int y)
		{ if (m_MouseUpDelegate != null) m_MouseUpDelegate(button,shift,x,y); }
		public void MouseMove ([In] short button, [In] short shift, [In] int x, [In] int y)
		{ if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(button,shift,x,y); }
		public void DblClick ()
		{ if (m_DblClickDelegate != null) m_DblClickDelegate(); }
		public void OnDraw ([In] int pDC)
		{ if (m_OnDrawDelegate != null) m_OnDrawDelegate(pDC); }

		/// <summary>
		/// Internal, so only this assembly creates sinks; the add accessors below create one per
		/// handler. The assignments set the same values the fields would default to.
		/// </summary>
		internal _DEosCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_UpdatePropertyDelegate = null;
		    m_UpdatePropertyDescDelegate = null;
		    m_NotifyCommandDelegate = null;
		    m_UpdateCropRectDelegate = null;
		    m_UpdateVideoFrameDelegate = null;
		    m_MouseDownDelegate = null;
		    m_MouseUpDelegate = null;
		    m_MouseMoveDelegate = null;
		    m_DblClickDelegate = null;
		    m_OnDrawDelegate = null;
		}
	}

	/// <summary>
	/// Turns each add and remove into an Advise or Unadvise on one shared connection point. All ten
	/// events share that connection point and a single sink list, and every accessor locks this, so
	/// lazy set-up, list changes and teardown do not interleave.
	/// </summary>
	internal sealed class _DEosCtrlEvents_EventProvider : _DEosCtrlEvents_Event,IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared, so Init can run again after the
		/// connection point has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks for all events, in the order they were added; null before the first add and again
		/// after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and null again once the last sink is removed; accessors test it
		/// to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point by the events interface GUID and starts an empty sink list.
		/// It runs only while m_ConnectionPoint is null, and the remove path clears both fields
		/// together, so no listed sink is lost by replacing the list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			Guid eventsGuid = typeof(_DEosCtrlEvents).GUID;
			// FindConnectionPoint throws if the object sources no such interface;
			// m_ConnectionPoint then stays null and the list is not created, so a later add tries
			// the lookup again.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid,out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _DEosCtrlEvents_UpdatePropertyEventHandler UpdateProperty
		{
			add
			{
				lock (this)
				{
					// Lazy set-up: the lookup happens on the first add, and again on the first add
					// after the last handler was removed.
					if (m_ConnectionPoint == null) Init();
					// A new sink per add, even for a delegate already added; a duplicate gets its
					// own Advise and cookie.
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					// Advise comes before the sink is stored, so if Advise throws, nothing is
					// listed and the delegate is dropped.
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_UpdatePropertyDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					// Removing from an event never added to, or after everything was removed, does
					// nothing.
					if (m_aEventSinkHelpers == null) return;
					// count is the size before removal; the loop breaks right after RemoveAt, so
					// the shrunken list is never indexed past its end.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Sinks for other events are skipped because this field is null on them.
						// Delegate Equals matches the same target and method, and only the first
						// match goes, so a handler added twice needs two removes.
						if (sink.m_UpdatePropertyDelegate != null && sink.m_UpdatePropertyDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise by the sink's cookie tells the source to stop calling this
							// sink.
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							// count was taken before RemoveAt, so 1 means the list is now empty:
							// for example, one sink listed, count is 1, it is removed and the
							// connection point is released and both fields cleared, making the
							// next add call Init.
							if (count == 1)
							{
								// ReleaseComObject drops the runtime wrapper's reference to the
								// connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove scheme as UpdateProperty, keyed on m_UpdatePropertyDescDelegate;
		/// these sinks sit in the shared list beside those of every other event.
		/// </summary>
		public event _DEosCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_UpdatePropertyDescDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_UpdatePropertyDescDelegate != null && sink.m_UpdatePropertyDescDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handlers here receive varParam by ref through the sink's NotifyCommand forwarding.
		/// </summary>
		public event _DEosCtrlEvents_NotifyCommandEventHandler NotifyCommand
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_NotifyCommandDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_NotifyCommandDelegate != null && sink.m_NotifyCommandDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same scheme, keyed on m_UpdateCropRectDelegate; removing this event's last sink also
		/// releases the connection point used by every other event, but only when no other sinks
		/// remain.
		/// </summary>
		public event _DEosCtrlEvents_UpdateCropRectEventHandler UpdateCropRect
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_UpdateCropRectDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_UpdateCropRectDelegate != null && sink.m_UpdateCropRectDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same scheme, keyed on m_UpdateVideoFrameDelegate; each add is one more Advise, each with
		/// its own cookie.
		/// </summary>
		public event _DEosCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_UpdateVideoFrameDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_UpdateVideoFrameDelegate != null && sink.m_UpdateVideoFrameDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseDown, MouseUp and MouseMove each keep separate sinks, matched on their own delegate
		/// field, even though their handlers share a parameter shape.
		/// </summary>
		public event _DEosCtrlEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_MouseDownDelegate != null && sink.m_MouseDownDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public event _DEosCtrlEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_MouseUpDelegate != null && sink.m_MouseUpDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public event _DEosCtrlEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_MouseMoveDelegate != null && sink.m_MouseMoveDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// DblClick sinks forward a call with no arguments; matching on remove uses
		/// m_DblClickDelegate only.
		/// </summary>
		public event _DEosCtrlEvents_DblClickEventHandler DblClick
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_DblClickDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_DblClickDelegate != null && sink.m_DblClickDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Last of the ten events, keyed on m_OnDrawDelegate; its sinks share the same list and
		/// teardown as the rest.
		/// </summary>
		public event _DEosCtrlEvents_OnDrawEventHandler OnDraw
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null) Init();
					_DEosCtrlEvents_SinkHelper sink = new _DEosCtrlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink,out cookie);
					sink.m_dwCookie = cookie;
					sink.m_OnDrawDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null) return;
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0 ; i < count ; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_OnDrawDelegate != null && sink.m_OnDrawDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection-point container;
		/// no lookup happens until the first add.
		/// </summary>
		public _DEosCtrlEvents_EventProvider(Object ObjectWithConnectionPoint)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ObjectWithConnectionPoint;
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point. Dispose calls it
		/// as this.Finalize(), so it is a plain method: C# lets no destructor be called that way,
		/// and the GC does not call it.
		/// </summary>
		public void Finalize()
		{
			// Takes the same lock as the accessors, so teardown cannot run in the middle of an add
			// or remove.
			System.Threading.Monitor.Enter(this);
			// Any exception from Unadvise or ReleaseComObject is caught and discarded below, so
			// this method does not throw from them.
			try
			{
				// A null connection point means no sink is advised, so there is nothing to undo.
				if (m_ConnectionPoint != null)
				{
					// A non-null connection point means Init ran and the remove path has not
					// cleared it, so the list exists here.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DEosCtrlEvents_SinkHelper sink = (_DEosCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Each remaining sink, whichever event it serves, is detached by its own
						// cookie.
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// The lock is released in finally whether or not teardown threw.
				System.Threading.Monitor.Exit(this);
			}
		}

public void Dispose()
{
// Teardown runs through the plain Finalize method under the object's lock.
this.Finalize();
// Asks the runtime to skip finalization for this object, since teardown has just been done.
System.GC.SuppressFinalize(this);
}
	}
}
