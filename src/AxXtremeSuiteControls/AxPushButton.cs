/*
 * Hosts a COM push-button control inside Windows Forms by deriving from AxHost. Once AxHost has
 * created the COM object, AttachInterfaces stores its typed interface in ocx, and each property
 * and AboutBox forwards through ocx. While ocx is null, most members throw
 * InvalidActiveXStateException, but the five ambient properties (Font, BackColor, ForeColor,
 * Enabled, RightToLeft) fall back to the inherited Control values. CreateSink connects a sink
 * object to the control's event interface, and the internal Raise methods pass events on to the
 * delegates that callers add through the public events. A property read only succeeds after
 * AttachInterfaces has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// The class ID in this attribute and the string passed to the base constructor name the same
    /// COM class, and AxHost creates the object from the constructor argument, so the two must be
    /// changed together. DefaultEvent makes a designer double-click add a DropDown handler, and
    /// DefaultProperty selects Value in the property grid.
    /// </summary>
    [AxHost.Clsid("{057b8d7a-c802-4d1f-bae8-b728b6064c30}")]
    [DefaultProperty("Value")]
    [DefaultEvent("DropDown")]
    [DesignTimeVisible(true)]
    public class AxPushButton : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted COM object. It is null until AttachInterfaces succeeds,
        /// and it stays null if that cast fails; every forwarding member tests it first.
        /// </summary>
        private XtremeSuiteControls._DPushButton ocx;
        /// <summary>
        /// Sink created in CreateSink with a reference back to this wrapper, then handed to the
        /// connection point.
        /// </summary>
        private AxPushButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink and broken by DetachSink; it is null if CreateSink threw
        /// before or during its construction.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegates for the public events below. Each stays null until a handler is added,
        /// and only the matching Raise method invokes it.
        /// </summary>
        private EventHandler clickEventHandler;
        private _DPushButtonEvents_MouseDownEventHandler mouseDownEventHandler;
        private _DPushButtonEvents_MouseMoveEventHandler mouseMoveEventHandler;
        private _DPushButtonEvents_MouseUpEventHandler mouseUpEventHandler;
        private _DPushButtonEvents_KeyDownEventHandler keyDownEventHandler;
        private _DPushButtonEvents_KeyPressEventHandler keyPressEventHandler;
        private _DPushButtonEvents_KeyUpEventHandler keyUpEventHandler;
        private EventHandler dropDownEventHandler;
        private _DPushButtonEvents_OLEDragOverEventHandler oleDragOverEventHandler;
        private _DPushButtonEvents_OLEDragDropEventHandler oleDragDropEventHandler;

        /// <summary>
        /// Registers AboutBox with AxHost so that the designer's About verb calls it.
        /// </summary>
        public AxPushButton()
            : base("057b8d7a-c802-4d1f-bae8-b728b6064c30")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId 0 is the standard default-member ID. No value is cached here: both accessors talk
        /// to the COM object directly, and each throws InvalidActiveXStateException naming the
        /// member and access kind when nothing is attached. The remaining non-ambient properties
        /// follow the same pattern. DesignerSerializationVisibility.Hidden keeps the designer from
        /// writing this property into generated code.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Value
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Value;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Value = value;
            }
        }

        /// <summary>
        /// -518 is the standard OLE caption dispatch ID; the string is passed to and from the
        /// control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// Ambient property. The getter reads the control's font only when ocx is attached and
        /// AxHost.PropsValid reports that its properties can be read; otherwise it returns the
        /// inherited Control.Font. The result is converted from an OLE font with GetFontFromIFont.
        /// </summary>
        [ComAliasName("stdole.StdFont")]
        [DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if (ocx != null && PropsValid())
                    return AxHost.GetFontFromIFont(ocx.Font);
                return base.Font;
            }
            set
            {
                // The base value is always set first, so a font assigned before attachment is kept
                // by Control and returned by the getter's fallback. It reaches the COM object only
                // if ocx exists when assigned, after GetIFontFromFont converts it and the result
                // is cast to the StdFont class the interface expects.
                base.Font = value;
                if (ocx != null)
                    ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Ambient color carried on the COM side as a 32-bit OLE color, per ComAliasName.
        /// GetColorFromOleColor and GetOleColorFromColor convert between the two forms, and the
        /// getter and setter follow the same fallback pattern as Font.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                if (ocx != null && PropsValid())
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                return base.BackColor;
            }
            set
            {
                // Stored in Control before being forwarded, so assignments made while ocx is null
                // are not lost to the getter.
                base.BackColor = value;
                if (ocx != null)
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Text color, with the same OLE color conversion and base fallback as BackColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if (ocx != null && PropsValid())
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                return base.ForeColor;
            }
            set
            {
                // As with BackColor, the base value is set even when no COM object is attached.
                base.ForeColor = value;
                if (ocx != null)
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The control's own window handle as the COM object reports it, typed as a 32-bit int per
        /// ComAliasName. Browsable(false) hides it from the property grid, and unlike the ambient
        /// properties it has no fallback, so reading it before attachment throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.Int32")]
        [Browsable(false)]
        [DispId(-515)]
        public virtual int hWnd
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Ambient property passed as a plain bool with no conversion. The getter prefers the
        /// control's value once properties are valid.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if (ocx != null && PropsValid())
                    return ocx.Enabled;
                return base.Enabled;
            }
            set
            {
                // base.Enabled is assigned whether or not ocx exists, so the Windows Forms enabled
                // state and the getter's fallback both reflect the last assignment.
                base.Enabled = value;
                if (ocx != null)
                    ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Forwarded unchanged. Because no local copy exists, a read before attachment throws
        /// rather than returning false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027088)]
        public virtual bool Default
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Default;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Default = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through; it throws while no COM object is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool Transparent
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Transparent;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Transparent = value;
            }
        }

        /// <summary>
        /// A bool here rather than the Windows Forms FlatStyle enum; the value goes to the control
        /// as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool FlatStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FlatStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FlatStyle = value;
            }
        }

        /// <summary>
        /// Forwarded like the other flags, with no local state.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UseVisualStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// The enum type comes from the control's type library, and this wrapper passes its value
        /// through without any range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Type-library enum, forwarded without conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual XtremeSuiteControls.AlignmentStyle TextAlignment
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TextAlignment;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TextAlignment = value;
            }
        }

        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MultiLine;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// Forwarded separately from Value; this wrapper does not relate the two.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Checked
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Checked;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Checked = value;
            }
        }

        /// <summary>
        /// Converted in both directions by AxHost helpers, between Image and OLE picture. The
        /// setter casts the converted picture to StdPicture because that is the type the interface
        /// property takes.
        /// </summary>
        [DispId(11)]
        [ComAliasName("stdole.StdPicture")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Image Picture
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetPictureFromIPicture(ocx.Picture);
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Picture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Hidden from the property grid by Browsable(false). The value is the type-library icon
        /// type and passes through as is.
        /// </summary>
        [DispId(13)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.ImageManagerIcon Icon
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Icon;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Icon = value;
            }
        }

        /// <summary>
        /// Ambient property handled like Enabled. AxHost declares it as a bool, so no RightToLeft
        /// enum conversion is needed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-611)]
        [Browsable(true)]
        public override bool RightToLeft
        {
            get
            {
                if (ocx != null && PropsValid())
                    return ocx.RightToLeft;
                return base.RightToLeft;
            }
            set
            {
                // The base value is kept even without ocx, so the getter's fallback returns the
                // last value set.
                base.RightToLeft = value;
                if (ocx != null)
                    ocx.RightToLeft = value;
            }
        }

        /// <summary>
        /// Image placement enum, forwarded without checks.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AlignmentStyle ImageAlignment
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ImageAlignment;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImageAlignment = value;
            }
        }

        /// <summary>
        /// Enum from the type library, passed through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual XtremeSuiteControls.TextImageRelationStyle TextImageRelation
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TextImageRelation;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TextImageRelation = value;
            }
        }

        /// <summary>
        /// Integer passed to the control with no range check here, so any int value is handed on.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageGap
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ImageGap;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImageGap = value;
            }
        }

        /// <summary>
        /// Integer forwarded unchanged, like ImageGap.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        public virtual int BorderGap
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderGap;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderGap = value;
            }
        }

        /// <summary>
        /// Button style enum from the type library, forwarded as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual XtremeSuiteControls.PushButtonStyle Style
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Style;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Style = value;
            }
        }

        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableMarkup;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableMarkup = value;
            }
        }

        /// <summary>
        /// Drop mode enum from the type library; it is forwarded only and never read by this
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDropMode;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DrawFocusRect;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DrawFocusRect = value;
            }
        }

        /// <summary>
        /// Synchronized accessors lock on this instance, so concurrent add and remove calls on the
        /// same wrapper do not overwrite each other's delegate lists. This event is separate from
        /// Control.Click, and raising one does not raise the other.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { clickEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { clickEventHandler -= value; }
        }

        /// <summary>
        /// Handlers receive the button, shift state and position in a
        /// _DPushButtonEvents_MouseDownEvent object. This event is separate from Control.MouseDown.
        /// </summary>
        public event _DPushButtonEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseDownEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseDownEventHandler -= value; }
        }

        /// <summary>
        /// Same arguments shape as MouseDownEvent.
        /// </summary>
        public event _DPushButtonEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseMoveEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseMoveEventHandler -= value; }
        }

        /// <summary>
        /// Same arguments shape as MouseDownEvent.
        /// </summary>
        public event _DPushButtonEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseUpEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseUpEventHandler -= value; }
        }

        /// <summary>
        /// Handlers receive the key code and shift state as shorts, not Windows Forms KeyEventArgs.
        /// </summary>
        public event _DPushButtonEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyDownEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyDownEventHandler -= value; }
        }

        /// <summary>
        /// Handlers receive a single character code as a short.
        /// </summary>
        public event _DPushButtonEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyPressEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyPressEventHandler -= value; }
        }

        /// <summary>
        /// Same arguments shape as KeyDownEvent.
        /// </summary>
        public event _DPushButtonEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyUpEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyUpEventHandler -= value; }
        }

        /// <summary>
        /// The class's DefaultEvent. It carries a plain EventArgs as given by the caller of
        /// RaiseOnDropDown.
        /// </summary>
        public event EventHandler DropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dropDownEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dropDownEventHandler -= value; }
        }

        /// <summary>
        /// Handlers receive the data object, effect, mouse state, position and a state code.
        /// </summary>
        public event _DPushButtonEvents_OLEDragOverEventHandler OLEDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { oleDragOverEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { oleDragOverEventHandler -= value; }
        }

        /// <summary>
        /// Same as OLEDragOver but without the state code.
        /// </summary>
        public event _DPushButtonEvents_OLEDragDropEventHandler OLEDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { oleDragDropEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { oleDragDropEventHandler -= value; }
        }

        /// <summary>
        /// Reachable from the designer through the delegate set in the constructor, or directly. It
        /// throws while no COM object is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to wire events for the new COM object. The multicaster is given this
        /// wrapper and registered with the control's connection point for _DPushButtonEvents. Any
        /// exception is discarded; cookie is then left null, and no events from the control arrive
        /// through this sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPushButtonEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DPushButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when detaching events from the COM object. If CreateSink failed,
        /// cookie is null and the resulting exception is discarded along with any other from
        /// Disconnect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. If the object does not implement
        /// _DPushButton, the cast throws, the catch leaves ocx null, and from then on every
        /// non-ambient member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (XtremeSuiteControls._DPushButton)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Raise methods are internal, so only code in this assembly can fire the events. Each
        /// one invokes its delegate with the sender and arguments it receives and does nothing when
        /// no handler is attached. A multicast delegate runs its handlers in the order they were
        /// added, on the calling thread.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (clickEventHandler != null)
                clickEventHandler(sender, e);
        }

        /// <summary>
        /// Passes the mouse-down arguments object through unchanged, so every handler sees the same
        /// instance.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DPushButtonEvents_MouseDownEvent e)
        {
            if (mouseDownEventHandler != null)
                mouseDownEventHandler(sender, e);
        }

        /// <summary>
        /// Same pattern as RaiseOnMouseDownEvent.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DPushButtonEvents_MouseMoveEvent e)
        {
            if (mouseMoveEventHandler != null)
                mouseMoveEventHandler(sender, e);
        }

        /// <summary>
        /// Same pattern as RaiseOnMouseDownEvent.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DPushButtonEvents_MouseUpEvent e)
        {
            if (mouseUpEventHandler != null)
                mouseUpEventHandler(sender, e);
        }

        /// <summary>
        /// Passes key-down arguments through unchanged.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DPushButtonEvents_KeyDownEvent e)
        {
            if (keyDownEventHandler != null)
                keyDownEventHandler(sender, e);
        }

        /// <summary>
        /// Passes the character-code arguments through unchanged.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DPushButtonEvents_KeyPressEvent e)
        {
            if (keyPressEventHandler != null)
                keyPressEventHandler(sender, e);
        }

        /// <summary>
        /// Same pattern as RaiseOnKeyDownEvent.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DPushButtonEvents_KeyUpEvent e)
        {
            if (keyUpEventHandler != null)
                keyUpEventHandler(sender, e);
        }

        /// <summary>
        /// Fires the class's default event when at least one handler is attached.
        /// </summary>
        internal void RaiseOnDropDown(object sender, EventArgs e)
        {
            if (dropDownEventHandler != null)
                dropDownEventHandler(sender, e);
        }

        /// <summary>
        /// Handlers share one arguments object, so a value one handler writes is seen by the next
        /// handler.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DPushButtonEvents_OLEDragOverEvent e)
        {
            if (oleDragOverEventHandler != null)
                oleDragOverEventHandler(sender, e);
        }

        /// <summary>
        /// Same sharing as RaiseOnOLEDragOver.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DPushButtonEvents_OLEDragDropEvent e)
        {
            if (oleDragDropEventHandler != null)
                oleDragDropEventHandler(sender, e);
        }
    }
}
