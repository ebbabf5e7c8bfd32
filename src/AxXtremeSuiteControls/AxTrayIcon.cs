/*
 * Wraps a COM tray-icon ActiveX control as a Windows Forms control and turns its COM events into
 * .NET events. AxHost creates the control and calls AttachInterfaces, which stores the typed
 * interface in ocx. CreateSink then connects an AxTrayIconEventMulticaster to the control's event
 * connection point, and DetachSink disconnects it. Each COM callback on the multicaster builds an
 * argument object and calls one internal Raise method on the owning AxTrayIcon, which invokes the
 * matching delegate field if a handler is attached. Properties and methods forward to ocx and
 * throw InvalidActiveXStateException while it is null, except Text, which falls back to the base
 * value.
 */
using System;
using System.Runtime.InteropServices; 
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using stdole;
using System.Drawing;
using XtremeSuiteControls;
using AxHost = System.Windows.Forms.AxHost;


namespace AxXtremeSuiteControls
{
    #region _DTrayIconEvents Helper Class
    /// <summary>
    /// Receives the control's event callbacks. With ClassInterfaceType.None, COM sees only the
    /// _DTrayIconEvents interface this class implements, not a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTrayIconEventMulticaster : _DTrayIconEvents
    {
        /// <summary>
        /// The wrapper that receives every forwarded event. It is also passed as sender, so
        /// handlers see the AxTrayIcon rather than this multicaster.
        /// </summary>
        private AxTrayIcon parent;

        public AxTrayIconEventMulticaster(AxTrayIcon parent)
        {
            this.parent = parent;
        }

        public virtual void BalloonTipShown()
        {
            // Callbacks without parameters carry no data, so a fresh empty EventArgs is passed on.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBalloonTipShown(parent, e);
        }

        public virtual void BalloonTipClosed()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBalloonTipClosed(parent, e);
        }

        public virtual void BalloonTipClicked()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBalloonTipClicked(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // The COM arguments are copied unchanged. Button and shift stay as the shorts the
            // control sent, and x and y are not converted here.
            _DTrayIconEvents_MouseUpEvent e = new _DTrayIconEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTrayIconEvents_MouseDownEvent e = new _DTrayIconEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
    }

    /// <summary>
    /// Argument holder for MouseUpEvent. Its fields are public and mutable, but the multicaster
    /// never reads the object back after handlers run, so a handler's edits do not reach the
    /// control.
    /// </summary>
    public class _DTrayIconEvents_MouseUpEvent
    {
        public _DTrayIconEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
        
        public short button;
        public short shift;
        public int x;
        public int y;
    }

    /// <summary>
    /// Same shape as the MouseUp argument class, used for MouseDownEvent.
    /// </summary>
    public class _DTrayIconEvents_MouseDownEvent
    {
        public _DTrayIconEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
        
        public short button;
        public short shift;
        public int x;
        public int y;
    }
    #endregion

    /// <summary>
    /// The CLSID here and the one passed to the base constructor are the same value, which AxHost
    /// uses to create the ActiveX control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{d4ae54c1-55c7-460d-8a44-84029f38e3d9}")]
	[DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("BalloonTipShown")]
	public class AxTrayIcon : AxHost
	{
		private XtremeSuiteControls._DTrayIcon ocx;
		private AxTrayIconEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
		
		public AxTrayIcon() : base("d4ae54c1-55c7-460d-8a44-84029f38e3d9")
		{
            // Registers AboutBox with AxHost so the designer's About command calls it. AboutBox
            // itself throws until the control has been created.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox)); 
		}

		[Browsable(true)]
        [DispId(-517)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get
			{
				// When ocx is null or PropsValid reports the control is not ready for property
				// access, the value kept in base.Text is returned instead.
				if (ocx != null && PropsValid())
					return ocx.Text;
				return base.Text;
			}
			set
			{
				// Stores the value in the base first so it is kept even when ocx does not exist
				// yet. The value is pushed to the control only once ocx is set.
				base.Text = value;
				if (ocx != null)
					ocx.Text = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
        [ComAliasName("stdole.StdPicture")]
		public virtual System.Drawing.Image Icon
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);	
				// The control returns an OLE picture, which AxHost.GetPictureFromIPicture converts
				// to a System.Drawing.Image.
				return (System.Drawing.Image)AxHost.GetPictureFromIPicture((object)ocx.Icon);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);	
				// Converts the Image to an OLE picture and casts it to StdPicture for the
				// control's typed property.
				ocx.Icon = (StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}
		
