/*
 * Wraps a COM docking-pane control as a Windows Forms control and carries its events back into
 * .NET. AttachInterfaces casts the hosted COM object to _DDockingPane and stores it in ocx. Every
 * property and method forwards through ocx, and each throws InvalidActiveXStateException while ocx
 * is null. CreateSink connects an AxDockingPaneEventMulticaster to the COM object's event
 * interface, so it depends on ocx already being set. Each multicaster callback wraps its arguments
 * in an event-argument object, raises the matching .NET event through the wrapper's RaiseOn
 * method, and then copies any ref values the handlers changed back to the COM caller.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using XtremeDockingPane;
using System.Runtime.InteropServices;

namespace AxXtremeDockingPane { 
	//======================================================
	// Wrapper class for the activeX control
	//======================================================
	[DefaultEvent("AttachPaneEvent")]
	[DefaultProperty("Item")]
	[AxHost.Clsid("{824905b1-02e3-4423-a47c-230376138ef4}")]
	[DesignTimeVisible( true )]
	public class AxDockingPane : AxHost, System.Collections.IEnumerable {
		/// <summary>
		/// Passes the bare CLSID string to AxHost, and the Clsid attribute carries the same value
		/// in braces. SetAboutBoxDelegate registers AboutBox so the designer can show the control's
		/// about box; AboutBox itself throws if the control has not yet been attached.
		/// </summary>
		public AxDockingPane()
            : base("824905b1-02e3-4423-a47c-230376138ef4") {
			SetAboutBoxDelegate(new AboutBoxDelegate( this.AboutBox ));
		}

		//======================================================
		// XtremeDockingPane.DockingPane
		//======================================================

		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VisualTheme VisualTheme {
			get {
				// The same guard appears in every member: ocx is null until AttachInterfaces
				// succeeds, and it stays null if the cast there fails. The exception names the
				// member and whether it was a get, a set or a method call.
				if ( ocx == null ) throw new InvalidActiveXStateException("VisualTheme", ActiveXInvokeKind.PropertyGet);
				return ocx.VisualTheme;
			}
			set {
				if ( ocx == null ) throw new InvalidActiveXStateException("VisualTheme", ActiveXInvokeKind.PropertySet);
				ocx.VisualTheme = value;
			}
		}
		
		/// <summary>
		/// Typed as Object, so whatever value is assigned is handed to the COM property unchanged,
		/// without any type check on the .NET side.
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Object ImageList {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("ImageList", ActiveXInvokeKind.PropertyGet);
				return ocx.ImageList;
			}
			set {
				if ( ocx == null ) throw new InvalidActiveXStateException("ImageList", ActiveXInvokeKind.PropertySet);
				ocx.ImageList = value;
			}
		}
		
		[DispId(24)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XTPScaleMode ScaleMode {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("ScaleMode", ActiveXInvokeKind.PropertyGet);
				return ocx.ScaleMode;
			}
			set {
				if ( ocx == null ) throw new InvalidActiveXStateException("ScaleMode", ActiveXInvokeKind.PropertySet);
				ocx.ScaleMode = value;
			}
		}
		
		/// <summary>
		/// Browsable(false) keeps the property out of the property grid. Hidden serialization stops
		/// the designer from writing it into generated code, so it has to be set at run time after
		/// the control exists.
		/// </summary>
		[DispId(25)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual ImageManagerIcons Icons {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertyGet);
				return ocx.Icons;
			}
			set {
				if ( ocx == null ) throw new InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertySet);
				ocx.Icons = value;
			}
		}
		
		/// <summary>
		/// Read-only on the .NET side: settings are changed through the returned options object,
		/// not by assigning a new one.
		/// </summary>
		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual DockingPaneOptions Options {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("Options", ActiveXInvokeKind.PropertyGet);
				return ocx.Options;
			}
		}

		[DispId(21)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PanesCount {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("PanesCount", ActiveXInvokeKind.PropertyGet);
				return ocx.PanesCount;
			}
		}
		
		[DispId(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual TabPaintManager TabPaintManager {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("TabPaintManager", ActiveXInvokeKind.PropertyGet);
				return ocx.TabPaintManager;
			}
		}
		
		[DispId(23)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual TabPaintManager PanelPaintManager {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("PanelPaintManager", ActiveXInvokeKind.PropertyGet);
				return ocx.PanelPaintManager;
			}
		}
		
		/// <summary>
		/// IndexerName makes the indexer appear as Panes to languages that do not use C# indexer
		/// syntax. DispId 0 marks it as the COM default member, and nIndex is passed through with
		/// no range check on this side.
		/// </summary>
		[IndexerName("Panes")]
		[DispId(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual Pane this[int nIndex] {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("Panes", ActiveXInvokeKind.PropertyGet);
				return ocx[nIndex];
			}
		}
		
		[DispId(28)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual DockingPanePaintManager PaintManager {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("PaintManager", ActiveXInvokeKind.PropertyGet);
				return ocx.PaintManager;
			}
		}
		
		[DispId(29)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual Pane ActivePane {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("ActivePane", ActiveXInvokeKind.PropertyGet);
				return ocx.ActivePane;
			}
		}
		
		[DispId(30)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual ToolTipContext ToolTipContext {
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("ToolTipContext", ActiveXInvokeKind.PropertyGet);
				return ocx.ToolTipContext;
			}
		}
		
		[DispId(53)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual DockingPaneLayout CtlLayout {
			// Reads ocx.Layout but is published as CtlLayout, because a member named Layout would
			// clash with the Layout event inherited from Control.
			get {
				if ( ocx == null ) throw new InvalidActiveXStateException("CtlLayout", ActiveXInvokeKind.PropertyGet);
				return ocx.Layout;
			}
		}
		
		public virtual void NormalizeSplitters() {
			if ( ocx == null ) throw new InvalidActiveXStateException("NormalizeSplitters", ActiveXInvokeKind.MethodInvoke);
			ocx.NormalizeSplitters();
		}
		
		/// <summary>
		/// CreateLayout returns a DockingPaneLayout object of the type that GetLayout and SetLayout
		/// take as their argument.
		/// </summary>
		public virtual DockingPaneLayout CreateLayout() {
			if ( ocx == null ) throw new InvalidActiveXStateException("CreateLayout", ActiveXInvokeKind.MethodInvoke);
			return ocx.CreateLayout();
		}
		
		public virtual void GetLayout(DockingPaneLayout layout) {
			if ( ocx == null ) throw new InvalidActiveXStateException("GetLayout", ActiveXInvokeKind.MethodInvoke);
			 ocx.GetLayout(layout);
		}
		
		public virtual void SetLayout(DockingPaneLayout layout) {
			if ( ocx == null ) throw new InvalidActiveXStateException("SetLayout", ActiveXInvokeKind.MethodInvoke);
			 ocx.SetLayout(layout);
		}
		
		/// <summary>
		/// The window handle is taken as an int and forwarded as it is; AttachToWindow below does
		/// the same.
		/// </summary>
		public virtual void SetMDIClient(int hWnd) {
			if ( ocx == null ) throw new InvalidActiveXStateException("SetMDIClient", ActiveXInvokeKind.MethodInvoke);
			 ocx.SetMDIClient(hWnd);
		}
		
		public virtual void UpdatePanes() {
			if ( ocx == null ) throw new InvalidActiveXStateException("UpdatePanes", ActiveXInvokeKind.MethodInvoke);
			 ocx.UpdatePanes();
		}
		
		public virtual void AttachToWindow(int hWnd) {
			if ( ocx == null ) throw new InvalidActiveXStateException("AttachToWindow", ActiveXInvokeKind.MethodInvoke);
			 ocx.AttachToWindow(hWnd);
		}
		
		/// <summary>
		/// Supplies only four arguments and omits the neighbour. Calling through reflection with
		/// Missing.Value as the fifth argument makes COM treat that optional parameter as not
		/// supplied, which a direct typed call cannot express. GetMethod looks the method up by
		/// name alone, and any exception thrown by the control comes back wrapped in a
		/// TargetInvocationException.
		/// </summary>
		public virtual void DockPane(Pane pane, int cx, int cy, DockingDirection direction) {
			if ( ocx == null ) throw new InvalidActiveXStateException("DockPane", ActiveXInvokeKind.MethodInvoke);
            object[] argArray = { pane, cx, cy, direction, System.Reflection.Missing.Value };
            System.Type t = typeof(XtremeDockingPane._DDockingPane);
            System.Reflection.MethodInfo mi = t.GetMethod("DockPane");
            mi.Invoke(ocx, argArray);
		}
		
		/// <summary>
		/// Five-argument form: the neighbour is passed straight through as an Object.
		/// </summary>
		public virtual void DockPane(Pane pane, int cx, int cy, DockingDirection direction, Object neighbour) {
			if ( ocx == null ) throw new InvalidActiveXStateException("DockPane", ActiveXInvokeKind.MethodInvoke);
			 ocx.DockPane(pane, cx, cy, direction, neighbour);
		}
		
		public virtual void EnableKeyboardNavigate(DockingPaneKeyboardNavigate options) {
			if ( ocx == null ) throw new InvalidActiveXStateException("EnableKeyboardNavigate", ActiveXInvokeKind.MethodInvoke);
			 ocx.EnableKeyboardNavigate(options);
		}
		
		public virtual void DockSidePane(Pane pane, int offset, DockingDirection direction) {
			if ( ocx == null ) throw new InvalidActiveXStateException("DockSidePane", ActiveXInvokeKind.MethodInvoke);
			 ocx.DockSidePane(pane, offset, direction);
		}
		
		public virtual void AboutBox() {
			if ( ocx == null ) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			 ocx.AboutBox();
		}
		
		/// <summary>
		/// Uses the same Missing.Value reflection call as the four-argument DockPane. The untyped
		/// result of Invoke is cast to Pane, so a null returned by the control comes back as null.
		/// </summary>
		public virtual Pane CreatePane(int id, int cx, int cy, DockingDirection direction) {
			if ( ocx == null ) throw new InvalidActiveXStateException("CreatePane", ActiveXInvokeKind.MethodInvoke);
            Object[] argArray = { id, cx, cy, direction, System.Reflection.Missing.Value };
            System.Type t = typeof(XtremeDockingPane._DDockingPane);
            System.Reflection.MethodInfo mi = t.GetMethod("CreatePane");
            return (Pane)mi.Invoke(ocx, argArray);
		}
		
		/// <summary>
		/// Calls the control directly because the caller supplies the neighbour.
		/// </summary>
		public virtual Pane CreatePane(int id, int cx, int cy, DockingDirection direction, Object neighbour) {
			if ( ocx == null ) throw new InvalidActiveXStateException("CreatePane", ActiveXInvokeKind.MethodInvoke);
			return  ocx.CreatePane(id, cx, cy, direction, neighbour);
		}
		
		public virtual void AttachPane(Pane pane, Pane neighbour) {
			if ( ocx == null ) throw new InvalidActiveXStateException("AttachPane", ActiveXInvokeKind.MethodInvoke);
			 ocx.AttachPane(pane, neighbour);
		}
		
		public virtual void HidePane(Pane pane) {
			if ( ocx == null ) throw new InvalidActiveXStateException("HidePane", ActiveXInvokeKind.MethodInvoke);
			 ocx.HidePane(pane);
		}
		
		public virtual void ShowPane(int id) {
			if ( ocx == null ) throw new InvalidActiveXStateException("ShowPane", ActiveXInvokeKind.MethodInvoke);
			 ocx.ShowPane(id);
		}
		
		public virtual Pane FindPane(int id) {
			if ( ocx == null ) throw new InvalidActiveXStateException("FindPane", ActiveXInvokeKind.MethodInvoke);
			return  ocx.FindPane(id);
		}
		
		/// <summary>
		/// The four edges are filled by the COM call through out parameters, so the caller needs no
		/// initial values.
		/// </summary>
		public virtual void GetClientRect(out int left, out int top, out int right, out int bottom) {
			if ( ocx == null ) throw new InvalidActiveXStateException("GetClientRect", ActiveXInvokeKind.MethodInvoke);
			 ocx.GetClientRect(out left, out top, out right, out bottom);
		}
		
		public virtual void RecalcLayout() {
			if ( ocx == null ) throw new InvalidActiveXStateException("RecalcLayout", ActiveXInvokeKind.MethodInvoke);
			 ocx.RecalcLayout();
		}
		
		/// <summary>
		/// The three strings go to the control unchanged; LoadState below takes the same three
		/// arguments.
		/// </summary>
		public virtual void SaveState(String registryKey, String appName, String section) {
			if ( ocx == null ) throw new InvalidActiveXStateException("SaveState", ActiveXInvokeKind.MethodInvoke);
			 ocx.SaveState(registryKey, appName, section);
		}
		
		public virtual void LoadState(String registryKey, String appName, String section) {
			if ( ocx == null ) throw new InvalidActiveXStateException("LoadState", ActiveXInvokeKind.MethodInvoke);
			 ocx.LoadState(registryKey, appName, section);
		}
		
		public virtual void SetCommandBars(object commandBars) {
			if ( ocx == null ) throw new InvalidActiveXStateException("SetCommandBars", ActiveXInvokeKind.MethodInvoke);
			 ocx.SetCommandBars(commandBars);
		}
		
		public virtual void AddIconHandle(int icon, int id) {
			if ( ocx == null ) throw new InvalidActiveXStateException("AddIconHandle", ActiveXInvokeKind.MethodInvoke);
			 ocx.AddIconHandle(icon, id);
		}
		
		public virtual void LoadStateFromString(String node) {
			if ( ocx == null ) throw new InvalidActiveXStateException("LoadStateFromString", ActiveXInvokeKind.MethodInvoke);
			 ocx.LoadStateFromString(node);
		}

		/// <summary>
		/// Returns the control's state as a string; LoadStateFromString above takes a string
		/// argument.
		/// </summary>
		public virtual String SaveStateToString() {
			if ( ocx == null ) throw new InvalidActiveXStateException("SaveStateToString", ActiveXInvokeKind.MethodInvoke);
			return  ocx.SaveStateToString();
		}
		
		public virtual void RedrawPanes() {
			if ( ocx == null ) throw new InvalidActiveXStateException("RedrawPanes", ActiveXInvokeKind.MethodInvoke);
			 ocx.RedrawPanes();
		}
		
		public virtual void DestroyPane(Pane pane) {
			if ( ocx == null ) throw new InvalidActiveXStateException("DestroyPane", ActiveXInvokeKind.MethodInvoke);
			 ocx.DestroyPane(pane);
		}
		
		public virtual void DestroyAll() {
			if ( ocx == null ) throw new InvalidActiveXStateException("DestroyAll", ActiveXInvokeKind.MethodInvoke);
			 ocx.DestroyAll();
		}
		
		public virtual void CloseAll() {
			if ( ocx == null ) throw new InvalidActiveXStateException("CloseAll", ActiveXInvokeKind.MethodInvoke);
			 ocx.CloseAll();
		}
		
		/// <summary>
		/// Implements IEnumerable, so a foreach over this control walks whatever the COM object's
		/// enumerator yields. The guard runs when the enumerator is requested, not on each step.
		/// </summary>
		public virtual System.Collections.IEnumerator GetEnumerator() {
			if ( ocx == null ) throw new InvalidActiveXStateException("GetEnumerator", ActiveXInvokeKind.MethodInvoke);
			return  ocx.GetEnumerator();
		}
		
		/// <summary>
		/// The floating rectangle is given as four separate edge coordinates, not as a Rectangle.
		/// </summary>
		public virtual void FloatPane(Pane pane, int left, int top, int right, int bottom) {
			if ( ocx == null ) throw new InvalidActiveXStateException("FloatPane", ActiveXInvokeKind.MethodInvoke);
			 ocx.FloatPane(pane, left, top, right, bottom);
		}

		/// <summary>
		/// The typed COM interface behind every member. It is set only in AttachInterfaces and is
		/// also used by CreateSink as the source of the connection point.
		/// </summary>
		private _DDockingPane ocx = null;

		// Events Multicaster

		private AxDockingPaneEventMulticaster eventMulticaster = null;

		//======================================================
		// Event handling
		//======================================================
		private AxHost.ConnectionPointCookie cookie;

		// Event: AttachPaneEvent

		private _DDockingPaneEvents_AttachPaneEventHandler AttachPaneEventEvent;

		/// <summary>
		/// Each event stores its handlers in a private delegate field. The Synchronized attribute
		/// locks the instance during add and remove, so handlers added from different threads are
		/// not lost.
		/// </summary>
		public event _DDockingPaneEvents_AttachPaneEventHandler AttachPaneEvent {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { AttachPaneEventEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { AttachPaneEventEvent -= value; }
		}

		// Event: GetClientBordersWidth

		private _DDockingPaneEvents_GetClientBordersWidthEventHandler GetClientBordersWidthEvent;

		public event _DDockingPaneEvents_GetClientBordersWidthEventHandler GetClientBordersWidth {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { GetClientBordersWidthEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { GetClientBordersWidthEvent -= value; }
		}

		// Event: ResizeEvent

		private EventHandler ResizeEventEvent;

		/// <summary>
		/// Uses a plain EventHandler because the COM Resize callback carries no arguments. It is
		/// called ResizeEvent because Control already defines a Resize event.
		/// </summary>
		public event EventHandler ResizeEvent {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { ResizeEventEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ResizeEventEvent -= value; }
		}

		// Event: Action

		private _DDockingPaneEvents_ActionEventHandler ActionEvent;

		public event _DDockingPaneEvents_ActionEventHandler Action {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { ActionEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ActionEvent -= value; }
		}

		// Event: ResizeClient

		private _DDockingPaneEvents_ResizeClientEventHandler ResizeClientEvent;

		public event _DDockingPaneEvents_ResizeClientEventHandler ResizeClient {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { ResizeClientEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ResizeClientEvent -= value; }
		}

		// Event: RClick

		private _DDockingPaneEvents_RClickEventHandler RClickEvent;

		public event _DDockingPaneEvents_RClickEventHandler RClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { RClickEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { RClickEvent -= value; }
		}

		// Event: PanePopupMenu

		private _DDockingPaneEvents_PanePopupMenuEventHandler PanePopupMenuEvent;

		public event _DDockingPaneEvents_PanePopupMenuEventHandler PanePopupMenu {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { PanePopupMenuEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { PanePopupMenuEvent -= value; }
		}

		/// <summary>
		/// Builds the multicaster and hooks it to the _DDockingPaneEvents connection point.
		/// Debug.Fail only reports in debug builds, so in a release build a failure here is silent:
		/// cookie stays null and no COM events reach the .NET events.
		/// </summary>
		protected override void CreateSink() {
			try {
				eventMulticaster = new AxDockingPaneEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DDockingPaneEvents));
			} catch (Exception ex) {
				System.Diagnostics.Debug.Fail(ex.ToString());
			}
		}
		
		/// <summary>
		/// Disconnects the event sink. If CreateSink had failed, cookie is null, and the resulting
		/// exception is caught and reported the same way as above.
		/// </summary>
		protected override void DetachSink() {
			try {
                cookie.Disconnect();
			} catch (Exception ex) {
				System.Diagnostics.Debug.Fail(ex.ToString());
			}
		}
		
		/// <summary>
		/// GetOcx returns the hosted COM object. If the cast to _DDockingPane fails, ocx remains
		/// null and every member then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
                ocx = (_DDockingPane)GetOcx();
			} catch (Exception ex) {
				System.Diagnostics.Debug.Fail(ex.ToString());
			}
		}
		   
		/// <summary>
		/// Each RaiseOn method calls the handlers synchronously on the calling thread. Any field a
		/// handler changes on e is therefore already set when control returns to the multicaster,
		/// which is what the ref copy-back relies on.
		/// </summary>
		internal void RaiseOnAttachPaneEvent(object sender, _DDockingPaneEvents_AttachPaneEvent e) {
			if ( AttachPaneEventEvent != null ) AttachPaneEventEvent( sender, e);
		}
		
		internal void RaiseOnGetClientBordersWidth(object sender, _DDockingPaneEvents_GetClientBordersWidthEvent e) {
			if ( GetClientBordersWidthEvent != null ) GetClientBordersWidthEvent( sender, e);
		}
		
		internal void RaiseOnResizeEvent(object sender, EventArgs e) {
			if ( ResizeEventEvent != null ) ResizeEventEvent( sender, e);
		}

		internal void RaiseOnAction(object sender, _DDockingPaneEvents_ActionEvent e) {
			if ( ActionEvent != null ) ActionEvent( sender, e);
		}
		
		internal void RaiseOnResizeClient(object sender, _DDockingPaneEvents_ResizeClientEvent e) {
			if ( ResizeClientEvent != null ) ResizeClientEvent( sender, e);
		}
		
		internal void RaiseOnRClick(object sender, _DDockingPaneEvents_RClickEvent e) {
			if ( RClickEvent != null ) RClickEvent( sender, e);
		}
		
		internal void RaiseOnPanePopupMenu(object sender, _DDockingPaneEvents_PanePopupMenuEvent e) {
			if ( PanePopupMenuEvent != null ) PanePopupMenuEvent( sender, e);
		}

	}
	//======================================================
	// Event Arg classes
	//======================================================

	public class _DDockingPaneEvents_AttachPaneEvent {
		public Pane item;
		
		/// <summary>
		/// Carries only the pane passed to the COM AttachPane callback; nothing is copied back.
		/// </summary>
		public _DDockingPaneEvents_AttachPaneEvent(Pane item) {
			this.item = item;
		}
	}

	/// <summary>
	/// The fields are public and writable so that handlers can change the border widths. The
	/// multicaster copies them back into the COM call's ref parameters.
	/// </summary>
	public class _DDockingPaneEvents_GetClientBordersWidthEvent {
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DDockingPaneEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom) {
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	/// <summary>
	/// Only cancel is read back after the handlers run; changes to action, pane or container are
	/// ignored. All handlers share one object, so the last handler to write cancel decides the
	/// value returned to the control.
	/// </summary>
	public class _DDockingPaneEvents_ActionEvent {
		public DockingPaneAction action;
		public Pane pane;
		public PaneActionContainer container;
		public bool cancel;
		
		public _DDockingPaneEvents_ActionEvent(DockingPaneAction action, Pane pane, PaneActionContainer container, bool cancel) {
			this.action = action;
			this.pane = pane;
			this.container = container;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// The rectangle is passed by value from the control, so changing these fields has no effect
	/// outside the handlers.
	/// </summary>
	public class _DDockingPaneEvents_ResizeClientEvent {
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DDockingPaneEvents_ResizeClientEvent(int left, int top, int right, int bottom) {
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	public class _DDockingPaneEvents_RClickEvent {
		public Pane pane;
		
		public _DDockingPaneEvents_RClickEvent(Pane pane) {
			this.pane = pane;
		}
	}

	/// <summary>
	/// handled starts with the value the control passed in and is returned to it after the handlers
	/// run. x and y are not read back.
	/// </summary>
	public class _DDockingPaneEvents_PanePopupMenuEvent {
		public Pane pane;
		public int x;
		public int y;
		public bool handled;
		
		public _DDockingPaneEvents_PanePopupMenuEvent(Pane pane, int x, int y, bool handled) {
			this.pane = pane;
			this.x = x;
			this.y = y;
			this.handled = handled;
		}
	}
	//======================================================
	// Event Multicaster Class
	//======================================================

	[ClassInterface(ClassInterfaceType.None)]
	public class AxDockingPaneEventMulticaster : _DDockingPaneEvents {
		/// <summary>
		/// The wrapper that owns this sink. Every event is raised with the wrapper as the sender,
		/// not this multicaster, so handlers can cast sender to AxDockingPane.
		/// </summary>
		private AxDockingPane parent;
		
		public AxDockingPaneEventMulticaster (AxDockingPane parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Wraps the single pane argument and raises AttachPaneEvent; there is no ref parameter, so
		/// nothing flows back.
		/// </summary>
		public virtual void AttachPane(Pane item) {
			_DDockingPaneEvents_AttachPaneEvent e = new _DDockingPaneEvents_AttachPaneEvent( item );
			parent.RaiseOnAttachPaneEvent( parent, e);
		}
		
		/// <summary>
		/// Copies the four ref values into the event object, raises the event and writes the four
		/// fields back. For example, if the control passes 0,0,0,0 and a handler sets e.left to 4,
		/// the control receives left 4 and the other edges 0. With no handlers, the values return
		/// unchanged.
		/// </summary>
		public virtual void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom) {
			_DDockingPaneEvents_GetClientBordersWidthEvent e = new _DDockingPaneEvents_GetClientBordersWidthEvent( left, top, right, bottom );
			parent.RaiseOnGetClientBordersWidth( parent, e);
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;
		}
		
		/// <summary>
		/// A new EventArgs is made for each call even though it carries no data.
		/// </summary>
		public virtual void Resize() {
			EventArgs e = new EventArgs();
			parent.RaiseOnResizeEvent( parent, e);
		}

		/// <summary>
		/// cancel enters the event object, and whatever the handlers leave in e.cancel is written
		/// back through the ref parameter. With no handlers, the incoming value is returned.
		/// </summary>
		public virtual void Action(DockingPaneAction action, Pane pane, PaneActionContainer container, ref bool cancel) {
			_DDockingPaneEvents_ActionEvent e = new _DDockingPaneEvents_ActionEvent( action, pane, container, cancel );
			parent.RaiseOnAction( parent, e);
			cancel = e.cancel;
		}
		
		/// <summary>
		/// Unlike GetClientBordersWidth, these parameters are not ref, so handlers can only read
		/// the new client rectangle.
		/// </summary>
		public virtual void ResizeClient(int left, int top, int right, int bottom) {
			_DDockingPaneEvents_ResizeClientEvent e = new _DDockingPaneEvents_ResizeClientEvent( left, top, right, bottom );
			parent.RaiseOnResizeClient( parent, e);
		}
		
		/// <summary>
		/// Raises RClick with the pane under the click; nothing is returned to the control.
		/// </summary>
		public virtual void RClick(Pane pane) {
			_DDockingPaneEvents_RClickEvent e = new _DDockingPaneEvents_RClickEvent( pane );
			parent.RaiseOnRClick( parent, e);
		}
		
		/// <summary>
		/// Only handled is written back, so handlers can report through it that they dealt with the
		/// menu request at x, y. The coordinates themselves cannot be changed.
		/// </summary>
		public virtual void PanePopupMenu(Pane pane, int x, int y, ref bool handled) {
			_DDockingPaneEvents_PanePopupMenuEvent e = new _DDockingPaneEvents_PanePopupMenuEvent( pane, x, y, handled );
			parent.RaiseOnPanePopupMenu( parent, e);
			handled = e.handled;
		}
	}
}
