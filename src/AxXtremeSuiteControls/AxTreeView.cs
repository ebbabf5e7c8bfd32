/*
 * Hosts a COM ActiveX tree control in Windows Forms by deriving from AxHost, which creates the
 * control from the class identifier given in the attributes and the constructor. Once AxHost calls
 * AttachInterfaces, the ocx field holds the control's typed interface, and every property and
 * method forwards to it. Until then, or if that cast failed, every member that reads or writes the
 * control throws InvalidActiveXStateException, except the Enabled, Font, BackColor and ForeColor
 * overrides, which fall back to the Control base values. CreateSink connects an
 * AxTreeViewEventMulticaster to the control's event interface, the internal RaiseOn methods invoke
 * whatever handlers were added through the public events, and DetachSink disconnects that link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{

	/// <summary>
	/// DesignTimeVisible keeps the wrapper visible to designers, ClsidAttribute tells AxHost which
	/// COM class to create, and DefaultEvent makes BeforeLabelEdit the event the designer wires up
	/// when the control is double-clicked.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{216e9d70-a1fe-474e-8d30-08f0a84a06d9}")]
	[DefaultEvent("BeforeLabelEdit")]
	public class AxTreeView : AxHost
	{

		/// <summary>
		/// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
		/// and every guarded member tests it before forwarding.
		/// </summary>
		private XtremeSuiteControls._DTreeView ocx;
		/// <summary>
		/// Sink object handed to the COM connection point. It is built with a reference to this
		/// wrapper.
		/// </summary>
		private AxTreeViewEventMulticaster eventMulticaster;
		/// <summary>
		/// Link to the control's event source. DetachSink disconnects it, and it stays null if
		/// CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegates for the public events declared further down. Each one is null while
		/// its event has no handlers, which is the condition the RaiseOn methods test.
		/// </summary>
		private _DTreeViewEvents_BeforeLabelEditEventHandler BeforeLabelEditEvent;
		private _DTreeViewEvents_AfterLabelEditEventHandler AfterLabelEditEvent;
		private _DTreeViewEvents_NodeCheckEventHandler NodeCheckEvent;
		/// <summary>
		/// These fields have a doubled Event suffix because the public events they back are named
		/// MouseDownEvent, KeyUpEvent and so on.
		/// </summary>
		private _DTreeViewEvents_MouseDownEventHandler MouseDownEventEvent;
		private _DTreeViewEvents_MouseMoveEventHandler MouseMoveEventEvent;
		private _DTreeViewEvents_MouseUpEventHandler MouseUpEventEvent;
		private _DTreeViewEvents_KeyDownEventHandler KeyDownEventEvent;
		private _DTreeViewEvents_KeyPressEventHandler KeyPressEventEvent;
		private _DTreeViewEvents_KeyUpEventHandler KeyUpEventEvent;
		/// <summary>
		/// DblClick uses the standard EventHandler, so its handlers receive plain EventArgs instead
		/// of a control-specific argument type.
		/// </summary>
		private EventHandler DblClickEvent;
		private _DTreeViewEvents_ExpandEventHandler ExpandEvent;
		private _DTreeViewEvents_CollapseEventHandler CollapseEvent;
		private _DTreeViewEvents_NodeClickEventHandler NodeClickEvent;
		private _DTreeViewEvents_OLEDragOverEventHandler OLEDragOverEvent;
		private _DTreeViewEvents_OLEDragDropEventHandler OLEDragDropEvent;
		private _DTreeViewEvents_OLEStartDragEventHandler OLEStartDragEvent;
		private _DTreeViewEvents_OLECompleteDragEventHandler OLECompleteDragEvent;

		/// <summary>
		/// This string is the same class identifier as the one in the ClsidAttribute above, and
		/// AxHost uses it to create the COM object.
		/// </summary>
		public AxTreeView() : base("216e9d70-a1fe-474e-8d30-08f0a84a06d9")
		{
			// Routes AxHost's about-box request to AboutBox, so a request made before the control
			// is attached throws InvalidActiveXStateException.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Hidden stops the designer from writing this property into form initialization code.
		/// DispId holds the dispatch ID of the matching member on the COM interface.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual string PathSeparator
		{
			get
			{
				// Guard used by every plain pass-through member: with no attached control the call
				// fails at once. ActiveXInvokeKind records in the exception whether a get, a set
				// or a method call was attempted.
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The string passes through unchanged in both directions, so the control alone
				// decides which separators it accepts.
				return ocx.PathSeparator;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PathSeparator = value;
			}
		}

		/// <summary>
		/// Same guard-and-forward pattern as PathSeparator; the bool is neither cached nor
		/// converted.
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HideSelection
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HideSelection;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HideSelection = value;
			}
		}

		/// <summary>
		/// The attributes appear in a different order here than in neighbouring properties, but
		/// order has no effect; only which attributes are present matters.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual bool FullRowSelect
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("FullRowSelect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FullRowSelect;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("FullRowSelect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullRowSelect = value;
			}
		}

		/// <summary>
		/// Overrides Control.Enabled. Browsable(true) keeps it in the property grid, and -514 is
		/// the standard stock-property dispatch ID for the enabled state.
		/// </summary>
		[Browsable(true)]
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				// Reads from the control only when it is attached and PropsValid returns true;
				// otherwise it returns the Control value. Because of this, the getter never
				// throws, unlike the guarded properties.
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				else
				{
					return base.Enabled;
				}
			}
			set
			{
				// The base value is written first so the Control state is current even while ocx
				// is null; the COM control receives the value only if it is already attached.
				base.Enabled = value;
				if (ocx != null)
					ocx.Enabled = value;
			}
		}

		/// <summary>
		/// Forwards the control's own hWnd property. ComAliasName records that the COM type is a
		/// 32-bit integer, and Browsable(false) keeps it out of the property grid.
		/// </summary>
		[DispId(-515)]
		[Browsable(false)]
		[ComAliasName("System.Int32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int hWnd
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.hWnd;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The setter forwards any int without checking it.
				ocx.hWnd = value;
			}
		}

		/// <summary>
		/// ComAliasName records stdole.StdFont as the COM type, which is why values are converted
		/// in both directions instead of passed through.
		/// </summary>
		[DispId(-512)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[ComAliasName("stdole.StdFont")]
		public override Font Font
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					// GetFontFromIFont turns the control's COM font object into a
					// System.Drawing.Font.
					return GetFontFromIFont(ocx.Font);
				}
				else
				{
					return base.Font;
				}
			}
			set
			{
				// As with Enabled, the base value is set first. GetIFontFromFont then builds a COM
				// font that is cast to StdFont for the control, and the base Font already holds
				// the new value if that step throws.
				base.Font = value;
                if (ocx != null)
                    ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// Every read asks the control rather than a cached field, so a value the control changes
		/// on its own shows up on the next get.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual bool Checkboxes
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Checkboxes", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Checkboxes;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Checkboxes", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Checkboxes = value;
			}
		}

		/// <summary>
		/// Bool passed through unchanged, with the same null guard on get and set.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual bool SingleSel
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SingleSel", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SingleSel;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SingleSel", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SingleSel = value;
			}
		}

		/// <summary>
		/// This property is a bool named Scroll and maps to the control's Scroll member under
		/// DispId 6.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public virtual bool Scroll
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Scroll", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Scroll;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Scroll", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Scroll = value;
			}
		}

		/// <summary>
		/// Same guard-and-forward pattern; nothing is stored in the wrapper.
		/// </summary>
		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HotTracking
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("HotTracking", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HotTracking;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("HotTracking", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HotTracking = value;
			}
		}

		/// <summary>
		/// Bool passed straight to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual bool ShowPlusMinus
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowPlusMinus", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPlusMinus;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowPlusMinus", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPlusMinus = value;
			}
		}

		/// <summary>
		/// Typed as the control's own TreeViewLinesStyle enum, which is passed through without
		/// mapping to any Windows Forms type.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual XtremeSuiteControls.TreeViewLinesStyle ShowLines
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowLines;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowLines = value;
			}
		}

		/// <summary>
		/// Takes the control's TreeViewLabelEdit enum, and the value crosses the COM boundary
		/// unchanged.
		/// </summary>
		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.TreeViewLabelEdit LabelEdit
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LabelEdit;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LabelEdit = value;
			}
		}

		/// <summary>
		/// Bool passed through with the usual null guard.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		public virtual bool UseVisualStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseVisualStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseVisualStyle = value;
			}
		}

		/// <summary>
		/// Uses a Ctl prefix because Control already declares a RightToLeft property of the
		/// RightToLeft enum type. This one carries the COM control's bool RightToLeft under DispId
		/// 12.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		public virtual bool CtlRightToLeft
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Reads ocx.RightToLeft even though the wrapper property has a different name.
				return ocx.RightToLeft;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RightToLeft = value;
			}
		}

		/// <summary>
		/// Separate bool at DispId 13, and the wrapper does not relate it to CtlRightToLeft.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual bool RightToLeftReading
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RightToLeftReading;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RightToLeftReading = value;
			}
		}

		/// <summary>
		/// Dispatch IDs do not follow declaration order here (16 comes before 17 and then 14 and
		/// 15), so they cannot be inferred from position.
		/// </summary>
		[DispId(16)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.AppearanceStyle Appearance
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Appearance;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Appearance = value;
			}
		}

		/// <summary>
		/// Browsable(false) keeps the node out of the property grid. The setter hands any
		/// TreeViewNode, including null, to the control without checks.
		/// </summary>
		[Browsable(false)]
		[DispId(17)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.TreeViewNode SelectedItem
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedItem;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedItem = value;
			}
		}

		/// <summary>
		/// The int passes to the control with no range check in the wrapper.
		/// </summary>
		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int IconSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("IconSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IconSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("IconSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IconSize = value;
			}
		}

		/// <summary>
		/// The getter returns whatever ImageManagerIcons object the control exposes, and the setter
		/// gives the control the object supplied.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(18)]
		public virtual XtremeSuiteControls.ImageManagerIcons Icons
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Icons;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Icons = value;
			}
		}

		/// <summary>
		/// No validation happens here; any int reaches the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		public virtual int Indentation
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Indentation;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Indentation = value;
			}
		}

		/// <summary>
		/// Same fallback as Enabled. ComAliasName records that the COM side stores colors as
		/// unsigned 32-bit OLE color values, and -501 is the stock dispatch ID for the back color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		[Browsable(true)]
		public override Color BackColor
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					// GetColorFromOleColor converts the control's OLE color value into a
					// System.Drawing.Color.
					return GetColorFromOleColor(ocx.BackColor);
				}
				else
				{
					return base.BackColor;
				}
			}
			set
			{
				// The base value is set first, then GetOleColorFromColor converts it for the
				// control when the control is attached.
				base.BackColor = value;
                if (ocx != null)
                    ocx.BackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Mirrors BackColor, using -513, the stock dispatch ID for the fore color.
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
					// Converted the same way as BackColor.
					return GetColorFromOleColor(ocx.ForeColor);
				}
				else
				{
					return base.ForeColor;
				}
			}
			set
			{
				base.ForeColor = value;
                if (ocx != null)
                    ocx.ForeColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Plain bool pass-through at DispId 40.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(40)]
		public virtual bool ShowBorder
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowBorder;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowBorder = value;
			}
		}

		/// <summary>
		/// Node-typed like SelectedItem and hidden from the property grid. Any node or null is
		/// passed on unchecked.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(41)]
		[Browsable(false)]
		public virtual XtremeSuiteControls.TreeViewNode DropHighlight
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DropHighlight;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DropHighlight = value;
			}
		}

		/// <summary>
		/// Uses the control's OLEDropConstants enum, passed through unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(42)]
		public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEDropMode;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEDropMode = value;
			}
		}

		/// <summary>
		/// Uses the control's OLEDragConstants enum. Its dispatch ID of 53 sits apart from the
		/// neighbouring 40s.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(53)]
		public virtual XtremeSuiteControls.OLEDragConstants OLEDragMode
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEDragMode;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEDragMode = value;
			}
		}

		/// <summary>
		/// Bool forwarded to the control; the wrapper does not reorder anything itself.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(43)]
		public virtual bool Sorted
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Sorted;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Sorted = value;
			}
		}

		/// <summary>
		/// Plain bool pass-through at DispId 24.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		public virtual bool EnableMarkup
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EnableMarkup;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EnableMarkup = value;
			}
		}

		/// <summary>
		/// Unlike BackColor, this throws when the control is not attached, since there is no
		/// Control value to fall back on. The color is still converted to and from an OLE color
		/// value.
		/// </summary>
		[DispId(25)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color SelectionBackColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SelectionBackColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Converts the value before handing it over, so callers work only with
				// System.Drawing.Color.
				ocx.SelectionBackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Same pattern and conversion as SelectionBackColor.
		/// </summary>
		[DispId(26)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color SelectionForeColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SelectionForeColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectionForeColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Has only a getter, so callers work on the returned collection object rather than
		/// replacing it.
		/// </summary>
		[Browsable(false)]
		[DispId(19)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.TreeViewNodes Nodes
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Nodes", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Nodes;
			}
		}

		/// <summary>
		/// The custom accessors keep handlers in the private field. Synchronized locks this
		/// instance for each add or remove, so concurrent subscriptions cannot overwrite each
		/// other.
		/// </summary>
		public event _DTreeViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combining with a null field yields just the new handler. Adding the same handler
				// twice makes it run twice.
				BeforeLabelEditEvent = (_DTreeViewEvents_BeforeLabelEditEventHandler)System.Delegate.Combine(BeforeLabelEditEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Remove drops the last matching occurrence. Removing the only handler sets the
				// field back to null, and removing a handler that is not present leaves the field
				// unchanged.
				BeforeLabelEditEvent = (_DTreeViewEvents_BeforeLabelEditEventHandler)System.Delegate.Remove(BeforeLabelEditEvent, value);
			}
		}

		/// <summary>
		/// Same synchronized add/remove pattern as BeforeLabelEdit.
		/// </summary>
		public event _DTreeViewEvents_AfterLabelEditEventHandler AfterLabelEdit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				AfterLabelEditEvent = (_DTreeViewEvents_AfterLabelEditEventHandler)System.Delegate.Combine(AfterLabelEditEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				AfterLabelEditEvent = (_DTreeViewEvents_AfterLabelEditEventHandler)System.Delegate.Remove(AfterLabelEditEvent, value);
			}
		}

		/// <summary>
		/// Handlers are stored in NodeCheckEvent and invoked by RaiseOnNodeCheck.
		/// </summary>
		public event _DTreeViewEvents_NodeCheckEventHandler NodeCheck
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				NodeCheckEvent = (_DTreeViewEvents_NodeCheckEventHandler)System.Delegate.Combine(NodeCheckEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				NodeCheckEvent = (_DTreeViewEvents_NodeCheckEventHandler)System.Delegate.Remove(NodeCheckEvent, value);
			}
		}

		/// <summary>
		/// The Event suffix keeps this name separate from Control.MouseDown, which Control already
		/// declares with a different handler type.
		/// </summary>
		public event _DTreeViewEvents_MouseDownEventHandler MouseDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseDownEventEvent = (_DTreeViewEvents_MouseDownEventHandler)System.Delegate.Combine(MouseDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseDownEventEvent = (_DTreeViewEvents_MouseDownEventHandler)System.Delegate.Remove(MouseDownEventEvent, value);
			}
		}

		public event _DTreeViewEvents_MouseMoveEventHandler MouseMoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseMoveEventEvent = (_DTreeViewEvents_MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseMoveEventEvent = (_DTreeViewEvents_MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEventEvent, value);
			}
		}

		public event _DTreeViewEvents_MouseUpEventHandler MouseUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseUpEventEvent = (_DTreeViewEvents_MouseUpEventHandler)System.Delegate.Combine(MouseUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseUpEventEvent = (_DTreeViewEvents_MouseUpEventHandler)System.Delegate.Remove(MouseUpEventEvent, value);
			}
		}

		/// <summary>
		/// The key events carry the same suffix because Control also declares KeyDown, KeyPress and
		/// KeyUp.
		/// </summary>
		public event _DTreeViewEvents_KeyDownEventHandler KeyDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyDownEventEvent = (_DTreeViewEvents_KeyDownEventHandler)System.Delegate.Combine(KeyDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyDownEventEvent = (_DTreeViewEvents_KeyDownEventHandler)System.Delegate.Remove(KeyDownEventEvent, value);
			}
		}

		public event _DTreeViewEvents_KeyPressEventHandler KeyPressEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyPressEventEvent = (_DTreeViewEvents_KeyPressEventHandler)System.Delegate.Combine(KeyPressEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyPressEventEvent = (_DTreeViewEvents_KeyPressEventHandler)System.Delegate.Remove(KeyPressEventEvent, value);
			}
		}

		public event _DTreeViewEvents_KeyUpEventHandler KeyUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				KeyUpEventEvent = (_DTreeViewEvents_KeyUpEventHandler)System.Delegate.Combine(KeyUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				KeyUpEventEvent = (_DTreeViewEvents_KeyUpEventHandler)System.Delegate.Remove(KeyUpEventEvent, value);
			}
		}

		/// <summary>
		/// Control names its own event DoubleClick, so DblClick does not clash and needs no suffix.
		/// </summary>
		public event EventHandler DblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DblClickEvent = (EventHandler)System.Delegate.Combine(DblClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DblClickEvent = (EventHandler)System.Delegate.Remove(DblClickEvent, value);
			}
		}

		/// <summary>
		/// Expand and Collapse follow the same pattern, each with its own backing field.
		/// </summary>
		public event _DTreeViewEvents_ExpandEventHandler Expand
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ExpandEvent = (_DTreeViewEvents_ExpandEventHandler)System.Delegate.Combine(ExpandEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ExpandEvent = (_DTreeViewEvents_ExpandEventHandler)System.Delegate.Remove(ExpandEvent, value);
			}
		}

		public event _DTreeViewEvents_CollapseEventHandler Collapse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				CollapseEvent = (_DTreeViewEvents_CollapseEventHandler)System.Delegate.Combine(CollapseEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				CollapseEvent = (_DTreeViewEvents_CollapseEventHandler)System.Delegate.Remove(CollapseEvent, value);
			}
		}

		/// <summary>
		/// Handlers are stored in NodeClickEvent and invoked by RaiseOnNodeClick.
		/// </summary>
		public event _DTreeViewEvents_NodeClickEventHandler NodeClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				NodeClickEvent = (_DTreeViewEvents_NodeClickEventHandler)System.Delegate.Combine(NodeClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				NodeClickEvent = (_DTreeViewEvents_NodeClickEventHandler)System.Delegate.Remove(NodeClickEvent, value);
			}
		}

		/// <summary>
		/// The four OLE drag events use the same synchronized pattern, each backed by its own
		/// delegate field.
		/// </summary>
		public event _DTreeViewEvents_OLEDragOverEventHandler OLEDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEDragOverEvent = (_DTreeViewEvents_OLEDragOverEventHandler)System.Delegate.Combine(OLEDragOverEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEDragOverEvent = (_DTreeViewEvents_OLEDragOverEventHandler)System.Delegate.Remove(OLEDragOverEvent, value);
			}
		}

		public event _DTreeViewEvents_OLEDragDropEventHandler OLEDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEDragDropEvent = (_DTreeViewEvents_OLEDragDropEventHandler)System.Delegate.Combine(OLEDragDropEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEDragDropEvent = (_DTreeViewEvents_OLEDragDropEventHandler)System.Delegate.Remove(OLEDragDropEvent, value);
			}
		}

		public event _DTreeViewEvents_OLEStartDragEventHandler OLEStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEStartDragEvent = (_DTreeViewEvents_OLEStartDragEventHandler)System.Delegate.Combine(OLEStartDragEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEStartDragEvent = (_DTreeViewEvents_OLEStartDragEventHandler)System.Delegate.Remove(OLEStartDragEvent, value);
			}
		}

		public event _DTreeViewEvents_OLECompleteDragEventHandler OLECompleteDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLECompleteDragEvent = (_DTreeViewEvents_OLECompleteDragEventHandler)System.Delegate.Combine(OLECompleteDragEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLECompleteDragEvent = (_DTreeViewEvents_OLECompleteDragEventHandler)System.Delegate.Remove(OLECompleteDragEvent, value);
			}
		}

		/// <summary>
		/// Returns whatever count the control reports; the wrapper adds no calculation of its own.
		/// </summary>
		public virtual int GetVisibleCount()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetVisibleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetVisibleCount();
		}

		/// <summary>
		/// The coordinates are passed to the control unchanged as floats, with no unit conversion
		/// here. The result is whatever node the control returns.
		/// </summary>
		public virtual XtremeSuiteControls.TreeViewNode HitTest(float x, float y)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HitTest(x, y);
		}

		/// <summary>
		/// Forwards the drag request to the control; any events that follow arrive through the
		/// sink, not through this method.
		/// </summary>
		public virtual void OLEDrag()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OLEDrag();
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor, so it needs an attached
		/// control in both paths.
		/// </summary>
		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// Forwards to the control with the usual null guard.
		/// </summary>
		public virtual void StartLabelEdit()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("StartLabelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartLabelEdit();
		}

		/// <summary>
		/// AxHost calls this to connect events. The multicaster is given this wrapper, and the
		/// cookie subscribes it to the _DTreeViewEvents connection point of ocx.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxTreeViewEventMulticaster(this);
				// If ocx is null or the control rejects the sink, this line throws and the catch
				// discards the exception. The wrapper keeps working, but none of its events are
				// raised.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DTreeViewEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// cookie is null when CreateSink failed; the resulting exception is discarded
				// along with any thrown by Disconnect.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this after creating the COM object, and every guarded member depends on
		/// what it assigns.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// A failed cast is discarded and ocx stays null, so later calls report
				// InvalidActiveXStateException instead of the original failure.
				ocx = (XtremeSuiteControls._DTreeView)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The RaiseOn methods are internal so code elsewhere in this assembly, such as the event
		/// sink built in CreateSink, can reach them. Handlers run on the calling thread in
		/// subscription order, and nothing happens when none are registered.
		/// </summary>
		internal void RaiseOnBeforeLabelEdit(object sender, _DTreeViewEvents_BeforeLabelEditEvent e)
		{
			if ((BeforeLabelEditEvent != null))
			{
				// Both sender and argument object are passed on unchanged, so handlers see
				// whatever the caller supplied, not necessarily this wrapper.
				BeforeLabelEditEvent(sender, e);
			}
		}

		/// <summary>
		/// Same null test and invocation as RaiseOnBeforeLabelEdit.
		/// </summary>
		internal void RaiseOnAfterLabelEdit(object sender, _DTreeViewEvents_AfterLabelEditEvent e)
		{
			if ((AfterLabelEditEvent != null))
			{
				AfterLabelEditEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes NodeCheckEvent only when at least one handler is registered.
		/// </summary>
		internal void RaiseOnNodeCheck(object sender, _DTreeViewEvents_NodeCheckEvent e)
		{
			if ((NodeCheckEvent != null))
			{
				NodeCheckEvent(sender, e);
			}
		}

		/// <summary>
		/// Raises the suffixed MouseDownEvent, not Control.MouseDown, so handlers attached to the
		/// inherited event are not called here.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _DTreeViewEvents_MouseDownEvent e)
		{
			if ((MouseDownEventEvent != null))
			{
				MouseDownEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Forwards to MouseMoveEvent handlers only; Control.MouseMove is not involved.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, _DTreeViewEvents_MouseMoveEvent e)
		{
			if ((MouseMoveEventEvent != null))
			{
				MouseMoveEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Forwards to MouseUpEvent handlers only.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, _DTreeViewEvents_MouseUpEvent e)
		{
			if ((MouseUpEventEvent != null))
			{
				MouseUpEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Key forwarding likewise reaches only the suffixed events, never the inherited Control
		/// key events.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DTreeViewEvents_KeyDownEvent e)
		{
			if ((KeyDownEventEvent != null))
			{
				KeyDownEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Passes the control-specific KeyPress argument object through unchanged.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, _DTreeViewEvents_KeyPressEvent e)
		{
			if ((KeyPressEventEvent != null))
			{
				KeyPressEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Same pattern as the other key forwarders.
		/// </summary>
		internal void RaiseOnKeyUpEvent(object sender, _DTreeViewEvents_KeyUpEvent e)
		{
			if ((KeyUpEventEvent != null))
			{
				KeyUpEventEvent(sender, e);
			}
		}

		/// <summary>
		/// The only forwarder that takes plain EventArgs, matching the EventHandler type of
		/// DblClick.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if ((DblClickEvent != null))
			{
				DblClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes Expand handlers with the argument object as received.
		/// </summary>
		internal void RaiseOnExpand(object sender, _DTreeViewEvents_ExpandEvent e)
		{
			if ((ExpandEvent != null))
			{
				ExpandEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes Collapse handlers with the argument object as received.
		/// </summary>
		internal void RaiseOnCollapse(object sender, _DTreeViewEvents_CollapseEvent e)
		{
			if ((CollapseEvent != null))
			{
				CollapseEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes NodeClick handlers when any are registered.
		/// </summary>
		internal void RaiseOnNodeClick(object sender, _DTreeViewEvents_NodeClickEvent e)
		{
			if ((NodeClickEvent != null))
			{
				NodeClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Handlers receive the same argument object that was passed in, so any changes they make
		/// to it are visible to the caller after this returns.
		/// </summary>
		internal void RaiseOnOLEDragOver(object sender, _DTreeViewEvents_OLEDragOverEvent e)
		{
			if ((OLEDragOverEvent != null))
			{
				OLEDragOverEvent(sender, e);
			}
		}

		/// <summary>
		/// Same pass-through as RaiseOnOLEDragOver.
		/// </summary>
		internal void RaiseOnOLEDragDrop(object sender, _DTreeViewEvents_OLEDragDropEvent e)
		{
			if ((OLEDragDropEvent != null))
			{
				OLEDragDropEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes OLEStartDrag handlers with the argument object as received.
		/// </summary>
		internal void RaiseOnOLEStartDrag(object sender, _DTreeViewEvents_OLEStartDragEvent e)
		{
			if ((OLEStartDragEvent != null))
			{
				OLEStartDragEvent(sender, e);
			}
		}

		/// <summary>
		/// Last forwarder; like the others, it does nothing when no handler has been added.
		/// </summary>
		internal void RaiseOnOLECompleteDrag(object sender, _DTreeViewEvents_OLECompleteDragEvent e)
		{
			if ((OLECompleteDragEvent != null))
			{
				OLECompleteDragEvent(sender, e);
			}
		}
	}
}
