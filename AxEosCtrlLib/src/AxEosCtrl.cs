/*
 * Wraps an ActiveX camera control for Windows Forms. AxHost creates the component, and
 * AttachInterfaces casts it to EosCtrlLib._DEosCtrl and stores it in ocx. CreateSink then advises
 * an AxEosCtrlEventMulticaster on the component's _DEosCtrlEvents connection point. The four
 * camera commands pass straight to ocx and throw InvalidActiveXStateException while ocx is null.
 * Component events come back through the internal RaiseOn methods, which forward them to the
 * public .NET events; the holder classes carry the mouse and crop-rectangle arguments.
 */
namespace AxEosCtrlLib
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Mouse event holders. The values are passed on exactly as the component reports them.
    /// </summary>
    public class _DEosCtrlEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Only copies the four arguments; the holder stays mutable, so a handler can change its
        /// public fields.
        /// </summary>
        public _DEosCtrlEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DEosCtrlEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DEosCtrlEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DEosCtrlEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DEosCtrlEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holder for a crop rectangle change, in the component's coordinates.
    /// </summary>
    public class _DEosCtrlEvents_UpdateCropRectEvent
    {
        /// <summary>
        /// The rectangle is an origin plus a size, not two corners.
        /// </summary>
        public int x;
        public int y;
        public int width;
        public int height;

        public _DEosCtrlEvents_UpdateCropRectEvent(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>
    /// The ActiveX wrapper of the EOS camera control. Events come from the component through
    /// AxEosCtrlEventMulticaster, advised on its connection point.
    /// </summary>
    [System.Windows.Forms.AxHost.Clsid("{f2b1a8e0-6f0d-4d8e-9a7c-3c2e1b7d5a40}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxEosCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every camera method checks it before calling the
        /// component.
        /// </summary>
        private EosCtrlLib._DEosCtrl ocx;

        /// <summary>
        /// Created in CreateSink with this control as its argument and passed to the connection
        /// point as the event sink.
        /// </summary>
        private AxEosCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Open advise connection to the component's event interface; DetachSink ends it with
        /// Disconnect.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string passed to the base constructor is the same class ID as in the Clsid
        /// attribute; AxHost creates the ActiveX object from it.
        /// </summary>
        public AxEosCtrl() :
                base("f2b1a8e0-6f0d-4d8e-9a7c-3c2e1b7d5a40")
        {
        }

        public virtual void OpenCamera()
        {
            // ocx is null before AxHost has created the component and attached its interface, or
            // when that cast failed. The call is then refused with the AxHost exception naming the
            // method.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenCamera();
        }

        public virtual void StartLiveView()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartLiveView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartLiveView();
        }

        public virtual void TakePicture()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TakePicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TakePicture();
        }

        public virtual void CloseCamera()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseCamera();
        }

        /// <summary>
        /// Each event below has a matching internal RaiseOn method; subscribers receive the holder
        /// object exactly as the sink built it.
        /// </summary>
        public event _DEosCtrlEvents_UpdatePropertyEventHandler UpdateProperty;
        public event _DEosCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc;
        public event _DEosCtrlEvents_NotifyCommandEventHandler NotifyCommand;
        public event _DEosCtrlEvents_UpdateCropRectEventHandler UpdateCropRect;
        public event _DEosCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame;
        public event _DEosCtrlEvents_MouseDownEventHandler MouseDownEvent;
        public event _DEosCtrlEvents_MouseUpEventHandler MouseUpEvent;
        public event _DEosCtrlEvents_MouseMoveEventHandler MouseMoveEvent;
        public event System.EventHandler DblClick;
        public event _DEosCtrlEvents_OnDrawEventHandler OnDraw;

        /// <summary>
        /// Uses ocx, so the connection is only made once AttachInterfaces has set it. Any exception
        /// is caught, so a failed advise leaves the commands working but raises no events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxEosCtrlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(EosCtrlLib._DEosCtrlEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions from Disconnect are caught so teardown continues, including when CreateSink
        /// never set cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast fails if GetOcx returns an object without the _DEosCtrl interface. The
                // exception is then caught and ocx stays null, so every camera method throws.
                this.ocx = ((EosCtrlLib._DEosCtrl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        internal void RaiseOnUpdateProperty(object sender, _DEosCtrlEvents_UpdatePropertyEvent e)
        {
            // With no subscribers the event is dropped. Every RaiseOn method below repeats this
            // check-then-invoke pattern.
            if ((this.UpdateProperty != null))
            {
                this.UpdateProperty(sender, e);
            }
        }

        internal void RaiseOnUpdatePropertyDesc(object sender, _DEosCtrlEvents_UpdatePropertyDescEvent e)
        {
            if ((this.UpdatePropertyDesc != null))
            {
                this.UpdatePropertyDesc(sender, e);
            }
        }

        internal void RaiseOnNotifyCommand(object sender, _DEosCtrlEvents_NotifyCommandEvent e)
        {
            if ((this.NotifyCommand != null))
            {
                this.NotifyCommand(sender, e);
            }
        }

        internal void RaiseOnUpdateCropRect(object sender, _DEosCtrlEvents_UpdateCropRectEvent e)
        {
            if ((this.UpdateCropRect != null))
            {
                this.UpdateCropRect(sender, e);
            }
        }

        internal void RaiseOnUpdateVideoFrame(object sender, _DEosCtrlEvents_UpdateVideoFrameEvent e)
        {
            if ((this.UpdateVideoFrame != null))
            {
                this.UpdateVideoFrame(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DEosCtrlEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DEosCtrlEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DEosCtrlEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnOnDraw(object sender, _DEosCtrlEvents_OnDrawEvent e)
        {
            if ((this.OnDraw != null))
            {
                this.OnDraw(sender, e);
            }
        }
    }
}
