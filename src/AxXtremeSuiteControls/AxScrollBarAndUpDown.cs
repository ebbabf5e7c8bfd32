/*
 * Wraps two ActiveX controls, a scroll bar and an up-down spinner, as Windows Forms controls by
 * deriving from AxHost. Each wrapper holds a typed reference to the COM object, which
 * AttachInterfaces fills in. Every property except Enabled, and the AboutBox method, forwards
 * through that reference and throws InvalidActiveXStateException while it is still null. Events
 * travel the other way: CreateSink connects a multicaster object to the COM connection point. The
 * OCX calls the multicaster's methods, which call the wrapper's internal Raise methods, and those
 * invoke the .NET handlers with the wrapper as sender. Enabled is the one property that also keeps
 * the AxHost base value in step.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Designer metadata: Change is the event a designer double-click wires up, and _Value is the
    /// property the property grid selects first.
    /// </summary>
    [
        DefaultEvent("Change"),
        DefaultProperty("_Value"),
        DesignTimeVisible(true)
    ]
    [AxHost.ClsidAttribute("{E514FC70-F4C0-45F9-8370-81EFA525159A}")]
    public class AxScrollBar : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces succeeds,
        /// and every forwarding member checks it first.
        /// </summary>
        private XtremeSuiteControls._DScrollBar ocx = null;
        /// <summary>
        /// Connection to the OCX's event source. CreateSink sets it and DetachSink releases it; it
        /// stays null if connecting failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The sink object that receives COM events, held in a field for as long as the connection
        /// made in CreateSink lasts.
        /// </summary>
        private AxScrollBarEventMulticaster eventMulticaster;

        /// <summary>
        /// The GUID passed to the base constructor must be the same as the ClsidAttribute on the
        /// class, since AxHost uses it to create the COM object. The properties throw until
        /// AttachInterfaces has assigned ocx.
        /// </summary>
        public AxScrollBar() : base("E514FC70-F4C0-45F9-8370-81EFA525159A")
        {
            // Registers AboutBox so that AxHost's own about-box support can show the OCX's about
            // dialog.
            SetAboutBoxDelegate( new AboutBoxDelegate( AboutBox ) );
        }

        #region Property: CtlAutoSize

        /// <summary>
        /// Exposed as CtlAutoSize because Control already defines AutoSize. This property reads and
        /// writes the OCX's AutoSize, not the host's. Hidden serialization keeps designers from
        /// emitting it as code, as with the other forwarded properties.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                // Reading before the COM object is attached raises InvalidActiveXStateException
                // naming the property and the access kind. Every forwarded member below uses the
                // same guard.
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.AutoSize;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.AutoSize = value;
            }
        }

        #endregion

        #region Property: Value

        /// <summary>
        /// Value and _Value are two separate dispatch members on the OCX, here with IDs 8 and 0.
        /// Both are forwarded independently, and the wrapper does nothing to keep them in step.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Value
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Value;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Value = value;
            }
        }

        #endregion

        #region Property: _Value
		
        /// <summary>
        /// DispId 0 marks the COM default member, and the DefaultProperty attribute above points
        /// the designer at this property rather than Value.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int _Value
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx._Value;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet );
                ocx._Value = value;
            }
        }

        #endregion
		
        #region Property: Max

        /// <summary>
        /// Max, Min, SmallChange and LargeChange pass straight through with no range checking here.
        /// An inverted Min and Max, or a negative step, therefore reaches the OCX unchanged.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Max
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Max;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Max = value;
            }
        }

        #endregion

        #region Property: Min

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Min
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Min;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Min = value;
            }
        }

        #endregion

        #region Property: SmallChange

        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SmallChange
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.SmallChange;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.SmallChange = value;
            }
        }

        #endregion

        #region Property: LargeChange

        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LargeChange
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.LargeChange;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.LargeChange = value;
            }
        }

        #endregion

        #region Property: Orientation

        /// <summary>
        /// The enum type comes from the XtremeSuiteControls namespace, so values set here are the
        /// OCX's own constants.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.ScrollBarOrientation Orientation
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Orientation;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Orientation = value;
            }
        }

        #endregion

        #region Property: UseVisualStyle

        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.UseVisualStyle;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.UseVisualStyle = value;
            }
        }

        #endregion

        #region Property: Appearance

        /// <summary>
        /// Appearance follows the same guarded forwarding. Its dispatch ID here is 9, which differs
        /// from the up-down control's.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Appearance;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Appearance = value;
            }
        }

        #endregion
		
        #region Property: Enabled

        /// <summary>
        /// Browsable(true) keeps Enabled visible in the property grid even though this class
        /// overrides it.
        /// </summary>
        [Browsable(true)]
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // The OCX is consulted only when it is attached and PropsValid reports that its
                // properties can be read. Otherwise the host's own Enabled is returned, so reading
                // works even before attachment.
                if (ocx != null && PropsValid())	
					return ocx.Enabled;
                else
                    return base.Enabled;
            }
            set
            {
                // The base value is always set first, so the host keeps the setting while no OCX
                // is attached. The OCX is updated only if present, and neither case throws.
                base.Enabled = value;
                if (ocx != null)
					ocx.Enabled = value;
            }
        }
        
        #endregion
		
        #region Property: hWnd

		/// <summary>
		/// Hidden from the property grid. ComAliasName records the COM type of the handle as a
		/// 32-bit integer. The value is the OCX's own property and is forwarded like the others.
		/// </summary>
		[
			Browsable(false), 
			DispId(-515),
			ComAliasName("System.Int32"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
        public virtual int hWnd
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.hWnd;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.hWnd = value;
            }
        }

        #endregion
		
        #region Event: Change

		/// <summary>
		/// Handler list for Change. It is null while nobody subscribes, which RaiseOnChange checks
		/// before invoking it.
		/// </summary>
		private EventHandler onChange;
		
		public event EventHandler Change 
		{
			// Synchronized locks this instance for each add and remove, so concurrent
			// subscriptions do not lose handlers when the delegate is recombined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onChange -= value;
			}
		}

		#endregion

		#region Event: Scroll

		/// <summary>
		/// Handler list for Scroll. It is raised from the OCX's Scroll callback, independently of
		/// Change.
		/// </summary>
		private EventHandler onScroll;
		
		public event EventHandler Scroll 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onScroll += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onScroll -= value;
			}
		}

		#endregion

		#region ControlWindowMethod: AboutBox

        #region ControlWindowMethodHelper: AboutBox

        /// <summary>
        /// Called directly or through the delegate registered in the constructor. It throws if the
        /// OCX is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ( ocx == null )
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke );
            ocx.AboutBox();
        }
   
        #endregion

        #endregion

        /// <summary>
        /// AxHost calls this to hook up events. Because it passes ocx, it depends on
        /// AttachInterfaces having run first. ConnectionPointCookie advises the multicaster on the
        /// OCX's _DScrollBarEvents connection point. Any failure is caught and dropped, which
        /// leaves cookie null and means Change and Scroll are never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                eventMulticaster = new AxScrollBarEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DScrollBarEvents));
            }
            catch( Exception ex) 
            {
            }
        }

        /// <summary>
        /// Disconnect ends the advise made in CreateSink. Any exception is caught and discarded,
        /// including the one raised when no cookie was created, so detaching never throws.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                cookie.Disconnect();
            }
            catch( Exception ex ) 
            {
            }
        }

        /// <summary>
        /// GetOcx returns the created COM object, which is cast here to the typed interface. If
        /// this fails, the exception is swallowed and ocx stays null, so each forwarding member
        /// throws InvalidActiveXStateException later instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                ocx = (XtremeSuiteControls._DScrollBar) GetOcx();
            }
            catch( Exception ex ) 
            {
            }
        }

        /// <summary>
        /// Internal so that the multicaster in this assembly can fire the event. It does nothing
        /// when no handler is attached.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if ( onChange != null )
                onChange( sender, e );
        }
        internal void RaiseOnScroll(object sender, EventArgs e)
        {
            if ( onScroll != null )
                onScroll( sender, e );
        }
    }

    /// <summary>
    /// ClassInterface None means no class interface is generated, so COM sees this object only
    /// through the _DScrollBarEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxScrollBarEventMulticaster : XtremeSuiteControls._DScrollBarEvents 
    {
        /// <summary>
        /// Back reference used to raise events on the wrapper that created this sink.
        /// </summary>
        AxScrollBar parent;

        public AxScrollBarEventMulticaster(AxScrollBar parent)
        {
            this.parent = parent;
        }

		#region Event: Change

		/// <summary>
		/// Called by the OCX through the connection point. It builds a fresh, empty EventArgs and
		/// reports the wrapper, not this sink, as sender, so handlers can cast sender to
		/// AxScrollBar.
		/// </summary>
		public virtual void  Change()
        {
            EventArgs e = new System.EventArgs(); 
            parent.RaiseOnChange( parent, e );
        }
   
        #endregion

		#region Event: Scroll

		/// <summary>
		/// Forwards the OCX's Scroll notification the same way. It carries no position, so handlers
		/// read Value from the sender.
		/// </summary>
		public virtual void  Scroll()
        {
            EventArgs e = new System.EventArgs(); 
            parent.RaiseOnScroll( parent, e );
        }
   
        #endregion

	}

    /// <summary>
    /// For the up-down wrapper, the designer defaults are the UpClick event and the Value property.
    /// The CLSID attribute must match the string passed to the base constructor below.
    /// </summary>
    [
        DefaultEvent("UpClick"),
        DefaultProperty("Value"),
        DesignTimeVisible(true)
    ]
    [AxHost.ClsidAttribute("{DF2C5ADD-4C74-4454-9FA4-5398CE2BE52C}")]
    public class AxUpDown : AxHost
    {
        /// <summary>
        /// Typed interface of the up-down OCX. It is null until AttachInterfaces sets it, and every
        /// forwarding member checks it.
        /// </summary>
        private XtremeSuiteControls._DUpDown ocx = null;
        private AxHost.ConnectionPointCookie cookie;
        private AxUpDownEventMulticaster eventMulticaster;

        /// <summary>
        /// AxHost creates the COM object from this GUID. The properties throw until ocx has been
        /// attached.
        /// </summary>
        public AxUpDown() : base("DF2C5ADD-4C74-4454-9FA4-5398CE2BE52C")
        {
            // Registers AboutBox with AxHost, as the scroll bar does.
            SetAboutBoxDelegate( new AboutBoxDelegate( AboutBox ) );
        }

        #region Property: Value

        /// <summary>
        /// Here Value itself carries DispId 0, the default member. There is no separate _Value as
        /// on the scroll bar.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Value
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Value;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Value = value;
            }
        }

        #endregion
		
        #region Property: Min

        /// <summary>
        /// Min, Max and Increment are forwarded unchecked, and the wrapper never compares Value
        /// against the range.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Min
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Min;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Min = value;
            }
        }

        #endregion

        #region Property: Max

        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Max
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Max;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Max = value;
            }
        }

        #endregion

        #region Property: Increment

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Increment
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Increment", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Increment;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Increment", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Increment = value;
            }
        }

        #endregion

        #region Property: Orientation

        /// <summary>
        /// The Orientation enum is the up-down control's own type, distinct from the scroll bar's
        /// orientation enum.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.UpDownOrientation Orientation
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Orientation;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Orientation = value;
            }
        }

        #endregion

        #region Property: UseVisualStyle

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.UseVisualStyle;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.UseVisualStyle = value;
            }
        }

        #endregion

        #region Property: Appearance

        /// <summary>
        /// Appearance has DispId 11 here versus 9 on the scroll bar. Each attribute follows its own
        /// OCX's interface.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Appearance;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Appearance = value;
            }
        }

        #endregion
		
        #region Property: Enabled

        [Browsable(true)]
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            // Same fallback as on the scroll bar: the host's value is used until the OCX is
            // attached and its properties are valid.
            get
            {
                if (ocx != null && PropsValid())	
					return ocx.Enabled;
                else
                    return base.Enabled;
            }
            set
            {
                // Setting never throws. The base keeps the value if no OCX is attached yet.
                base.Enabled = value;
                if (ocx != null)
					ocx.Enabled = value;
            }
        }
        
        #endregion
		
        #region Property: AutoBuddy

        /// <summary>
        /// AutoBuddy, BuddyControl, BuddyProperty and SyncBuddy are forwarded unchanged, and the
        /// wrapper does not resolve or validate the names that the buddy strings hold.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoBuddy
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("AutoBuddy", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.AutoBuddy;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("AutoBuddy", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.AutoBuddy = value;
            }
        }

        #endregion

        #region Property: BuddyControl

        /// <summary>
        /// A string rather than a control reference. Whatever text is set, including null, passes
        /// to the OCX without any check here.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BuddyControl
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.BuddyControl;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.BuddyControl = value;
            }
        }

        #endregion

        #region Property: BuddyProperty

        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BuddyProperty
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("BuddyProperty", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.BuddyProperty;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("BuddyProperty", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.BuddyProperty = value;
            }
        }

        #endregion

        #region Property: SyncBuddy

        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SyncBuddy
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("SyncBuddy", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.SyncBuddy;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("SyncBuddy", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.SyncBuddy = value;
            }
        }

        #endregion

        #region Property: Alignment

        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.UpDownAlignment Alignment
        {
            get
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet );
				return ocx.Alignment;
            }
            set
            {
                if ( ocx == null )
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet );
                ocx.Alignment = value;
            }
        }

        #endregion

		#region Event: UpClick

		/// <summary>
		/// Handler list for UpClick. It is null until someone subscribes.
		/// </summary>
		private EventHandler onUpClick;
		
		public event EventHandler UpClick 
		{
			// Locks this instance during add, as for the other events.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onUpClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onUpClick -= value;
			}
		}

		#endregion

		#region Event: DownClick

		/// <summary>
		/// DownClick has its own list, so up and down presses can be handled separately.
		/// </summary>
		private EventHandler onDownClick;
		
		public event EventHandler DownClick 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onDownClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onDownClick -= value;
			}
		}

		#endregion

		#region Event: Change

		/// <summary>
		/// Change is a third, independent list, fired from the OCX's Change callback.
		/// </summary>
		private EventHandler onChange;
		
		public event EventHandler Change 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onChange -= value;
			}
		}

		#endregion

		#region ControlWindowMethod: AboutBox

        #region ControlWindowMethodHelper: AboutBox

        /// <summary>
        /// Same guarded forward as on the scroll bar. It is also reached through the about-box
        /// delegate set in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ( ocx == null )
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke );
            ocx.AboutBox();
        }
   
        #endregion

        #endregion

        /// <summary>
        /// Connects the multicaster to the _DUpDownEvents connection point of ocx, so
        /// AttachInterfaces must have run. A failure is discarded and leaves all three events
        /// silent.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                eventMulticaster = new AxUpDownEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DUpDownEvents));
            }
            catch( Exception ex) 
            {
            }
        }

        /// <summary>
        /// Ends the advise made in CreateSink and discards any exception, including when no cookie
        /// exists.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                cookie.Disconnect();
            }
            catch( Exception ex ) 
            {
            }
        }

        /// <summary>
        /// Casts the created object to _DUpDown. On failure, ocx remains null and the forwarding
        /// members throw later.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                ocx = (XtremeSuiteControls._DUpDown) GetOcx();
            }
            catch( Exception ex ) 
            {
            }
        }

        /// <summary>
        /// Each Raise method checks its own list for null first, so a click with no subscriber is
        /// ignored.
        /// </summary>
        internal void RaiseOnUpClick(object sender, EventArgs e)
        {
            if ( onUpClick != null )
                onUpClick( sender, e );
        }
        internal void RaiseOnDownClick(object sender, EventArgs e)
        {
            if ( onDownClick != null )
                onDownClick( sender, e );
        }
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if ( onChange != null )
                onChange( sender, e );
        }
    }

    /// <summary>
    /// Implements only _DUpDownEvents. With no class interface, COM reaches this object solely
    /// through that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxUpDownEventMulticaster : XtremeSuiteControls._DUpDownEvents 
    {
        AxUpDown parent;

        public AxUpDownEventMulticaster(AxUpDown parent)
        {
            this.parent = parent;
        }

		#region Event: UpClick

		/// <summary>
		/// The OCX calls this on an up click. The wrapper is passed as sender, with empty
		/// EventArgs.
		/// </summary>
		public virtual void  UpClick()
        {
            EventArgs e = new System.EventArgs(); 
            parent.RaiseOnUpClick( parent, e );
        }
   
        #endregion

		#region Event: DownClick

		/// <summary>
		/// Same path for a down click, routed to the DownClick handlers.
		/// </summary>
		public virtual void  DownClick()
        {
            EventArgs e = new System.EventArgs(); 
            parent.RaiseOnDownClick( parent, e );
        }
   
        #endregion

		#region Event: Change

		/// <summary>
		/// Change is reported with the wrapper as sender, so handlers read the new Value from it.
		/// </summary>
		public virtual void  Change()
        {
            EventArgs e = new System.EventArgs(); 
            parent.RaiseOnChange( parent, e );
        }
   
        #endregion

	}
}
