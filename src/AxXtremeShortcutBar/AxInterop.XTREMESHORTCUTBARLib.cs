/*
 * Wraps a COM ActiveX shortcut bar control in a Windows Forms AxHost so it can sit on a form and
 * be driven with .NET types. AxShortcutBar keeps the control's dispatch interface in its ocx field
 * once AttachInterfaces has run. Almost every property and method forwards to ocx and throws
 * InvalidActiveXStateException while it is null. Events flow the other way: CreateSink registers
 * an AxShortcutBarEventMulticaster as the control's event sink. Each sink method packs its
 * arguments into a small args object and calls a Raise method on AxShortcutBar, which invokes the
 * delegates subscribed through the public events. For the two cancellable events the args object
 * is read back after the handlers run, so their choice reaches the control.
 */
namespace AxXtremeShortcutBar
{


    /// <summary>
    /// ClsidAttribute tells AxHost which COM class this wrapper hosts, and it matches the string
    /// given to the base constructor. DefaultProperty and DefaultEvent choose what the designer
    /// opens first: the indexer, whose COM name is Item, and SelectedChanged.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute(("{92a3b383-5552-4782-a0d9-538688a2ca5f}"))]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultProperty(("Item"))]
    [System.ComponentModel.DefaultEvent(("SelectedChanged"))]
    public class AxShortcutBar : System.Windows.Forms.AxHost, System.Collections.IEnumerable
    {
        /// <summary>
        /// The control's dispatch interface, assigned only in AttachInterfaces. It stays null until
        /// then, and also when the cast there fails. Every forwarding member tests it before use.
        /// </summary>
        private XtremeShortcutBar._DShortcutBar ocx;

        /// <summary>
        /// Sink handed to the control in CreateSink. It holds a reference back to this instance so
        /// it can raise the .NET events.
        /// </summary>
        private AxShortcutBarEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection returned when the sink is registered, and later disconnected by DetachSink.
        /// It remains null if CreateSink never ran or threw before the assignment.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// One delegate chain per public event. Each is null while it has no subscribers, which is
        /// why every Raise method tests it before invoking.
        /// </summary>
        private _DShortcutBarEvents_SelectedChangedEventHandler selectedChangedHandler;

        private _DShortcutBarEvents_ExpandButtonDownEventHandler expandButtonDownHandler;

        private _DShortcutBarEvents_SelectedChangingEventHandler selectedChangingHandler;

        private _DShortcutBarEvents_MouseUpEventHandler mouseUpHandler;

        /// <summary>
        /// HighlightedChanged and ClientSizeChangedEvent receive no data from the control, so they
        /// use the plain EventHandler type with an empty EventArgs.
        /// </summary>
        private System.EventHandler highlightedChangedHandler;

        private System.EventHandler clientSizeChangedHandler;

        /// <summary>
        /// Passes the control's CLSID to AxHost, which creates the COM object later in the
        /// control's life. Nothing is created here, so ocx is still null when this constructor
        /// returns.
        /// </summary>
        public AxShortcutBar() :
                base("92a3b383-5552-4782-a0d9-538688a2ca5f")
        {
            // Registers AboutBox with AxHost so the designer's About action shows the control's
            // own dialog. If the ActiveX object is not running, AboutBox throws instead.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Shows the pattern used by the forwarding properties. Hidden keeps the value out of
        /// designer code, and DispId repeats the control's dispatch number. Each accessor throws
        /// InvalidActiveXStateException, naming the property and whether a get or set was
        /// attempted, when ocx is null. This class keeps no copy of the value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual XtremeShortcutBar.XTPShortcutBarPaintTheme VisualTheme
        {
            get
            {
                // Throwing instead of returning a default means a read before AttachInterfaces has
                // set ocx fails loudly rather than yielding an invented theme.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisualTheme;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VisualTheme = value;
            }
        }

        /// <summary>
        /// Browsable(false) also hides Selected from the property grid, so it is read or assigned
        /// only from code at run time.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual XtremeShortcutBar.ShortcutBarItem Selected
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Selected;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The item goes straight to the control. The wrapper makes no check of its own and
                // raises no .NET event itself here.
                this.ocx.Selected = value;
            }
        }

