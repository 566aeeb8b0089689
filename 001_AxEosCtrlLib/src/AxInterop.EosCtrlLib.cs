namespace AxEosCtrlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Plain holder for one UpdateProperty callback. Fields are public so handlers read them
    /// directly.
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
    /// Holder for one UpdatePropertyDesc callback. bEnable is passed through as the component sends
    /// it.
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
    /// Arguments for a command from the component. varParam is in/out: it arrives with the
    /// component's value, and whatever a handler leaves here is returned to the component.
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
    /// Holder for one video frame callback. All four values are passed on exactly as the component
    /// reports them.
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
    /// Holder for a redraw request. pDC is passed through unchanged.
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
    /// With ClassInterfaceType.None, COM sees this class only through the _DEosCtrlEvents interface
    /// it implements. Its methods must therefore keep matching that interface's signatures.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxEosCtrlEventMulticaster : EosCtrlLib._DEosCtrlEvents
    {
        private AxEosCtrl parent;

        public AxEosCtrlEventMulticaster(AxEosCtrl parent)
        {
            this.parent = parent;
        }

        public virtual void UpdateProperty(EosCtrlLib._EdsPropertyID propertyID, string propertyCurrDesc)
        {
            _DEosCtrlEvents_UpdatePropertyEvent _DEosCtrlEvents_UpdatePropertyEvent= new _DEosCtrlEvents_UpdatePropertyEvent(propertyID, propertyCurrDesc);
            // The parent is passed as sender, so handlers see the hosting control rather than this
            // multicaster.
            this.parent.RaiseOnUpdateProperty(parent, _DEosCtrlEvents_UpdatePropertyEvent);
        }

        public virtual void UpdatePropertyDesc(EosCtrlLib._EdsPropertyID propertyID, string propertyDesc, int propertyValue, bool bEnable)
        {
            _DEosCtrlEvents_UpdatePropertyDescEvent _DEosCtrlEvents_UpdatePropertyDescEvent = new _DEosCtrlEvents_UpdatePropertyDescEvent(propertyID, propertyDesc, propertyValue, bEnable);
            this.parent.RaiseOnUpdatePropertyDesc(parent, _DEosCtrlEvents_UpdatePropertyDescEvent);
        }

        public virtual void NotifyCommand(string szCommand, ref object varParam)
        {
            _DEosCtrlEvents_NotifyCommandEvent _DEosCtrlEvents_NotifyCommandEvent = new _DEosCtrlEvents_NotifyCommandEvent(szCommand, varParam);
            this.parent.RaiseOnNotifyCommand(parent, _DEosCtrlEvents_NotifyCommandEvent);
            // Handlers may replace e.varParam, and copying it back into the ref parameter is the
            // only way that value reaches the component. Without this line, any result a handler
            // sets is lost.
            varParam = _DEosCtrlEvents_NotifyCommandEvent.varParam;
        }

        public virtual void UpdateCropRect(int x, int y, int width, int height)
        {
            _DEosCtrlEvents_UpdateCropRectEvent _DEosCtrlEvents_UpdateCropRectEvent = new _DEosCtrlEvents_UpdateCropRectEvent(x, y, width, height);
            this.parent.RaiseOnUpdateCropRect(parent, _DEosCtrlEvents_UpdateCropRectEvent);
        }

        public virtual void UpdateVideoFrame(int pData, int nWidth, int nHeight, int nSize)
        {
            _DEosCtrlEvents_UpdateVideoFrameEvent _DEosCtrlEvents_UpdateVideoFrameEvent = new _DEosCtrlEvents_UpdateVideoFrameEvent(pData, nWidth, nHeight, nSize);
            this.parent.RaiseOnUpdateVideoFrame(parent, _DEosCtrlEvents_UpdateVideoFrameEvent);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DEosCtrlEvents_MouseDownEvent _DEosCtrlEvents_MouseDownEvent = new _DEosCtrlEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, _DEosCtrlEvents_MouseDownEvent);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DEosCtrlEvents_MouseUpEvent _DEosCtrlEvents_MouseUpEvent = new _DEosCtrlEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, _DEosCtrlEvents_MouseUpEvent);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DEosCtrlEvents_MouseMoveEvent _DEosCtrlEvents_MouseMoveEvent = new _DEosCtrlEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, _DEosCtrlEvents_MouseMoveEvent);
        }

        public virtual void DblClick()
        {
            // DblClick carries no data, so an empty EventArgs is enough.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }

        public virtual void OnDraw(int pDC)
        {
            _DEosCtrlEvents_OnDrawEvent _DEosCtrlEvents_OnDrawEvent = new _DEosCtrlEvents_OnDrawEvent(pDC);
            this.parent.RaiseOnOnDraw(parent, _DEosCtrlEvents_OnDrawEvent);
        }
    }

    /// <summary>
    /// Handler signatures for the forwarded events. Each takes the hosting control as sender and
    /// the matching argument object.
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