        #region Events

        private EventHandler onBalloonTipShown;
        public event System.EventHandler BalloonTipShown
        {
            // Synchronized locks on this instance, so concurrent add and remove calls on any of
            // these events are serialized against each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onBalloonTipShown += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onBalloonTipShown -= value;
            }
        }

        private EventHandler onBalloonTipClosed;
        public event System.EventHandler BalloonTipClosed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onBalloonTipClosed += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onBalloonTipClosed -= value;
            }
        }

        private EventHandler onBalloonTipClicked;
        public event System.EventHandler BalloonTipClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onBalloonTipClicked += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onBalloonTipClicked -= value;
            }
        }
                
        private EventHandler onDblClick;
        public event System.EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onDblClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onDblClick -= value;
            }
        }

        private EventHandler onClickEvent;
        /// <summary>
        /// The name ClickEvent keeps it apart from the inherited Control.Click event. MouseUpEvent
        /// and MouseDownEvent below are named the same way.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onClickEvent -= value;
            }
        }

        private _DTrayIconEvents_MouseUpEventHandler onMouseUpEvent;
        public event _DTrayIconEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpEvent -= value;
            }
        }

        private _DTrayIconEvents_MouseDownEventHandler onMouseDownEvent;
        public event _DTrayIconEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownEvent -= value;
            }
        }

		#endregion

		#region Methods
		
		/// <summary>
		/// Forwards all four arguments unchanged. Their meaning, including the units of timeout and
		/// the values of tipIcon, is decided by the control.
		/// </summary>
		public virtual void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon)
		{
			if (ocx == null)
			    throw new AxHost.InvalidActiveXStateException("ShowBalloonTip", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
		}
		
		/// <summary>
		/// The window handle is passed to the control as an int.
		/// </summary>
		public virtual void MinimizeToTray(int hWnd)
		{
			if (ocx == null)
			    throw new AxHost.InvalidActiveXStateException("MinimizeToTray", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.MinimizeToTray(hWnd);
		}
		
		public virtual void MaximizeFromTray(int hWnd)
		{
			if (ocx == null)
			    throw new AxHost.InvalidActiveXStateException("MaximizeFromTray", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.MaximizeFromTray(hWnd);
		}
		
		public virtual void AboutBox()
		{
			if (ocx == null)
			    throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		
		#endregion
		
        /// <summary>
        /// AxHost calls this to hook events. The multicaster is created and connected to the
        /// control's connection point for _DTrayIconEvents, and the returned cookie is kept for
        /// DetachSink. Any exception is caught and ignored, which leaves events unconnected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxTrayIconEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DTrayIconEvents));
            }
            catch(Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed before cookie was set, the exception raised here is caught
                // and ignored.
                cookie.Disconnect();
            }
            catch(Exception)
            {
            }
        }

		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the created control object, and the cast gives the typed
				// interface every member above uses. If this throws, ocx stays null and those
				// members throw InvalidActiveXStateException.
				ocx = (XtremeSuiteControls._DTrayIcon)GetOcx();
			}
			catch(Exception)
			{
			}
		}
        
        #region _DTrayIconEvents Event wrappers
        
        /// <summary>
        /// Called from the multicaster. With no handler attached the delegate is null and the event
        /// is dropped.
        /// </summary>
        internal void RaiseOnBalloonTipShown(object sender, System.EventArgs e)
        {
            if (onBalloonTipShown != null)
                onBalloonTipShown(sender, e);
        }
	
        internal void RaiseOnBalloonTipClosed(object sender, System.EventArgs e)
        {
            if (onBalloonTipClosed != null)
                onBalloonTipClosed(sender, e);
        }
	
        internal void RaiseOnBalloonTipClicked(object sender, System.EventArgs e)
        {
            if (onBalloonTipClicked != null)
                onBalloonTipClicked(sender, e);
        }
	
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (onDblClick != null)
                onDblClick(sender, e);
        }
	
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (onClickEvent != null)
                onClickEvent(sender, e);
        }
	
        internal void RaiseOnMouseUpEvent(object sender, _DTrayIconEvents_MouseUpEvent e)
        {
            if (onMouseUpEvent != null)
                onMouseUpEvent(sender, e);
        }
	
        internal void RaiseOnMouseDownEvent(object sender, _DTrayIconEvents_MouseDownEvent e)
        {
            if (onMouseDownEvent != null)
                onMouseDownEvent(sender, e);
        }
	
        #endregion
    }
}
