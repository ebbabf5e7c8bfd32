using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using AxHost = System.Windows.Forms.AxHost;

namespace AxXtremeSuiteControls
{
	/// <summary>
	/// Summary description for AxColorPicker.
	/// </summary>
	[AxHost.ClsidAttribute("{1318a8ea-7668-4e7b-823e-559f58683c67}")]
	[DesignTimeVisible(true)]
	public class AxColorPicker : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds. Members that need the control either throw
		/// InvalidActiveXStateException or fall back to the base AxHost value while it is null.
		/// </summary>
		private XtremeSuiteControls._DColorPicker  ocx;

		private AxColorPickerEventMulticaster eventMulticaster;
		/// <summary>
		/// Assigned only if CreateSink succeeds, and used by DetachSink to disconnect the event
		/// sink.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// <para>Occurs when the user presses and releases a mouse button over an object.</para>
		/// </summary>
		public event System.EventHandler ClickEvent;
		/// <summary>
		/// <para>Occurs when the user presses the mouse button while an object has the focus.</para>
		/// </summary>
		public event _DColorPickerEvents_MouseDownEventHandler MouseDownEvent;
		/// <summary>
		/// <para>Occurs when the user moves the mouse.</para>
		/// </summary>
		public event _DColorPickerEvents_MouseMoveEventHandler MouseMoveEvent;
		/// <summary>
		/// <para>Occurs when the user releases the mouse button while an object has the focus.</para>
		/// </summary>
		public event _DColorPickerEvents_MouseUpEventHandler MouseUpEvent;
		/// <summary>
		/// <para>Occurs when the user presses a key.</para>
		/// </summary>
		public event _DColorPickerEvents_KeyDownEventHandler KeyDownEvent;
		/// <summary>
		/// <para>Occurs when the user presses and releases an ANSI key.</para>
		/// </summary>
		public event _DColorPickerEvents_KeyPressEventHandler KeyPressEvent;
		/// <summary>
		/// <para>Occurs when the user releases a key while an object has the focus.</para>
		/// </summary>
		public event _DColorPickerEvents_KeyUpEventHandler KeyUpEvent;


