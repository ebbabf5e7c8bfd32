namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// The _DTabControlEvents_SelectedChangedEvent class.
    /// Represents the parameters used with the AxTabControl.SelectedChanged event.
    /// </summary>
    public class _DTabControlEvents_SelectedChangedEvent
    {
        /// <summary>
        /// Public field rather than property, so handlers read and write the value directly.
        /// </summary>
        public TabControlItem item;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_SelectedChangedEvent"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        public _DTabControlEvents_SelectedChangedEvent(TabControlItem item)
        {
            this.item = item;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_MouseUpEvent class.
    /// Represents the parameters used with the AxTabControl.MouseUpEvent event.
    /// </summary>
    public class _DTabControlEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_MouseUpEvent"/> class.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public _DTabControlEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_NavigateButtonClickEvent class.
    /// Represents the parameters used with the AxTabControl.NavigateButtonClick event.
    /// </summary>
    public class _DTabControlEvents_NavigateButtonClickEvent
    {
        public int id;
        /// <summary>
        /// Held as object because the COM event passes it by reference as a variant; a handler sets
        /// it, and the multicaster copies it back to the control.
        /// </summary>
        public object cancel;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_NavigateButtonClickEvent"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="cancel">The cancel.</param>
        public _DTabControlEvents_NavigateButtonClickEvent(int id, object cancel)
        {
            this.id = id;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_MouseMoveEvent class.
    /// Represents the parameters used with the AxTabControl.MouseMoveEvent event.
    /// </summary>
    public class _DTabControlEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_MouseMoveEvent"/> class.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public _DTabControlEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_BeforeItemClickEvent class.
    /// Represents the parameters used with the AxTabControl.BeforeItemClick event.
    /// </summary>
    public class _DTabControlEvents_BeforeItemClickEvent
    {
        public TabControlItem item;
        /// <summary>
        /// A handler sets this to cancel the click; the multicaster copies it back to the control
        /// once all handlers have run.
        /// </summary>
        public object cancel;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_BeforeItemClickEvent"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="cancel">The cancel.</param>
        public _DTabControlEvents_BeforeItemClickEvent(TabControlItem item, object cancel)
        {
            this.item = item;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_OLEDragOverEvent class.
    /// Represents the parameters used with the AxTabControl.OLEDragOver event.
    /// </summary>
    public class _DTabControlEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        /// <summary>
        /// Read back by the multicaster after the handlers run, so a handler chooses the drag
        /// effect by assigning this field.
        /// </summary>
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_OLEDragOverEvent"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="effect">The effect.</param>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="state">The state.</param>
        public _DTabControlEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }

    /// <summary>
    /// The _DTabControlEvents_OLEDragDropEvent class.
    /// Represents the parameters used with the AxTabControl.OLEDragDrop event.
    /// </summary>
    public class _DTabControlEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        /// <summary>
        /// Read back by the multicaster after the handlers run and returned to the control as the
        /// drop effect.
        /// </summary>
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Initializes a new instance of the <see cref="_DTabControlEvents_OLEDragDropEvent"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="effect">The effect.</param>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public _DTabControlEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// AxTabControl.
    /// </summary>
    [DesignTimeVisible(true), ClsidAttribute("{b2b29f58-7c76-4b2e-af49-b9df69b3cecf}"), DefaultEvent("SelectedChanged")]
    public class AxTabControl : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every pass-through member checks it and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private _DTabControl ocx;
        /// <summary>
        /// Receives the control's COM events and hands them on to the Raise methods below; it is
        /// created in CreateSink.
        /// </summary>
        private AxTabControlEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate fields for the public events; the event accessors below combine and
        /// remove handlers on these fields.
        /// </summary>
        private _DTabControlEvents_SelectedChangedEventHandler SelectedChangedEvent;
        private _DTabControlEvents_MouseUpEventHandler MouseUpEventEvent;
        private _DTabControlEvents_NavigateButtonClickEventHandler NavigateButtonClickEvent;
        private _DTabControlEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private _DTabControlEvents_BeforeItemClickEventHandler BeforeItemClickEvent;
        private _DTabControlEvents_OLEDragOverEventHandler OLEDragOverEvent;
        private _DTabControlEvents_OLEDragDropEventHandler OLEDragDropEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxTabControl"/> class.
        /// </summary>
        public AxTabControl() : base("b2b29f58-7c76-4b2e-af49-b9df69b3cecf")
        {
            // Registers AboutBox as the handler for the host's about box, which throws if the
            // control has not been attached yet.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Gets or sets the handle.
        /// </summary>
        /// <value>The handle.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [Browsable(false), DispId(-515), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Every pass-through member below uses the same pattern: it throws while the
                // control is not attached and otherwise forwards to it unchanged.
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AxTabControl"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Reads from the control only once it exists and its properties are valid; before
                // that, the value stored by the base class is returned, so a value set early is
                // not lost.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Stores the value in the base class first so it is still kept when the control
                // has not been created yet; it is forwarded to the control only if ocx exists.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        /// <value>The font.</value>
        [Browsable(true), DispId(-512), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // The control holds the font as a COM font object, so it is converted back to
                    // a System.Drawing.Font on every read.
                    return AxHost.GetFontFromIFont(RuntimeHelpers.GetObjectValue(this.ocx.Font));
                }
                return base.Font;
            }
            set
            {
                // As with Enabled, the base class keeps the font until the control exists; the
                // value is then converted to a COM font for the control.
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.StdFont) AxHost.GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [allow reorder].
        /// </summary>
        /// <value><c>true</c> if [allow reorder]; otherwise, <c>false</c>.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowReorder
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowReorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowReorder;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowReorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowReorder = value;
            }
        }

        /// <summary>
        /// Gets or sets the icons.
        /// </summary>
        /// <value>The icons.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ImageManagerIcons Icons
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Icons;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icons = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [draw focus rect].
        /// </summary>
        /// <value><c>true</c> if [draw focus rect]; otherwise, <c>false</c>.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawFocusRect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawFocusRect = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [CTL right to left].
        /// </summary>
        /// <value><c>true</c> if [CTL right to left]; otherwise, <c>false</c>.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Maps onto the control's RightToLeft property; the Ctl prefix keeps it from
                // colliding with Control.RightToLeft.
                return this.ocx.RightToLeft;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RightToLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic resize client].
        /// </summary>
        /// <value><c>true</c> if [automatic resize client]; otherwise, <c>false</c>.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoResizeClient
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoResizeClient", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoResizeClient;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoResizeClient", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoResizeClient = value;
            }
        }

        /// <summary>
        /// Gets or sets the item count.
        /// </summary>
        /// <value>The item count.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ItemCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control; this wrapper does no range check.
                this.ocx.ItemCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectedItem
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedItem;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This is an int that goes to the control as it stands, while Selected returns the
                // item object.
                this.ocx.SelectedItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the appearance.
        /// </summary>
        /// <value>The appearance.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XTPTabAppearanceStyle Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x2a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XTPTabColorStyle Color
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Color;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = value;
            }
        }

        /// <summary>
        /// Gets or sets the header scroll offset.
        /// </summary>
        /// <value>The header scroll offset.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x2d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HeaderScrollOffset
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderScrollOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeaderScrollOffset;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderScrollOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeaderScrollOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the enable markup.
        /// </summary>
        /// <value>The enable markup.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x2e)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarkup;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarkup = value;
            }
        }

        /// <summary>
        /// Gets or sets the OLE drop mode.
        /// </summary>
        /// <value>The OLE drop mode.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x34)]
        public virtual OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Gets the paint manager.
        /// </summary>
        /// <value>The paint manager.</value>
        [DispId(2), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TabPaintManager PaintManager
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintManager;
            }
        }

        /// <summary>
        /// Gets the selected.
        /// </summary>
        /// <value>The selected.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(10), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TabControlItem Selected
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Selected;
            }
        }

        /// <summary>
        /// Gets the tool tip context.
        /// </summary>
        /// <value>The tool tip context.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ToolTipContext ToolTipContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// Gets the client left.
        /// </summary>
        /// <value>The client left.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ClientLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientLeft;
            }
        }

        /// <summary>
        /// Gets the client top.
        /// </summary>
        /// <value>The client top.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ClientTop
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientTop;
            }
        }

        /// <summary>
        /// Gets the width of the client.
        /// </summary>
        /// <value>The width of the client.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ClientWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientWidth;
            }
        }

        /// <summary>
        /// Gets the height of the client.
        /// </summary>
        /// <value>The height of the client.</value>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        [DispId(0x13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ClientHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientHeight;
            }
        }

        /// <summary>
        /// Occurs when [selected changed].
        /// </summary>
        public event _DTabControlEvents_SelectedChangedEventHandler SelectedChanged
        {
            // Synchronized accessors lock on this instance, so handlers added or removed from
            // different threads do not lose one another's updates. The same applies to every event
            // below.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SelectedChangedEvent = (_DTabControlEvents_SelectedChangedEventHandler) Delegate.Combine(this.SelectedChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SelectedChangedEvent = (_DTabControlEvents_SelectedChangedEventHandler) Delegate.Remove(this.SelectedChangedEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [mouse up event].
        /// </summary>
        public event _DTabControlEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseUpEventEvent = (_DTabControlEvents_MouseUpEventHandler) Delegate.Combine(this.MouseUpEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseUpEventEvent = (_DTabControlEvents_MouseUpEventHandler) Delegate.Remove(this.MouseUpEventEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [navigate button click].
        /// </summary>
        public event _DTabControlEvents_NavigateButtonClickEventHandler NavigateButtonClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.NavigateButtonClickEvent = (_DTabControlEvents_NavigateButtonClickEventHandler) Delegate.Combine(this.NavigateButtonClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.NavigateButtonClickEvent = (_DTabControlEvents_NavigateButtonClickEventHandler) Delegate.Remove(this.NavigateButtonClickEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [mouse move event].
        /// </summary>
        public event _DTabControlEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseMoveEventEvent = (_DTabControlEvents_MouseMoveEventHandler) Delegate.Combine(this.MouseMoveEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseMoveEventEvent = (_DTabControlEvents_MouseMoveEventHandler) Delegate.Remove(this.MouseMoveEventEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [before item click].
        /// </summary>
        public event _DTabControlEvents_BeforeItemClickEventHandler BeforeItemClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.BeforeItemClickEvent = (_DTabControlEvents_BeforeItemClickEventHandler) Delegate.Combine(this.BeforeItemClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.BeforeItemClickEvent = (_DTabControlEvents_BeforeItemClickEventHandler) Delegate.Remove(this.BeforeItemClickEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [OLE drag over].
        /// </summary>
        public event _DTabControlEvents_OLEDragOverEventHandler OLEDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragOverEvent = (_DTabControlEvents_OLEDragOverEventHandler) Delegate.Combine(this.OLEDragOverEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragOverEvent = (_DTabControlEvents_OLEDragOverEventHandler) Delegate.Remove(this.OLEDragOverEvent, value);
            }
        }

        /// <summary>
        /// Occurs when [OLE drag drop].
        /// </summary>
        public event _DTabControlEvents_OLEDragDropEventHandler OLEDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragDropEvent = (_DTabControlEvents_OLEDragDropEventHandler) Delegate.Combine(this.OLEDragDropEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragDropEvent = (_DTabControlEvents_OLEDragDropEventHandler) Delegate.Remove(this.OLEDragDropEvent, value);
            }
        }

        /// <summary>
        /// Sets the image list.
        /// </summary>
        /// <param name="imageList">The image list.</param>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void SetImageList(object imageList)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetImageList(imageList);
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void RemoveItem(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The index goes to the control unchecked; how an out-of-range index is handled is up
            // to the control.
            this.ocx.RemoveItem(index);
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>TabControlItem.</returns>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual TabControlItem Item(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Item", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Item(index);
        }

        /// <summary>
        /// Removes all.
        /// </summary>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void RemoveAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAll();
        }

        /// <summary>
        /// Hits the test.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>TabControlItem.</returns>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual TabControlItem HitTest(int x, int y)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The point is passed straight through; which item is returned, or null for a miss, is
            // up to the control.
            return this.ocx.HitTest(x, y);
        }

        /// <summary>
        /// Shows the navigate button.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="flags">The flags.</param>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void ShowNavigateButton(XTPTabNavigateButton button, XTPTabNavigateButtonFlags flags)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowNavigateButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowNavigateButton(button, flags);
        }

        /// <summary>
        /// Gets the client rect.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="right">The right.</param>
        /// <param name="bottom">The bottom.</param>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetClientRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The four out values are filled only by the control; if ocx is null this throws
            // before any of them are assigned.
            this.ocx.GetClientRect(out left, out top, out right, out bottom);
        }

        /// <summary>
        /// Abouts the box.
        /// </summary>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Inserts the item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="child">The child.</param>
        /// <param name="image">The image.</param>
        /// <returns>TabControlItem.</returns>
        /// <exception cref="System.Windows.Forms.AxHost.InvalidActiveXStateException">The ActiveX control is in an invalid state.</exception>
        public virtual TabControlItem InsertItem(int index, string caption, int child, int image)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments go to the control unchanged; where the new item lands and how the index is
            // read are up to the control.
            return this.ocx.InsertItem(index, caption, child, image);
        }

        /// <summary>
        /// Creates the sink.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure here is swallowed, so when the connection cannot be made the wrapper
            // still works but none of its events ever fire.
            try
            {
                this.eventMulticaster = new AxTabControlEventMulticaster(this);
                // Connects the multicaster to the control's event interface; the returned cookie
                // is kept so DetachSink can disconnect the same connection later.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DTabControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Detaches the sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // The cookie stays null when CreateSink failed, so this call can throw; the empty
                // catch keeps teardown going in that case.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the interfaces.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails, ocx stays null, and every member that checks ocx then throws
                // InvalidActiveXStateException instead of this failure surfacing here.
                this.ocx = (_DTabControl) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the event multicaster; the sender passed in is the AxTabControl rather
        /// than the COM object, so handlers see the wrapper.
        /// </summary>
        internal void RaiseOnSelectedChanged(object sender, _DTabControlEvents_SelectedChangedEvent e)
        {
            // The null check skips the call when no handler is subscribed. The field is read again
            // for the invoke, so a handler removed from another thread between the two reads could
            // leave it null.
            if (this.SelectedChangedEvent != null)
            {
                this.SelectedChangedEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DTabControlEvents_MouseUpEvent e)
        {
            if (this.MouseUpEventEvent != null)
            {
                this.MouseUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnNavigateButtonClick(object sender, _DTabControlEvents_NavigateButtonClickEvent e)
        {
            if (this.NavigateButtonClickEvent != null)
            {
                this.NavigateButtonClickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DTabControlEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEventEvent != null)
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }

        internal void RaiseOnBeforeItemClick(object sender, _DTabControlEvents_BeforeItemClickEvent e)
        {
            if (this.BeforeItemClickEvent != null)
            {
                this.BeforeItemClickEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragOver(object sender, _DTabControlEvents_OLEDragOverEvent e)
        {
            if (this.OLEDragOverEvent != null)
            {
                this.OLEDragOverEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DTabControlEvents_OLEDragDropEvent e)
        {
            if (this.OLEDragDropEvent != null)
            {
                this.OLEDragDropEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Class AxTabControlEventMulticaster.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTabControlEventMulticaster : _DTabControlEvents
    {

        private AxTabControl parent;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxTabControlEventMulticaster"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public AxTabControlEventMulticaster(AxTabControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Handles the <see cref="E:SelectedChanged" /> event.
        /// </summary>
        /// <param name="item">The items.</param>
        public virtual void SelectedChanged(TabControlItem item)
        {
            // Each COM callback is wrapped in a fresh argument object, then raised on the parent
            // with the parent as sender.
            _DTabControlEvents_SelectedChangedEvent e = new _DTabControlEvents_SelectedChangedEvent(item);
            this.parent.RaiseOnSelectedChanged(this.parent, e);
        }

        /// <summary>
        /// Handles the <see cref="E:MouseUp" /> event.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // x and y are passed on exactly as the control supplies them; they are not converted
            // to pixels here.
            _DTabControlEvents_MouseUpEvent e = new _DTabControlEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        /// <summary>
        /// Handles the <see cref="E:NavigateButtonClick" /> event.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="cancel">The cancel.</param>
        public virtual void NavigateButtonClick(int id, ref object cancel)
        {
            _DTabControlEvents_NavigateButtonClickEvent e = new _DTabControlEvents_NavigateButtonClickEvent(id, cancel);
            this.parent.RaiseOnNavigateButtonClick(this.parent, e);
            // Copies the handler's value back into the by-ref argument so the control sees a
            // cancellation; without this line, setting e.cancel in a handler would have no effect
            // on the control.
            cancel = e.cancel;
        }

        /// <summary>
        /// Handles the <see cref="E:MouseMove" /> event.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTabControlEvents_MouseMoveEvent e = new _DTabControlEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        /// <summary>
        /// Handles the <see cref="E:BeforeItemClick" /> event.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="cancel">The cancel.</param>
        public virtual void BeforeItemClick(TabControlItem item, ref object cancel)
        {
            _DTabControlEvents_BeforeItemClickEvent e = new _DTabControlEvents_BeforeItemClickEvent(item, cancel);
            this.parent.RaiseOnBeforeItemClick(this.parent, e);
            // Writes e.cancel back through the ref parameter after all handlers have run, so the
            // last handler to set it decides whether the click goes ahead.
            cancel = e.cancel;
        }

        /// <summary>
        /// Handles the <see cref="E:OLEDragOver" /> event.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="effect">The effect.</param>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="state">The state.</param>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DTabControlEvents_OLEDragOverEvent e = new _DTabControlEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            // Returns the effect chosen by the handlers to the control through the ref parameter;
            // if no handler changes it, the incoming value is passed back unchanged.
            effect = e.effect;
        }

        /// <summary>
        /// Handles the <see cref="E:OLEDragDrop" /> event.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="effect">The effect.</param>
        /// <param name="button">The button.</param>
        /// <param name="shift">The shift.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DTabControlEvents_OLEDragDropEvent e = new _DTabControlEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            // Same write-back as OLEDragOver: the drop effect a handler sets on e reaches the
            // control only through this assignment.
            effect = e.effect;
        }
    }
}