        /// <summary>
        /// ExpandedLinesCount passes through unchanged in both directions, and no range is enforced
        /// in this class.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual int ExpandedLinesCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExpandedLinesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExpandedLinesCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExpandedLinesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExpandedLinesCount = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual bool ClientPaneVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientPaneVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientPaneVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientPaneVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientPaneVisible = value;
            }
        }

        /// <summary>
        /// The control's window handle, typed as a 32-bit int by ComAliasName. It is a separate
        /// property from the inherited Control.Handle and is hidden from the property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(-515)]
        [System.Runtime.InteropServices.ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, Enabled overrides the inherited Control member and never
        /// throws. It keeps the AxHost base value in step and reaches the control only when ocx
        /// exists.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // The control's value is used only when ocx is set and AxHost's PropsValid()
                // reports its properties as usable. Otherwise the base value is returned, so
                // reading Enabled before the control runs gives the Windows Forms value.
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base is assigned first so the value is kept even while ocx is null. With ocx
                // present both sides receive the same value; with ocx null only the base changes.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// The setter replaces the whole Icons object on the control; the wrapper only passes the
        /// reference along.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual XtremeShortcutBar.ImageManagerIcons Icons
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Icons;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icons = value;
            }
        }

        /// <summary>
        /// MinimumClientHeight forwards a plain int with no range check here. Which values are
        /// accepted is left to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual int MinimumClientHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinimumClientHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinimumClientHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinimumClientHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinimumClientHeight = value;
            }
        }

        /// <summary>
        /// AllowGripperResize and the bool properties that follow use the same forwarding pattern,
        /// each passing its value unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual bool AllowGripperResize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowGripperResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowGripperResize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowGripperResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowGripperResize = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual bool SingleSelection
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SingleSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SingleSelection;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SingleSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SingleSelection = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual bool ShowExpandButton
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowExpandButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowExpandButton;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowExpandButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowExpandButton = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual bool ShowActiveItemOnTop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowActiveItemOnTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowActiveItemOnTop;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowActiveItemOnTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowActiveItemOnTop = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual bool AllowFreeResize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowFreeResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowFreeResize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowFreeResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowFreeResize = value;
            }
        }

        /// <summary>
        /// Exposed as CtlRightToLeft but mapped to the control's RightToLeft. This leaves the
        /// inherited Control.RightToLeft, which uses the RightToLeft enum, untouched, and setting
        /// one does not change the other. Exception messages use the wrapper name CtlRightToLeft.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RightToLeft;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RightToLeft = value;
            }
        }

        /// <summary>
        /// ItemWidth and ItemHeight are independent ints forwarded as they are. Setting one does
        /// not touch the other in this code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual int ItemWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(57)]
        public virtual int ItemHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemHeight = value;
            }
        }

        /// <summary>
        /// Read-only indexer over the control's items and its COM default member. DispId 0 and the
        /// name Item in the exception match the class's DefaultProperty. The index is passed to the
        /// control unchecked.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(0)]
        public virtual XtremeShortcutBar.ShortcutBarItem this[int index]
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Item", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx[index];
            }
        }

        /// <summary>
        /// ItemCount is read-only. The item list changes only through AddItem, RemoveItem and
        /// RemoveAllItems, not through this count.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual int ItemCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemCount;
            }
        }

        /// <summary>
        /// ToolTipContext, ColorSet, Highlighted and PaintManager have getters only. Each returns
        /// the object the control hands back, and the reference itself cannot be replaced from this
        /// class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual XtremeShortcutBar.ToolTipContext ToolTipContext
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolTipContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual XtremeShortcutBar.ShortcutBarColorSet ColorSet
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColorSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColorSet;
            }
        }

        /// <summary>
        /// HighlightedChanged passes only an empty EventArgs, so a handler that needs the item has
        /// to read a property such as this one.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual XtremeShortcutBar.ShortcutBarItem Highlighted
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Highlighted", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Highlighted;
            }
        }

        /// <summary>
        /// ClientLeft, ClientTop, ClientWidth and ClientHeight are read-only floats taken straight
        /// from the control. No conversion to a Rectangle or to other units happens here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual float ClientLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientLeft;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(47)]
        public virtual float ClientTop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientTop;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual float ClientWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientWidth;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(49)]
        public virtual float ClientHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClientHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientHeight;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(55)]
        public virtual XtremeShortcutBar.ShortcutBarPaintManager PaintManager
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintManager;
            }
        }

        /// <summary>
        /// Each public event stores its subscribers in its own delegate field. The add and remove
        /// accessors are MethodImpl Synchronized, so concurrent subscribe and unsubscribe calls on
        /// one instance take the instance lock one at a time. Handlers run in the order they were
        /// added.
        /// </summary>
        public event _DShortcutBarEvents_SelectedChangedEventHandler SelectedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combining with a null field yields just the new delegate. Adding the same
                // handler twice makes it run twice per notification.
                this.selectedChangedHandler = ((_DShortcutBarEvents_SelectedChangedEventHandler)(System.Delegate.Combine(this.selectedChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Remove takes off the last occurrence of the handler. Removing the only one sets
                // the field back to null, and removing one never added leaves the chain as it was.
                this.selectedChangedHandler = ((_DShortcutBarEvents_SelectedChangedEventHandler)(System.Delegate.Remove(this.selectedChangedHandler, value)));
            }
        }

        /// <summary>
        /// ExpandButtonDown handlers may set cancelMenu on the shared args object, and the
        /// multicaster copies that value back to the control.
        /// </summary>
        public event _DShortcutBarEvents_ExpandButtonDownEventHandler ExpandButtonDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.expandButtonDownHandler = ((_DShortcutBarEvents_ExpandButtonDownEventHandler)(System.Delegate.Combine(this.expandButtonDownHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.expandButtonDownHandler = ((_DShortcutBarEvents_ExpandButtonDownEventHandler)(System.Delegate.Remove(this.expandButtonDownHandler, value)));
            }
        }

        /// <summary>
        /// SelectedChanging handlers can veto by setting cancel on the args; the multicaster's
        /// SelectedChanging returns that value to the control.
        /// </summary>
        public event _DShortcutBarEvents_SelectedChangingEventHandler SelectedChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.selectedChangingHandler = ((_DShortcutBarEvents_SelectedChangingEventHandler)(System.Delegate.Combine(this.selectedChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.selectedChangingHandler = ((_DShortcutBarEvents_SelectedChangingEventHandler)(System.Delegate.Remove(this.selectedChangingHandler, value)));
            }
        }

        /// <summary>
        /// Named MouseUpEvent so it stays apart from the inherited Control.MouseUp. A handler
        /// attached to MouseUp does not receive these notifications, which carry the control's raw
        /// button, shift, x and y values.
        /// </summary>
        public event _DShortcutBarEvents_MouseUpEventHandler MouseUpEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpHandler = ((_DShortcutBarEvents_MouseUpEventHandler)(System.Delegate.Combine(this.mouseUpHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpHandler = ((_DShortcutBarEvents_MouseUpEventHandler)(System.Delegate.Remove(this.mouseUpHandler, value)));
            }
        }

        public event System.EventHandler HighlightedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.highlightedChangedHandler = ((System.EventHandler)(System.Delegate.Combine(this.highlightedChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.highlightedChangedHandler = ((System.EventHandler)(System.Delegate.Remove(this.highlightedChangedHandler, value)));
            }
        }

        /// <summary>
        /// Named ClientSizeChangedEvent so it stays apart from the inherited
        /// Control.ClientSizeChanged. Subscribing to that one does not receive the notification
        /// raised through this event.
        /// </summary>
        public event System.EventHandler ClientSizeChangedEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.clientSizeChangedHandler = ((System.EventHandler)(System.Delegate.Combine(this.clientSizeChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.clientSizeChangedHandler = ((System.EventHandler)(System.Delegate.Remove(this.clientSizeChangedHandler, value)));
            }
        }

        /// <summary>
        /// Forwards the three arguments unchanged and returns whatever item object the control
        /// gives back. No check on id or caption happens in this class.
        /// </summary>
        public virtual XtremeShortcutBar.ShortcutBarItem AddItem(int id, string caption, int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddItem(id, caption, hWnd);
        }

        /// <summary>
        /// imageList is typed object, so any value is passed on to the control without a .NET type
        /// check.
        /// </summary>
        public virtual void AddImageList(object imageList)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddImageList(imageList);
        }

        /// <summary>
        /// Only the id is forwarded. The outcome for an id with no matching item is decided by the
        /// control.
        /// </summary>
        public virtual void RemoveItem(int id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveItem(id);
        }

        public virtual void RemoveAllItems()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllItems();
        }

        /// <summary>
        /// Returns the control's result directly, with no null check or wrapping. Callers deal with
        /// whatever comes back for an unknown id.
        /// </summary>
        public virtual XtremeShortcutBar.ShortcutBarItem FindItem(int id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindItem(id);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the designer's About
        /// action lands here too.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Implements IEnumerable by returning the control's own enumerator, so foreach over this
        /// control walks what that enumerator yields. With ocx null the exception is thrown as
        /// foreach starts, before the first MoveNext.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEnumerator", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEnumerator();
        }

        /// <summary>
        /// The two ints reach the control unchanged, and the item it reports is returned as is.
        /// </summary>
        public virtual XtremeShortcutBar.ShortcutBarItem HitTest(int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HitTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HitTest(x, y);
        }

        /// <summary>
        /// AxHost calls this to hook up COM events. It builds the multicaster and connects it to
        /// ocx through the _DShortcutBarEvents connection point, so ocx has to be set by
        /// AttachInterfaces beforehand.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is caught and dropped. If the connection fails, cookie may stay null
            // and none of the .NET events is raised, while the forwarding members keep working.
            try
            {
                this.eventMulticaster = new AxShortcutBarEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeShortcutBar._DShortcutBarEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink registered in CreateSink. If cookie is null, the
        /// NullReferenceException is caught along with any other exception, so this has no visible
        /// effect without a prior successful CreateSink.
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

        /// <summary>
        /// Casts the object from AxHost.GetOcx to the control's dispatch interface and keeps it in
        /// ocx. Every forwarding member depends on this step having succeeded.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast or any other exception is swallowed and ocx is not assigned, so the
            // failure surfaces later as InvalidActiveXStateException from the first member used.
            try
            {
                this.ocx = ((XtremeShortcutBar._DShortcutBar)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster with this AxShortcutBar as sender rather than the COM object.
        /// The null check skips the call when nobody is subscribed. An exception from a handler
        /// propagates out to the multicaster's caller.
        /// </summary>
        internal void RaiseOnSelectedChanged(object sender, _DShortcutBarEvents_SelectedChangedEvent e)
        {
            if ((this.selectedChangedHandler != null))
            {
                this.selectedChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// The multicaster reads this args object after the call returns, so a change a handler
        /// makes to cancelMenu is seen there.
        /// </summary>
        internal void RaiseOnExpandButtonDown(object sender, _DShortcutBarEvents_ExpandButtonDownEvent e)
        {
            if ((this.expandButtonDownHandler != null))
            {
                this.expandButtonDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Handlers run in subscription order on one shared args object, so a later handler can
        /// overwrite an earlier handler's cancel.
        /// </summary>
        internal void RaiseOnSelectedChanging(object sender, _DShortcutBarEvents_SelectedChangingEvent e)
        {
            if ((this.selectedChangingHandler != null))
            {
                this.selectedChangingHandler(sender, e);
            }
        }

        /// <summary>
        /// The args carry copies of the control's values, and nothing a handler writes into them is
        /// returned.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DShortcutBarEvents_MouseUpEvent e)
        {
            if ((this.mouseUpHandler != null))
            {
                this.mouseUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Runs HighlightedChanged subscribers with the empty EventArgs built by the multicaster.
        /// </summary>
        internal void RaiseOnHighlightedChanged(object sender, System.EventArgs e)
        {
            if ((this.highlightedChangedHandler != null))
            {
                this.highlightedChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// Runs ClientSizeChangedEvent subscribers in the same way, with no data beyond the sender.
        /// </summary>
        internal void RaiseOnClientSizeChangedEvent(object sender, System.EventArgs e)
        {
            if ((this.clientSizeChangedHandler != null))
            {
                this.clientSizeChangedHandler(sender, e);
            }
        }
    }

    /// <summary>
    /// Arguments for SelectedChanged: one public field holding the item the control passed in,
    /// built fresh for each notification.
    /// </summary>
    public class _DShortcutBarEvents_SelectedChangedEvent
    {

        public XtremeShortcutBar.ShortcutBarItem item;

        public _DShortcutBarEvents_SelectedChangedEvent(XtremeShortcutBar.ShortcutBarItem item)
        {
            this.item = item;
        }
    }

    /// <summary>
    /// Arguments for ExpandButtonDown. Its single field, cancelMenu, starts false, is written by
    /// handlers and is read back by the multicaster.
    /// </summary>
    public class _DShortcutBarEvents_ExpandButtonDownEvent
    {

        public bool cancelMenu;

        public _DShortcutBarEvents_ExpandButtonDownEvent()
        {
        }
    }

    /// <summary>
    /// Arguments for SelectedChanging. The constructor sets item; cancel starts false and is left
    /// for handlers to set.
    /// </summary>
    public class _DShortcutBarEvents_SelectedChangingEvent
    {

        public XtremeShortcutBar.ShortcutBarItem item;

        public bool cancel;

        public _DShortcutBarEvents_SelectedChangingEvent(XtremeShortcutBar.ShortcutBarItem item)
        {
            this.item = item;
        }
    }

    /// <summary>
    /// Arguments for MouseUpEvent. The constructor copies the four values from the control into
    /// public fields. Writes to these fields by a handler have no effect, because the multicaster
    /// does not read them back.
    /// </summary>
    public class _DShortcutBarEvents_MouseUpEvent
    {

        public short button;

        public short shift;

        public int x;

        public int y;

        public _DShortcutBarEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None makes COM see this class only through the interfaces it implements,
    /// here _DShortcutBarEvents, whose methods the control calls.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxShortcutBarEventMulticaster : XtremeShortcutBar._DShortcutBarEvents
    {

        /// <summary>
        /// The wrapper that owns the .NET event fields; each notification below is forwarded to it.
        /// </summary>
        private AxShortcutBar parent;

        public AxShortcutBarEventMulticaster(AxShortcutBar parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the item in a new args object and raises SelectedChanged with the wrapper as
        /// sender.
        /// </summary>
        public virtual void SelectedChanged(XtremeShortcutBar.ShortcutBarItem item)
        {
            _DShortcutBarEvents_SelectedChangedEvent e = new _DShortcutBarEvents_SelectedChangedEvent(item);
            this.parent.RaiseOnSelectedChanged(parent, e);
        }

        /// <summary>
        /// The control reads cancelMenu back through this ref parameter after handlers have run.
        /// Handlers share one args object, so the last handler to write cancelMenu decides. It
        /// stays false when nobody sets it or no handler is attached.
        /// </summary>
        public virtual void ExpandButtonDown(ref bool cancelMenu)
        {
            // The args object is created fresh here, so nothing from an earlier firing carries
            // over.
            _DShortcutBarEvents_ExpandButtonDownEvent e = new _DShortcutBarEvents_ExpandButtonDownEvent();
            this.parent.RaiseOnExpandButtonDown(parent, e);
            cancelMenu = e.cancelMenu;
        }

        /// <summary>
        /// The incoming value of cancel is discarded: e.cancel starts false and always overwrites
        /// it. For example, with two handlers, if the first sets cancel to true and the second sets
        /// it to false, the control receives false. With no handlers it also receives false.
        /// </summary>
        public virtual void SelectedChanging(XtremeShortcutBar.ShortcutBarItem item, ref bool cancel)
        {
            _DShortcutBarEvents_SelectedChangingEvent e = new _DShortcutBarEvents_SelectedChangingEvent(item);
            this.parent.RaiseOnSelectedChanging(parent, e);
            cancel = e.cancel;
        }

        /// <summary>
        /// Nothing is read back, so MouseUp is a notification only.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DShortcutBarEvents_MouseUpEvent e = new _DShortcutBarEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Parameterless notification; a new empty EventArgs is passed on each time.
        /// </summary>
        public virtual void HighlightedChanged()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHighlightedChanged(parent, e);
        }

        /// <summary>
        /// Same shape as HighlightedChanged, raised through RaiseOnClientSizeChangedEvent to
        /// ClientSizeChangedEvent subscribers.
        /// </summary>
        public virtual void ClientSizeChanged()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClientSizeChangedEvent(parent, e);
        }
    }
}