		/// <summary>
		/// The CLSID string passed to the base must match the ClsidAttribute on this class, so that
		/// AxHost creates the same ActiveX control.
		/// </summary>
		public AxColorPicker() : base("1318a8ea-7668-4e7b-823e-559f58683c67")
		{
			// This routes the AxHost About Box request to the control's own AboutBox. That call
			// throws if the control is not attached.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(-518)]
		public virtual string Caption
		{
			get
			{
				// Unlike Font, BackColor and Enabled, this property keeps no fallback value, so
				// reading or writing it before the control exists throws.
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Caption", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Caption;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Caption", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.Caption = value;
			}
		}


		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(-512)]
		[ComAliasName("stdole.StdFont")]
		public override System.Drawing.Font Font
		{
			get
			{
				// PropsValid gates the read, so until the control's properties can be queried, the
				// value stored on AxHost is returned instead of asking the control.
				if( ocx != null && PropsValid() )
					return AxHost.GetFontFromIFont( ocx.Font );
				else
					return base.Font;
			}
			set
			{
				// The base value is set first and always, so a Font assigned before the control
				// exists is kept. It is also what the getter returns until the control is ready.
				base.Font = value;
				if( ocx != null )
					ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont( value );
			}
		}


		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override System.Drawing.Color  BackColor
		{
			get
			{
				if( ocx != null && PropsValid() )
					return AxHost.GetColorFromOleColor( ocx.BackColor );
				else
					return base.BackColor;
			}
			set
			{
				// The base value is stored even while ocx is null, and the getter falls back to it
				// until PropsValid holds.
				base.BackColor = value;
				if( ocx != null )
					ocx.BackColor = AxHost.GetOleColorFromColor( value );
			}
		}


		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(-515)]
		[ComAliasName("System.Int32")]
		public virtual int hWnd
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "hWnd", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.hWnd;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "hWnd", AxHost.ActiveXInvokeKind.PropertySet );
				// Assigning the window handle goes straight to the control. The wrapper does no
				// checking of the value.
				ocx.hWnd = (System.Int32)value;
			}
		}


		[DispId(-514)]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override bool Enabled
		{
			get
			{
				if( ocx != null && PropsValid() )
					return ocx.Enabled;
				else
					return (bool) base.Enabled;
			}
			set
			{
				// Storing on the base first keeps the Windows Forms Enabled state in step. The
				// control is updated only once ocx exists.
				base.Enabled = value;
				if( ocx != null )
					ocx.Enabled = (bool)value;
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(3)]
		public virtual bool Transparent
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Transparent", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Transparent;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Transparent", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.Transparent = (bool)value;
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(4)]
		public virtual bool FlatStyle
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.FlatStyle;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "FlatStyle", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.FlatStyle = (bool)value;
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(5)]
		public virtual bool UseVisualStyle
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.UseVisualStyle;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.UseVisualStyle = (bool)value;
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(6)]
		public virtual XtremeSuiteControls.AppearanceStyle Appearance
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Appearance", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Appearance;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "Appearance", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.Appearance = (XtremeSuiteControls.AppearanceStyle)value;
			}
		}


		[DispId(26)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Drawing.Color SelectedColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "SelectedColor", AxHost.ActiveXInvokeKind.PropertyGet );
				// The control stores colors as OLE color values, and AxHost converts between that
				// form and System.Drawing.Color in both directions.
				return AxHost.GetColorFromOleColor( ocx.SelectedColor );
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "SelectedColor", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.SelectedColor = AxHost.GetOleColorFromColor( value );
			}
		}


		[DispId(27)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Drawing.Color DefaultColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "DefaultColor", AxHost.ActiveXInvokeKind.PropertyGet );
				// The value is stored as an OLE color and converted the same way as SelectedColor.
				return AxHost.GetColorFromOleColor( ocx.DefaultColor );
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "DefaultColor", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.DefaultColor = AxHost.GetOleColorFromColor( value );
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(30)]
		public virtual bool ShowAutomaticColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "ShowAutomaticColor", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.ShowAutomaticColor;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "ShowAutomaticColor", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.ShowAutomaticColor = (bool)value;
			}
		}


		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DispId(31)]
		public virtual bool ShowMoreColors
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "ShowMoreColors", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.ShowMoreColors;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException( "ShowMoreColors", AxHost.ActiveXInvokeKind.PropertySet );
				ocx.ShowMoreColors = (bool)value;
			}
		}


		/// <summary>
		/// Throws InvalidActiveXStateException while the control is not attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException( "AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.AboutBox();
		}



		/// <summary>
		/// <para>Called by the base class.</para>
		/// </summary>
		protected override void CreateSink()
		{
			// It's not recommended to throw an exception within CreateSink,
			// so we catch and ignore all exceptions that may occur when setting up the connection.
			// If you want to detect such failures, override CreateSink with an empty implementation
			// and provide your own error detection.
			try
			{
				eventMulticaster = new AxColorPickerEventMulticaster(this);
				// The connection point ties the control's _DColorPickerEvents source to the
				// multicaster. If ocx is still null or the connection fails, the empty catch
				// swallows the error, and no events from the control are ever forwarded.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DColorPickerEvents));
			}
			catch
			{
			}
		}


		/// <summary>
		/// <para>Detaches the event sink from the component.</para>
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed before assigning the cookie, cookie is null here. The catch
				// absorbs that exception along with any failure from Disconnect.
				cookie.Disconnect();
			}
			catch
			{
			}
		}


		/// <summary>
		/// <para>Called by the base class to begin the wrapper creation process.</para>
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If the cast or GetOcx fails, ocx stays null. Every property that checks ocx then
				// throws InvalidActiveXStateException, or falls back to the base value.
				ocx = (XtremeSuiteControls._DColorPicker)GetOcx();
			}
			catch
			{
			}
		}


		/// <summary>
		/// Called by the multicaster. The handler list is null when nobody has subscribed, so the
		/// check avoids a NullReferenceException.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DColorPickerEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DColorPickerEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DColorPickerEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, _DColorPickerEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DColorPickerEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DColorPickerEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}
	}

	// Declaration of event MouseDownEvent type
	public class _DColorPickerEvents_MouseDownEvent
	{
		// Declaration of button event parameter
		public System.Int16 button;
		// Declaration of shift event parameter
		public System.Int16 shift;
		// Declaration of x event parameter
		public System.Int32 x;
		// Declaration of y event parameter
		public System.Int32 y;

		// Event constructor
		public _DColorPickerEvents_MouseDownEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	// Declaration of event MouseMoveEvent type
	public class _DColorPickerEvents_MouseMoveEvent
	{
		// Declaration of button event parameter
		public System.Int16 button;
		// Declaration of shift event parameter
		public System.Int16 shift;
		// Declaration of x event parameter
		public System.Int32 x;
		// Declaration of y event parameter
		public System.Int32 y;

		// Event constructor
		public _DColorPickerEvents_MouseMoveEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	// Declaration of event MouseUpEvent type
	public class _DColorPickerEvents_MouseUpEvent
	{
		// Declaration of button event parameter
		public System.Int16 button;
		// Declaration of shift event parameter
		public System.Int16 shift;
		// Declaration of x event parameter
		public System.Int32 x;
		// Declaration of y event parameter
		public System.Int32 y;

		// Event constructor
		public _DColorPickerEvents_MouseUpEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	// Declaration of event KeyDownEvent type
	public class _DColorPickerEvents_KeyDownEvent
	{
		// Declaration of keyCode event parameter
		public System.Int16 keyCode;
		// Declaration of shift event parameter
		public System.Int16 shift;

		// Event constructor
		public _DColorPickerEvents_KeyDownEvent(System.Int16 keyCode, System.Int16 shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	// Declaration of event KeyPressEvent type
	public class _DColorPickerEvents_KeyPressEvent
	{
		// Declaration of keyAscii event parameter
		public System.Int16 keyAscii;

		// Event constructor
		public _DColorPickerEvents_KeyPressEvent(System.Int16 keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	// Declaration of event KeyUpEvent type
	public class _DColorPickerEvents_KeyUpEvent
	{
		// Declaration of keyCode event parameter
		public System.Int16 keyCode;
		// Declaration of shift event parameter
		public System.Int16 shift;

		// Event constructor
		public _DColorPickerEvents_KeyUpEvent(System.Int16 keyCode, System.Int16 shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}


	/// <summary>
	/// Receives COM event callbacks from the control and turns each one into a .NET event on the
	/// parent wrapper. ClassInterfaceType.None exposes only the event interface it implements to
	/// COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxColorPickerEventMulticaster : XtremeSuiteControls._DColorPickerEvents
	{
		private AxColorPicker parent;

		public AxColorPickerEventMulticaster(AxColorPicker parent)
		{
			this.parent = parent;
		}

		public virtual void Click()
		{
			EventArgs e = new EventArgs();
			// The parent wrapper, not the multicaster, is passed as the sender, so handlers see
			// the control they subscribed to.
			parent.RaiseOnClickEvent(parent, e);
		}

		public virtual void MouseDown(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			// Arguments are wrapped in an event object so that handlers receive one parameter, as
			// with the other forwarded events.
			_DColorPickerEvents_MouseDownEvent e = new _DColorPickerEvents_MouseDownEvent( button, shift, x, y );
			parent.RaiseOnMouseDownEvent(parent,e);
		}

		public virtual void MouseMove(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			_DColorPickerEvents_MouseMoveEvent e = new _DColorPickerEvents_MouseMoveEvent( button, shift, x, y );
			parent.RaiseOnMouseMoveEvent(parent,e);
		}

		public virtual void MouseUp(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			_DColorPickerEvents_MouseUpEvent e = new _DColorPickerEvents_MouseUpEvent( button, shift, x, y );
			parent.RaiseOnMouseUpEvent(parent,e);
		}

		public virtual void KeyDown(ref System.Int16 keyCode, System.Int16 shift)
		{
			_DColorPickerEvents_KeyDownEvent e = new _DColorPickerEvents_KeyDownEvent( keyCode, shift );
			parent.RaiseOnKeyDownEvent(parent,e);
			// Copying keyCode back through the ref parameter lets a KeyDownEvent handler change or
			// clear the key code that the ActiveX control then acts on. Remove this and changes
			// made by handlers are lost.
			keyCode = e.keyCode;
		}

		public virtual void KeyPress(ref System.Int16 keyAscii)
		{
			_DColorPickerEvents_KeyPressEvent e = new _DColorPickerEvents_KeyPressEvent( keyAscii );
			parent.RaiseOnKeyPressEvent(parent,e);
			// Handlers may rewrite keyAscii on the event object, and the new value is copied back
			// to the control through the ref parameter. Setting it to 0 in a handler passes 0
			// back.
			keyAscii = e.keyAscii;
		}

		public virtual void KeyUp(ref System.Int16 keyCode, System.Int16 shift)
		{
			_DColorPickerEvents_KeyUpEvent e = new _DColorPickerEvents_KeyUpEvent( keyCode, shift );
			parent.RaiseOnKeyUpEvent(parent,e);
			// Like KeyDown, a KeyUpEvent handler may replace the key code, and the result goes
			// back to the control through the ref parameter.
			keyCode = e.keyCode;
		}

	}

}
