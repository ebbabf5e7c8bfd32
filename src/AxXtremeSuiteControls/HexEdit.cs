/*
 * Hosts a COM ActiveX hex editor in Windows Forms through AxHost and exposes its properties and
 * methods as .NET members. AttachInterfaces casts the hosted object to _DHexEdit and stores it in
 * ocx. Until that succeeds, every plain property and method throws InvalidActiveXStateException
 * instead of calling through. Enabled, ForeColor and BackColor fall back to the AxHost base values
 * instead, so they can be set before the control exists. CreateSink and DetachSink connect and
 * disconnect an event multicaster to the control's event interface through a connection point
 * cookie.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Security.Permissions;

    /// <summary>
    /// AxHost wrapper class for the underlying ActiveX control.
    /// </summary>

    [AxHost.ClsidAttribute("{9ef1f9c6-16fc-4fc8-bf54-a74b7d6891ce}")]
    [DesignTimeVisible(true)]
    public class AxHexEdit : AxHost
    {
        /// <summary>
        /// Typed view of the hosted control; it is null until AttachInterfaces succeeds, and every
        /// member below checks it before calling through.
        /// </summary>
        private XtremeSuiteControls._DHexEdit ocx;
        /// <summary>
        /// Receives events from the control; it is created in CreateSink and handed to the
        /// connection point there.
        /// </summary>
        private AxHexEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration returned when the multicaster is connected; DetachSink uses it to
        /// disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string passed to the base constructor is the same class ID as the ClsidAttribute
        /// above, and AxHost uses it to create the ActiveX control.
        /// </summary>
        public AxHexEdit() : base("9ef1f9c6-16fc-4fc8-bf54-a74b7d6891ce")
        {
            // Routes the designer's About box request to AboutBox below, which throws unless ocx
            // is already attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is not written into form code and has
        /// to be set at runtime once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool UseVisualStyle
		{
			get
			{
				// Reading before AttachInterfaces has run throws rather than returning a default;
				// the same guard is repeated in every plain property and method below.
				if (ocx == null) throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertyGet);
        
				return ocx.UseVisualStyle;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertySet);
        
				ocx.UseVisualStyle = value;
			}
		}

        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowAddress
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowAddress", ActiveXInvokeKind.PropertyGet);
        
				return ocx.ShowAddress;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowAddress", ActiveXInvokeKind.PropertySet);
        
				ocx.ShowAddress = value;
			}
		}

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowHex
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowHex", ActiveXInvokeKind.PropertyGet);
        
				return ocx.ShowHex;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowHex", ActiveXInvokeKind.PropertySet);
        
				ocx.ShowHex = value;
			}
		}

        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowAscii
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowAscii", ActiveXInvokeKind.PropertyGet);
        
				return ocx.ShowAscii;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowAscii", ActiveXInvokeKind.PropertySet);
        
				ocx.ShowAscii = value;
			}
		}

        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WideAddress
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("WideAddress", ActiveXInvokeKind.PropertyGet);
        
				return ocx.WideAddress;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("WideAddress", ActiveXInvokeKind.PropertySet);
        
				ocx.WideAddress = value;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int BytePerRow
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BytePerRow", ActiveXInvokeKind.PropertyGet);
        
				return ocx.BytePerRow;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BytePerRow", ActiveXInvokeKind.PropertySet);
        
				ocx.BytePerRow = value;
			}
		}

        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertyGet);
        
				return ocx.Locked;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertySet);
        
				ocx.Locked = value;
			}
		}

        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxLength
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("MaxLength", ActiveXInvokeKind.PropertyGet);
        
				return ocx.MaxLength;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("MaxLength", ActiveXInvokeKind.PropertySet);
        
				ocx.MaxLength = value;
			}
		}

        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
        
				return ocx.Appearance;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
        
				ocx.Appearance = value;
			}
		}

        /// <summary>
        /// DispId -515 is the standard OLE window handle property. Browsable(false) hides it from
        /// the property grid, and ComAliasName marks its COM type as a 32-bit integer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
        
				return ocx.hWnd;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
        
				ocx.hWnd = value;
			}
		}

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled
		{
			get
			{
                // Reads from the control only when ocx is attached and AxHost reports its
                // properties valid; otherwise the value held by the base control is returned.
                if (ocx != null && PropsValid ()) {
                    return ocx.Enabled;
                }
                else {
                    return base.Enabled;
                }
			}
			set
			{
                // The base is updated first so the value is kept even while ocx is still null; it
                // is pushed to the control only if one is attached.
                base.Enabled = value;
				if (ocx != null) ocx.Enabled = value;
			}
		}

        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        public override System.Drawing.Color ForeColor
		{
			get
			{
                if (ocx != null && PropsValid ()) {
                    // The control holds an OLE color, which AxHost converts to
                    // System.Drawing.Color on the way out.
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                else {
                    return base.ForeColor;
                }
			}
			set
			{
                base.ForeColor = value;
				// Converted to an OLE color before it is handed to the control, mirroring the
				// getter.
				if (ocx != null) ocx.ForeColor = AxHost.GetOleColorFromColor (value);
			}
		}

        [ComAliasName("System.UInt32")]
        [DispId(-501)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor
		{
			get
			{
                if (ocx != null && PropsValid ()) {
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                else {
                    return base.BackColor;
                }
			}
			set
			{
                base.BackColor = value;
				if (ocx != null) ocx.BackColor = AxHost.GetOleColorFromColor (value);
			}
		}

        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowBorder
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertyGet);
        
				return ocx.ShowBorder;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertySet);
        
				ocx.ShowBorder = value;
			}
		}

        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Length
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("Length", ActiveXInvokeKind.PropertyGet);

                return ocx.Length;
            }
        }

        /// <summary>
        /// Hands the object to the control unchanged; no check is made here on what type it is.
        /// </summary>
        public virtual void SetData(Object data)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetData", ActiveXInvokeKind.MethodInvoke);

            ocx.SetData(data);
        }

        /// <summary>
        /// Returns whatever the control produces, typed only as Object, so callers must cast it.
        /// </summary>
        public virtual Object GetData()
        {
            if (ocx == null) throw new InvalidActiveXStateException("GetData", ActiveXInvokeKind.MethodInvoke);

            return ocx.GetData();
        }

        public virtual void AboutBox()
        {
            if (ocx == null) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);

            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to connect events. Any exception is swallowed, which leaves the
        /// control usable without event delivery and with cookie possibly still null.
        /// </summary>
        protected override void CreateSink()
        {
            // Create and hook-up the event-listener.
            //
            try
            {
                eventMulticaster = new AxHexEditEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DHexEditEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink failed and cookie is null, the resulting NullReferenceException from
        /// Disconnect is swallowed here too.
        /// </summary>
        protected override void DetachSink()
        {
            // Unhook the event-listener
            //
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            // Attach to the events and properties and methods of the underlying control.
            //
            try
            {
                // If the cast fails, ocx stays null, and every plain property and method then
                // throws InvalidActiveXStateException.
                ocx = (XtremeSuiteControls._DHexEdit)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Handles interfacing with the ActiveX control and firing the events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHexEditEventMulticaster : XtremeSuiteControls._DHexEditEvents
    {
        /// <summary>
        /// The wrapper that created this multicaster in CreateSink.
        /// </summary>
        private AxHexEdit parent;

        public AxHexEditEventMulticaster(AxHexEdit parent)
        {
            this.parent = parent;
        }
    }//	End of AxHexEditEventMulticaster class
}  //	End of Root namespace AxXtremeSuiteControls
