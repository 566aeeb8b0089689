/*
 * Turns callbacks from the EosCtrlLib COM control into .NET events. AxEosCtrlEventMulticaster
 * implements the COM event interface _DEosCtrlEvents. For each callback it packs the arguments
 * into a small event-argument object and hands it, with the parent as sender, to the matching
 * Raise method on its AxEosCtrl. The delegates at the end give those argument types their handler
 * signatures. NotifyCommand is the only callback whose result flows back to the COM caller.
 */
namespace AxEosCtrlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the arguments of one UpdateProperty callback. The public fields are set once by the
    /// constructor, and the multicaster creates a fresh instance on every call.
    /// </summary>
    public class _DEosCtrlEvents_UpdatePropertyEvent
    {
        public EosCtrlLib._EdsPropertyID propertyID;
        public string propertyCurrDesc;

        public _DEosCtrlEvents_UpdatePropertyEvent(EosCtrlLib._EdsPropertyID propertyID, string propertyCurrDesc)
        {
            this.propertyID = propertyID;
            this.propertyCurrDesc = propertyCurrDesc;
        }
    }

    /// <summary>
    /// Holds the arguments of one UpdatePropertyDesc callback. All four values are copied exactly
    /// as the control supplied them.
    /// </summary>
    public class _DEosCtrlEvents_UpdatePropertyDescEvent
    {
        public EosCtrlLib._EdsPropertyID propertyID;
        public string propertyDesc;
        public int propertyValue;
        public bool bEnable;

        public _DEosCtrlEvents_UpdatePropertyDescEvent(EosCtrlLib._EdsPropertyID propertyID, string propertyDesc, int propertyValue, bool bEnable)
        {
            this.propertyID = propertyID;
            this.propertyDesc = propertyDesc;
            this.propertyValue = propertyValue;
            this.bEnable = bEnable;
        }
    }

    /// <summary>
    /// Holds the arguments of one NotifyCommand callback. varParam is the only field the
    /// multicaster reads back after handlers run, so a handler can replace it to answer the
    /// control.
    /// </summary>
    public class _DEosCtrlEvents_NotifyCommandEvent
    {
        public string szCommand;
        public object varParam;

        public _DEosCtrlEvents_NotifyCommandEvent(string szCommand, object varParam)
        {
            this.szCommand = szCommand;
            this.varParam = varParam;
        }
    }

    /// <summary>
    /// Holds the arguments of one UpdateVideoFrame callback. The four integers are stored exactly
    /// as received. The code does not check that nSize agrees with nWidth and nHeight.
    /// </summary>
    public class _DEosCtrlEvents_UpdateVideoFrameEvent
    {
        public int pData;
        public int nWidth;
        public int nHeight;
        public int nSize;

        public _DEosCtrlEvents_UpdateVideoFrameEvent(int pData, int nWidth, int nHeight, int nSize)
        {
            this.pData = pData;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
            this.nSize = nSize;
        }
    }

    /// <summary>
    /// Holds the single integer argument of an OnDraw callback, passed through unchanged.
    /// </summary>
    public class _DEosCtrlEvents_OnDrawEvent
    {
        public int pDC;

        public _DEosCtrlEvents_OnDrawEvent(int pDC)
        {
            this.pDC = pDC;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM gets no generated class interface, so callers reach this
    /// object only through _DEosCtrlEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxEosCtrlEventMulticaster : EosCtrlLib._DEosCtrlEvents
    {
        /// <summary>
        /// Every forwarded event goes to this object and also uses it as the sender. It is assigned
        /// once in the constructor and never checked for null, so a null parent throws on the first
        /// callback.
        /// </summary>
        private AxEosCtrl parent;

        public AxEosCtrlEventMulticaster(AxEosCtrl parent)
        {
            this.parent = parent;
        }

        public virtual void UpdateProperty(EosCtrlLib._EdsPropertyID propertyID, string propertyCurrDesc)
        {
            this.parent.RaiseOnUpdateProperty(parent, new _DEosCtrlEvents_UpdatePropertyEvent(propertyID, propertyCurrDesc));
        }

        public virtual void UpdatePropertyDesc(EosCtrlLib._EdsPropertyID propertyID, string propertyDesc, int propertyValue, bool bEnable)
        {
            this.parent.RaiseOnUpdatePropertyDesc(parent, new _DEosCtrlEvents_UpdatePropertyDescEvent(propertyID, propertyDesc, propertyValue, bEnable));
        }

        /// <summary>
        /// The steps must run in this order: wrap the value, raise the event, then copy e.varParam
        /// back into the ref parameter. For example, if a handler sets e.varParam to 5, the COM
        /// caller sees 5; without the copy-back, its change would be lost.
        /// </summary>
        public virtual void NotifyCommand(string szCommand, ref object varParam)
        {
            _DEosCtrlEvents_NotifyCommandEvent e = new _DEosCtrlEvents_NotifyCommandEvent(szCommand, varParam);
            this.parent.RaiseOnNotifyCommand(parent, e);
            varParam = e.varParam;
        }

        public virtual void UpdateCropRect(int x, int y, int width, int height)
        {
            this.parent.RaiseOnUpdateCropRect(parent, new _DEosCtrlEvents_UpdateCropRectEvent(x, y, width, height));
        }

        public virtual void UpdateVideoFrame(int pData, int nWidth, int nHeight, int nSize)
        {
            this.parent.RaiseOnUpdateVideoFrame(parent, new _DEosCtrlEvents_UpdateVideoFrameEvent(pData, nWidth, nHeight, nSize));
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseDownEvent(parent, new _DEosCtrlEvents_MouseDownEvent(button, shift, x, y));
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseUpEvent(parent, new _DEosCtrlEvents_MouseUpEvent(button, shift, x, y));
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseMoveEvent(parent, new _DEosCtrlEvents_MouseMoveEvent(button, shift, x, y));
        }

        /// <summary>
        /// DblClick carries no arguments, so a plain EventArgs is raised.
        /// </summary>
        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(parent, new System.EventArgs());
        }

        public virtual void OnDraw(int pDC)
        {
            this.parent.RaiseOnOnDraw(parent, new _DEosCtrlEvents_OnDrawEvent(pDC));
        }
    }

    /// <summary>
    /// Each handler receives the sender passed by the multicaster, which is the parent AxEosCtrl,
    /// plus the typed argument object built for that callback.
    /// </summary>
    public delegate void _DEosCtrlEvents_MouseDownEventHandler(object sender, _DEosCtrlEvents_MouseDownEvent e);
    public delegate void _DEosCtrlEvents_MouseMoveEventHandler(object sender, _DEosCtrlEvents_MouseMoveEvent e);
    public delegate void _DEosCtrlEvents_MouseUpEventHandler(object sender, _DEosCtrlEvents_MouseUpEvent e);
    public delegate void _DEosCtrlEvents_NotifyCommandEventHandler(object sender, _DEosCtrlEvents_NotifyCommandEvent e);
    public delegate void _DEosCtrlEvents_OnDrawEventHandler(object sender, _DEosCtrlEvents_OnDrawEvent e);
    public delegate void _DEosCtrlEvents_UpdateCropRectEventHandler(object sender, _DEosCtrlEvents_UpdateCropRectEvent e);
    public delegate void _DEosCtrlEvents_UpdatePropertyDescEventHandler(object sender, _DEosCtrlEvents_UpdatePropertyDescEvent e);
    public delegate void _DEosCtrlEvents_UpdatePropertyEventHandler(object sender, _DEosCtrlEvents_UpdatePropertyEvent e);
    public delegate void _DEosCtrlEvents_UpdateVideoFrameEventHandler(object sender, _DEosCtrlEvents_UpdateVideoFrameEvent e);
}
