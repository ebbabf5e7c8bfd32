/*
 * Hosts a COM list view control on a Windows Forms surface through AxHost and passes .NET
 * property, method and event traffic to and from it. AttachInterfaces casts the object from GetOcx
 * to the _DListView interface and stores it in ocx. Most members forward to that interface and
 * throw InvalidActiveXStateException while ocx is null. Enabled, Font, BackColor and ForeColor
 * instead fall back on AxHost's own stored values. CreateSink reads ocx to connect a multicaster
 * to the control's _DListViewEvents connection point, so it depends on AttachInterfaces having run
 * first; the internal RaiseOn methods then fire the public events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using XtremeSuiteControls;
using ListViewItem = XtremeSuiteControls.ListViewItem;
namespace AxXtremeSuiteControls
{
	/// <summary>
	/// The class ID string here matches the one passed to the base constructor, which AxHost uses
	/// to create the COM control. DefaultEvent makes BeforeLabelEdit the event the designer wires
	/// up by default.
	/// </summary>
	[AxHost.ClsidAttribute("{090a3488-82ab-4a93-9bf6-e61cc411c5c7}")]
	[DefaultEvent("BeforeLabelEdit")]
	[DesignTimeVisible(true)]
	public class AxListView : AxHost
	{
		/// <summary>
		/// Holds the control's dispatch interface. It is assigned only in AttachInterfaces and
		/// stays null until then, or for good if the cast there fails. Every forwarding member
		/// tests it before use.
		/// </summary>
		private _DListView ocx;
		/// <summary>
		/// The sink object given to the connection point. Keeping it in a field holds a reference
		/// for as long as the connection is live.
		/// </summary>
		private AxListViewEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection made in CreateSink. DetachSink calls Disconnect on it to
		/// stop event delivery.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost takes the class ID without braces. Registering AboutBox as the about-box delegate
		/// sends AxHost's about request through the forwarding method below, which throws if the
		/// control is not attached yet.
		/// </summary>
		public AxListView() : base("090a3488-82ab-4a93-9bf6-e61cc411c5c7")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId ties the property to the control's dispatch member, and Hidden stops the designer
		/// from writing an assignment for it into code. Like the other plain properties, both
		/// accessors throw InvalidActiveXStateException, naming the property and whether it was a
		/// get or set, when ocx is null. A value set before the control exists is therefore
		/// refused, not queued.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Checkboxes
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Checkboxes", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Checkboxes;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Checkboxes", ActiveXInvokeKind.PropertySet);
				}
				ocx.Checkboxes = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual bool MultiSelect
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("MultiSelect", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MultiSelect;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("MultiSelect", ActiveXInvokeKind.PropertySet);
				}
				ocx.MultiSelect = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual bool HideSelection
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HideSelection;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertySet);
				}
				ocx.HideSelection = value;
			}
		}

		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ListViewStyle View
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("View", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.View;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("View", ActiveXInvokeKind.PropertySet);
				}
				ocx.View = value;
			}
		}

		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HideColumnHeaders
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HideColumnHeaders", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HideColumnHeaders;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HideColumnHeaders", ActiveXInvokeKind.PropertySet);
				}
				ocx.HideColumnHeaders = value;
			}
		}

		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool GridLines
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("GridLines", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridLines;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("GridLines", ActiveXInvokeKind.PropertySet);
				}
				ocx.GridLines = value;
			}
		}

		/// <summary>
		/// Unlike the plain properties, this one never throws. The getter asks the control only
		/// when ocx is set and PropsValid() is true, and otherwise returns AxHost's value.
		/// </summary>
		[Browsable(true)]
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The base value is written first and unconditionally, so a value set before the
				// control is attached is still kept by AxHost. The control is updated only if it
				// is present.
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// The handle is exposed as an int, matching the Int32 alias, not as an IntPtr.
		/// Browsable(false) hides it from the property grid.
		/// </summary>
		[Browsable(false)]
		[DispId(-515)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.Int32")]
		public virtual int hWnd
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.hWnd;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
				}
				ocx.hWnd = value;
			}
		}

		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool LabelWrap
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LabelWrap", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LabelWrap;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LabelWrap", ActiveXInvokeKind.PropertySet);
				}
				ocx.LabelWrap = value;
			}
		}

		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FullRowSelect
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("FullRowSelect", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FullRowSelect;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("FullRowSelect", ActiveXInvokeKind.PropertySet);
				}
				ocx.FullRowSelect = value;
			}
		}

		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HotTracking
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HotTracking", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HotTracking;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HotTracking", ActiveXInvokeKind.PropertySet);
				}
				ocx.HotTracking = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual bool HoverSelection
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HoverSelection", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HoverSelection;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("HoverSelection", ActiveXInvokeKind.PropertySet);
				}
				ocx.HoverSelection = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		public virtual bool FlatScrollBar
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("FlatScrollBar", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FlatScrollBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("FlatScrollBar", ActiveXInvokeKind.PropertySet);
				}
				ocx.FlatScrollBar = value;
			}
		}

		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AllowColumnReorder
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("AllowColumnReorder", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowColumnReorder;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("AllowColumnReorder", ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowColumnReorder = value;
			}
		}

		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseVisualStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseVisualStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertySet);
				}
				ocx.UseVisualStyle = value;
			}
		}

		/// <summary>
		/// Converts between the control's OLE font and System.Drawing.Font with AxHost's helpers.
		/// The same fallback rules as Enabled apply: read from the control only when it is attached
		/// and its properties are valid.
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
				{
					return GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set
			{
				base.Font = value;
				if (ocx != null)
				{
					// GetIFontFromFont returns an object, and the cast to stdole.StdFont is needed
					// because the interface property is typed that way.
					ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
				}
			}
		}

		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ListViewLabelEdit LabelEdit
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LabelEdit", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LabelEdit;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LabelEdit", ActiveXInvokeKind.PropertySet);
				}
				ocx.LabelEdit = value;
			}
		}

		/// <summary>
		/// The int is passed through unchanged with no range check, so any limits are enforced by
		/// the control itself.
		/// </summary>
		[DispId(15)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int IconSize
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("IconSize", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IconSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("IconSize", ActiveXInvokeKind.PropertySet);
				}
				ocx.IconSize = value;
			}
		}

		/// <summary>
		/// This bool property forwards to ocx.RightToLeft. Control already declares a RightToLeft
		/// property of enum type, so the wrapper cannot reuse that name for a bool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual bool CtlRightToLeft
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RightToLeft;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertySet);
				}
				ocx.RightToLeft = value;
			}
		}

		[DispId(17)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Sorted
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Sorted;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertySet);
				}
				ocx.Sorted = value;
			}
		}

		/// <summary>
		/// The int is forwarded as is. Which values are valid is decided by the control, not
		/// checked here.
		/// </summary>
		[DispId(18)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SortKey
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SortKey", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SortKey;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SortKey", ActiveXInvokeKind.PropertySet);
				}
				ocx.SortKey = value;
			}
		}

		/// <summary>
		/// Also forwarded unchanged. No range check is made, and the control is the one that
		/// accepts or rejects the number.
		/// </summary>
		[DispId(19)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SortOrder
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SortOrder", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SortOrder;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SortOrder", ActiveXInvokeKind.PropertySet);
				}
				ocx.SortOrder = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(20)]
		public virtual AppearanceStyle Appearance
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Appearance;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
				}
				ocx.Appearance = value;
			}
		}

		/// <summary>
		/// Browsable(false) keeps this icon source out of the property grid. It can be set only
		/// from code once the control is attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(21)]
		public virtual ImageManagerIcons ColumnHeaderIcons
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ColumnHeaderIcons", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ColumnHeaderIcons;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ColumnHeaderIcons", ActiveXInvokeKind.PropertySet);
				}
				ocx.ColumnHeaderIcons = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(22)]
		public virtual ImageManagerIcons Icons
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Icons;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertySet);
				}
				ocx.Icons = value;
			}
		}

		/// <summary>
		/// ListViewItem here is the XtremeSuiteControls type chosen by the alias at the top, not
		/// the Windows Forms class. Setting it passes the item object straight to the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(23)]
		public virtual ListViewItem SelectedItem
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SelectedItem", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedItem;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("SelectedItem", ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedItem = value;
			}
		}

		/// <summary>
		/// The Color is converted to and from an OLE color value (UInt32 alias) with AxHost's
		/// helpers. Reads use the control only when it is attached and PropsValid() holds; writes
		/// always update the base value first.
		/// </summary>
		[DispId(-501)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public override Color BackColor
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					return GetColorFromOleColor(ocx.BackColor);
				}
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				if (ocx != null)
				{
					ocx.BackColor = GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Follows the same conversion and fallback path as BackColor. The base value is written
		/// even when no control is attached.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(-513)]
		public override Color ForeColor
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					return GetColorFromOleColor(ocx.ForeColor);
				}
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
				if (ocx != null)
				{
					ocx.ForeColor = GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Forwarded like the others. Whatever state is set here stays on the control until it is
		/// set again.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(30)]
		public virtual bool LockRedraw
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LockRedraw", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LockRedraw;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("LockRedraw", ActiveXInvokeKind.PropertySet);
				}
				ocx.LockRedraw = value;
			}
		}

		[DispId(40)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowBorder
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowBorder;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowBorder = value;
			}
		}

		[DispId(41)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ListViewArrange Arrange
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Arrange", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Arrange;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Arrange", ActiveXInvokeKind.PropertySet);
				}
				ocx.Arrange = value;
			}
		}

		/// <summary>
		/// Takes the OLEDropConstants value through unchanged. The OLEDragOver and OLEDragDrop
		/// events declared below belong to the same drag-and-drop path.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(52)]
		public virtual OLEDropConstants OLEDropMode
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEDropMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEDropMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(53)]
		public virtual OLEDragConstants OLEDragMode
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEDragMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEDragMode = value;
			}
		}

		/// <summary>
		/// This property is read-only, and items are changed through the returned collection
		/// object. Like the other members, it throws while the control is not attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		[Browsable(false)]
		public virtual ListViewItems ListItems
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ListItems", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ListItems;
			}
		}

		/// <summary>
		/// Also read-only. Column headers are managed through the returned collection, not by
		/// assigning a new one.
		/// </summary>
		[DispId(25)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ListViewColumnHeaders ColumnHeaders
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ColumnHeaders", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ColumnHeaders;
			}
		}

		/// <summary>
		/// Key and mouse events carry an Event suffix because Control already declares KeyDown,
		/// MouseMove and the like with Windows Forms delegate types. Each one is raised only by its
		/// matching RaiseOn method in this class.
		/// </summary>
		public event _DListViewEvents_KeyDownEventHandler KeyDownEvent;
		public event _DListViewEvents_KeyPressEventHandler KeyPressEvent;
		public event _DListViewEvents_KeyUpEventHandler KeyUpEvent;
		public event _DListViewEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DListViewEvents_MouseDownEventHandler MouseDownEvent;
		public event _DListViewEvents_MouseUpEventHandler MouseUpEvent;
		/// <summary>
		/// DblClick uses the plain EventHandler, so its handlers receive only sender and EventArgs.
		/// </summary>
		public event EventHandler DblClick;
		public event _DListViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		public event _DListViewEvents_AfterLabelEditEventHandler AfterLabelEdit;
		public event _DListViewEvents_ColumnClickEventHandler ColumnClick;
		public event _DListViewEvents_ItemCheckEventHandler ItemCheck;
		public event _DListViewEvents_ItemClickEventHandler ItemClick;
		public event _DListViewEvents_OLEDragOverEventHandler OLEDragOver;
		public event _DListViewEvents_OLEDragDropEventHandler OLEDragDrop;
		public event _DListViewEvents_OLEStartDragEventHandler OLEStartDrag;
		public event _DListViewEvents_OLECompleteDragEventHandler OLECompleteDrag;

		/// <summary>
		/// Forwards to the control with no arguments and returns its item object unchanged.
		/// </summary>
		public virtual ListViewItem GetFirstVisible()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("GetFirstVisible", ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFirstVisible();
		}

		/// <summary>
		/// The coordinates are passed to the control exactly as given, with no conversion, so they
		/// must already be in the units the control expects.
		/// </summary>
		public virtual ListViewItem HitTest(float x, float y)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("HitTest", ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HitTest(x, y);
		}

		public virtual void StartLabelEdit()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("StartLabelEdit", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartLabelEdit();
		}

		/// <summary>
		/// This overload supplies Missing.Value for the three trailing arguments and calls through
		/// reflection. COM interop treats Missing.Value as an omitted optional parameter, so the
		/// control falls back on its own defaults. Any exception thrown inside the call reaches the
		/// caller wrapped in TargetInvocationException.
		/// </summary>
		public virtual ListViewItem FindItem(string sz)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("FindItem", ActiveXInvokeKind.MethodInvoke);
			}
			object[] args = new object[4] { sz, Missing.Value, Missing.Value, Missing.Value };
			System.Type ownerType = typeof(_DListView);
			// GetMethod with only a name resolves the single FindItem member declared on the
			// interface type.
			System.Reflection.MethodInfo methodInfo = ownerType.GetMethod("FindItem");
			return (ListViewItem)methodInfo.Invoke(ocx, args);
		}

		/// <summary>
		/// Passes all four values directly. A caller who wants a parameter treated as omitted must
		/// pass Missing.Value for it.
		/// </summary>
		public virtual ListViewItem FindItem(string sz, object @where, object index, object fPartial)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("FindItem", ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.FindItem(sz, @where, index, fPartial);
		}

		/// <summary>
		/// Starts a drag from the control. Its progress is then reported through the OLEStartDrag
		/// and OLECompleteDrag events.
		/// </summary>
		public virtual void OLEDrag()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("OLEDrag", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OLEDrag();
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor, so AxHost's about
		/// request throws the same exception when ocx is null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// The multicaster receives this control, and the cookie links it to the control's
		/// _DListViewEvents connection point. The empty catch means a failure leaves the control
		/// without events and raises no error.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxListViewEventMulticaster(this);
				cookie = new ConnectionPointCookie((object)ocx, (object)eventMulticaster, typeof(_DListViewEvents));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Disconnecting the cookie stops event delivery. Any exception, including one from a
		/// cookie that was never created, is swallowed.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch
			{
			}
		}

		/// <summary>
		/// GetOcx returns the running control's object. If the cast to _DListView fails, the
		/// exception is swallowed and ocx stays null, so later forwarding members throw
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (_DListView)GetOcx();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method invokes its event only when it has subscribers, and passes sender
		/// and args through unchanged. The sender is whatever the caller supplies, not necessarily
		/// this control.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DListViewEvents_KeyDownEvent e)
		{
			if (this.KeyDownEvent != null)
			{
				this.KeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnKeyPressEvent(object sender, _DListViewEvents_KeyPressEvent e)
		{
			if (this.KeyPressEvent != null)
			{
				this.KeyPressEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, _DListViewEvents_KeyUpEvent e)
		{
			if (this.KeyUpEvent != null)
			{
				this.KeyUpEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DListViewEvents_MouseMoveEvent e)
		{
			if (this.MouseMoveEvent != null)
			{
				this.MouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, _DListViewEvents_MouseDownEvent e)
		{
			if (this.MouseDownEvent != null)
			{
				this.MouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, _DListViewEvents_MouseUpEvent e)
		{
			if (this.MouseUpEvent != null)
			{
				this.MouseUpEvent(sender, e);
			}
		}

		/// <summary>
		/// Passes the same sender and EventArgs on to DblClick handlers. Nothing is invoked when no
		/// handlers are attached.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (this.DblClick != null)
			{
				this.DblClick(sender, e);
			}
		}

		/// <summary>
		/// Handlers get the BeforeLabelEdit args object as given. Any changes they make to it are
		/// visible to the caller after this method returns.
		/// </summary>
		internal void RaiseOnBeforeLabelEdit(object sender, _DListViewEvents_BeforeLabelEditEvent e)
		{
			if (this.BeforeLabelEdit != null)
			{
				this.BeforeLabelEdit(sender, e);
			}
		}

		/// <summary>
		/// Follows the same pattern as BeforeLabelEdit, sharing the args object between the caller
		/// and every handler.
		/// </summary>
		internal void RaiseOnAfterLabelEdit(object sender, _DListViewEvents_AfterLabelEditEvent e)
		{
			if (this.AfterLabelEdit != null)
			{
				this.AfterLabelEdit(sender, e);
			}
		}

		internal void RaiseOnColumnClick(object sender, _DListViewEvents_ColumnClickEvent e)
		{
			if (this.ColumnClick != null)
			{
				this.ColumnClick(sender, e);
			}
		}

		internal void RaiseOnItemCheck(object sender, _DListViewEvents_ItemCheckEvent e)
		{
			if (this.ItemCheck != null)
			{
				this.ItemCheck(sender, e);
			}
		}

		internal void RaiseOnItemClick(object sender, _DListViewEvents_ItemClickEvent e)
		{
			if (this.ItemClick != null)
			{
				this.ItemClick(sender, e);
			}
		}

		/// <summary>
		/// Handlers receive the caller's drag-over args object, so the caller can read values the
		/// handlers write into it.
		/// </summary>
		internal void RaiseOnOLEDragOver(object sender, _DListViewEvents_OLEDragOverEvent e)
		{
			if (this.OLEDragOver != null)
			{
				this.OLEDragOver(sender, e);
			}
		}

		internal void RaiseOnOLEDragDrop(object sender, _DListViewEvents_OLEDragDropEvent e)
		{
			if (this.OLEDragDrop != null)
			{
				this.OLEDragDrop(sender, e);
			}
		}

		internal void RaiseOnOLEStartDrag(object sender, _DListViewEvents_OLEStartDragEvent e)
		{
			if (this.OLEStartDrag != null)
			{
				this.OLEStartDrag(sender, e);
			}
		}

		/// <summary>
		/// This is the last RaiseOn method. Its pattern matches the rest: fire the event only if
		/// subscribed and pass the args object through as is.
		/// </summary>
		internal void RaiseOnOLECompleteDrag(object sender, _DListViewEvents_OLECompleteDragEvent e)
		{
			if (this.OLECompleteDrag != null)
			{
				this.OLECompleteDrag(sender, e);
			}
		}
	}
}
