/*
 * Wraps a COM task-dialog control in a Windows Forms AxHost so .NET code can set its properties,
 * call its methods and receive its events. The base class creates the control from the class id
 * and then calls AttachInterfaces, which stores the control's dispatch interface in ocx. Every
 * property and method here forwards to ocx and throws InvalidActiveXStateException while ocx is
 * still null. CreateSink connects an event multicaster to the control's event interface through a
 * connection point, and DetachSink breaks that link again. The internal Raise methods pass each
 * incoming event on to the public .NET event of the matching name, and do nothing when no handler
 * is attached.
 */
namespace AxXtremeSuiteControls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClsidAttribute names the COM class the host creates and must hold the same id as the string
	/// given to the base constructor below. DesignTimeVisible lets the designer show the control,
	/// and DefaultEvent makes ButtonClicked the event the designer wires up by default.
	/// </summary>
	[DesignTimeVisible(true), AxHost.ClsidAttribute("{8a40c0ff-daef-419d-8dd7-6a8dad5612dd}"), DefaultEvent("ButtonClicked")]
	public class AxTaskDialog : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts the hosted object to this interface. A failed cast is
		/// swallowed there, so ocx stays null and every member then throws
		/// InvalidActiveXStateException rather than a NullReferenceException.
		/// </summary>
		private XtremeSuiteControls._DTaskDialog ocx;
		/// <summary>
		/// Sink object handed to the connection point in CreateSink; keeping it in a field keeps it
		/// reachable for as long as the connection is meant to last.
		/// </summary>
		private AxTaskDialogEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle returned when the sink is advised; DetachSink needs it to disconnect.
		/// It stays null if CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The base constructor takes the class id as a string without braces and uses it to create
        /// the ActiveX object.
        /// </summary>
        public AxTaskDialog() : base("8a40c0ff-daef-419d-8dd7-6a8dad5612dd")
		{
			// Registers AboutBox as the handler the designer calls for the control's About
			// command; that call throws like any other member if the control is not yet attached.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated code, so it is set only
        /// at run time once the control exists. The DispId ties the property to the control's
        /// dispatch member; each number in this class has to equal the control's own id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual string WindowTitle
        {
            get
            {
                // Each accessor in this class repeats this guard, naming the member and whether it
                // was a get, a set or a method call, so a failure before attachment says what was
                // attempted.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("WindowTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                // No copy is kept in the wrapper; each read is a call into the control and returns
                // whatever it holds at that moment.
                return ocx.WindowTitle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("WindowTitle", AxHost.ActiveXInvokeKind.PropertySet);
                // The value is forwarded unchanged. Null and empty strings are not checked here;
                // how the control treats them is up to the control.
                ocx.WindowTitle = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual string MainInstructionText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainInstructionText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MainInstructionText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainInstructionText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MainInstructionText = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual string ContentText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ContentText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ContentText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ContentText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ContentText = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual string ExpandedInformationText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedInformationText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ExpandedInformationText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedInformationText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ExpandedInformationText = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual string FooterText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FooterText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FooterText = value;
            }
        }
        /// <summary>
        /// Typed as int with no range check in the wrapper, so zero or negative values reach the
        /// control as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual int DialogWidth
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DialogWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DialogWidth;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DialogWidth", AxHost.ActiveXInvokeKind.PropertySet);
                // Forwarded as is; any clamping or rejection of the width happens inside the
                // control, not here.
                ocx.DialogWidth = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual string VerificationText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VerificationText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VerificationText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VerificationText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VerificationText = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual string ExpandedControlText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedControlText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ExpandedControlText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedControlText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ExpandedControlText = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual string CollapsedControlText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CollapsedControlText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CollapsedControlText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CollapsedControlText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CollapsedControlText = value;
            }
        }
        /// <summary>
        /// Boolean flags like this one are passed straight through; the wrapper keeps no state that
        /// depends on them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool EnableHyperlinks
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableHyperlinks;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableHyperlinks = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual bool AllowCancellation
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AllowCancellation", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AllowCancellation;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AllowCancellation", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AllowCancellation = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual bool RelativePosition
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RelativePosition", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RelativePosition;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RelativePosition", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RelativePosition = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual bool RtlLayout
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RtlLayout", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RtlLayout;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RtlLayout", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RtlLayout = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual bool ExpandedByDefault
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedByDefault", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ExpandedByDefault;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandedByDefault", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ExpandedByDefault = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual bool ExpandFooterArea
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandFooterArea", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ExpandFooterArea;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ExpandFooterArea", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ExpandFooterArea = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual bool EnableCommandLinks
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableCommandLinks", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableCommandLinks;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableCommandLinks", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableCommandLinks = value;
            }
        }
        /// <summary>
        /// An int id taken on trust: the wrapper does not check that it matches any id previously
        /// passed to AddButton.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
        public virtual int DefaultButton
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DefaultButton", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DefaultButton;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DefaultButton", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DefaultButton = value;
            }
        }
        /// <summary>
        /// Likewise not checked against ids given to AddRadioButton; a mismatch is left for the
        /// control to handle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual int DefaultRadioButton
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DefaultRadioButton", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DefaultRadioButton;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DefaultRadioButton", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DefaultRadioButton = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(19)]
        public virtual bool VerifyCheckState
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VerifyCheckState", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VerifyCheckState;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VerifyCheckState", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VerifyCheckState = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual bool EnableCallbackTimer
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableCallbackTimer", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableCallbackTimer;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableCallbackTimer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableCallbackTimer = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21)]
        public virtual bool UseComCtl32
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseComCtl32", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UseComCtl32;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseComCtl32", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UseComCtl32 = value;
            }
        }
        /// <summary>
        /// The enum type comes from the interop assembly, so values cross to the control unchanged,
        /// combined or not.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(22)]
        public virtual XtremeSuiteControls.TaskDialogCommonButtons CommonButtons
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CommonButtons", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CommonButtons;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CommonButtons", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CommonButtons = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the property from the property grid. ComAliasName records that
        /// the control declares this value as a 32-bit System.Int32, which is the width the wrapper
        /// reads and writes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), global::System.ComponentModel.Browsable(false), DispId(23), ComAliasName("System.Int32")]
        public virtual int ParentHwnd
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParentHwnd;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParentHwnd = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
        public virtual bool MessageBoxStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MessageBoxStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MessageBoxStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MessageBoxStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MessageBoxStyle = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(25)]
        public virtual XtremeSuiteControls.TaskDialogIcon MainIcon
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MainIcon;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainIcon", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MainIcon = value;
            }
        }
        /// <summary>
        /// Same pattern as ParentHwnd: hidden from the grid, not serialized by the designer, and
        /// carried as a 32-bit int.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(26), ComAliasName("System.Int32")]
        public virtual int MainIconHandle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainIconHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MainIconHandle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MainIconHandle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MainIconHandle = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27)]
        public virtual XtremeSuiteControls.TaskDialogIcon FooterIcon
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FooterIcon;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterIcon", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FooterIcon = value;
            }
        }
        /// <summary>
        /// Hidden from the grid and designer code like MainIconHandle; the value is forwarded
        /// without any check.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), DispId(28), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FooterIconHandle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterIconHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FooterIconHandle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FooterIconHandle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FooterIconHandle = value;
            }
        }
        /// <summary>
        /// The position is not compared with the bounds set through SetProgressBarRange; the
        /// wrapper passes any int on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(29)]
        public virtual int ProgressBarPos
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProgressBarPos", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ProgressBarPos;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProgressBarPos", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ProgressBarPos = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual bool ShowCommandLinkIcons
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowCommandLinkIcons", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowCommandLinkIcons;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowCommandLinkIcons", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowCommandLinkIcons = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(31)]
        public virtual XtremeSuiteControls.TaskDialogProgressBarStyle ProgressBarStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProgressBarStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ProgressBarStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProgressBarStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ProgressBarStyle = value;
            }
        }
        /// <summary>
        /// Read and written as a plain string like the other text properties; the wrapper adds no
        /// validation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(32)]
        public virtual string InputBoxText
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("InputBoxText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.InputBoxText;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("InputBoxText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.InputBoxText = value;
            }
        }
        /// <summary>
        /// DispId 50 breaks the run 1 to 32 above; the ids follow the control's dispatch table, not
        /// their order in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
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
        /// Field-like events: handlers added by callers are stored in these delegates, and the
        /// Raise methods below read them to deliver what the control reports. Constructed uses the
        /// plain EventHandler signature, while the others use delegate types from this assembly.
        /// </summary>
        public event _DTaskDialogEvents_ButtonClickedEventHandler ButtonClicked;
        public event _DTaskDialogEvents_HyperlinkClickedEventHandler HyperlinkClicked;
        public event _DTaskDialogEvents_RadioButtonClickedEventHandler RadioButtonClicked;
        public event _DTaskDialogEvents_VerificationClickedEventHandler VerificationClicked;
        public event _DTaskDialogEvents_ExpandButtonClickedEventHandler ExpandButtonClicked;
        public event _DTaskDialogEvents_TimerEventHandler Timer;
        public event System.EventHandler Constructed;
		/// <summary>
		/// Returns the int the control returns, without interpretation; the meaning of the value
		/// belongs to the control.
		/// </summary>
		public virtual int ShowDialog()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowDialog();
		}
		/// <summary>
		/// Text and id are passed on as given. EnableButton and ClickButton also take an int id,
		/// and the wrapper does no lookup or duplicate check of its own.
		/// </summary>
		public virtual void AddButton(string text, int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddButton(text, id);
		}
		/// <summary>
		/// Same forwarding as AddButton; duplicate or unknown ids are not caught here.
		/// </summary>
		public virtual void AddRadioButton(string text, int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddRadioButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddRadioButton(text, id);
		}
		/// <summary>
		/// Only the control is asked to reset; the wrapper's event subscriptions and its sink
		/// connection are not touched by this call.
		/// </summary>
		public virtual void Reset()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Reset();
		}
		/// <summary>
		/// The bool decides enabling or disabling and goes to the control together with the id,
		/// unchanged.
		/// </summary>
		public virtual void EnableRadioButton(int id, bool enable)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableRadioButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.EnableRadioButton(id, enable);
		}
		public virtual void EnableButton(int id, bool enable)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.EnableButton(id, enable);
		}
		/// <summary>
		/// Forwards to the control; whether this raises ButtonClicked depends on the control, and
		/// any such event arrives through the sink like a real click.
		/// </summary>
		public virtual void ClickButton(int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClickButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClickButton(id);
		}
		public virtual void ClickRadioButton(int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClickRadioButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClickRadioButton(id);
		}
		/// <summary>
		/// Min and max are forwarded without checking that min is not greater than max.
		/// </summary>
		public virtual void SetProgressBarRange(int min, int max)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetProgressBarRange", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetProgressBarRange(min, max);
		}
		/// <summary>
		/// Both the flag and the interval are passed on; the wrapper does not check the interval
		/// for zero or negative values.
		/// </summary>
		public virtual void StartProgressBarMarquee(bool startMarquee, int milliSeconds)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("StartProgressBarMarquee", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.StartProgressBarMarquee(startMarquee, milliSeconds);
		}
		/// <summary>
		/// Forwarded with no arguments; the text it later holds is read and written through
		/// InputBoxText.
		/// </summary>
		public virtual void AddInputBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddInputBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddInputBox();
		}
        /// <summary>
        /// Overload for callers with no third argument; it goes through reflection so the interop
        /// layer can be told that the optional parameter is omitted.
        /// </summary>
        public virtual bool CreateFromXML(string xMLString, string section)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateFromXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Missing.Value in the third slot marks the optional COM argument as not supplied, so
            // the control uses its own default. For example, CreateFromXML(xml, "Main") builds the
            // array { xml, "Main", Missing.Value }.
            object[] args = new object[] { xMLString, section, System.Reflection.Missing.Value };
            Type classType = typeof(XtremeSuiteControls._DTaskDialog);
            // The method is looked up by name on the interface type and then invoked on the ocx
            // instance, which implements that interface.
            System.Reflection.MethodInfo invoker = classType.GetMethod("CreateFromXML");
            // Invoke returns object, so the result is unboxed to bool. An exception thrown inside
            // the call arrives wrapped in a TargetInvocationException, unlike the direct call in
            // the other overload.
            return (bool)invoker.Invoke(ocx, args);
        }
        /// <summary>
        /// Three-argument overload that calls the interface method directly, passing parameters
        /// through as an object.
        /// </summary>
        public virtual bool CreateFromXML(string xMLString, string section, object parameters)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateFromXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateFromXML(xMLString, section, parameters);
        }
		/// <summary>
		/// Reached both by callers and by the designer through the delegate registered in the
		/// constructor.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		/// <summary>
		/// AxHost calls this to hook the control's events. The multicaster receives this control,
		/// and the cookie advises it on the connection point for _DTaskDialogEvents. Any failure,
		/// including ocx being null, is swallowed: the control still works, but its events never
		/// reach the .NET handlers.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxTaskDialogEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DTaskDialogEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Ends the event connection made in CreateSink. If CreateSink failed and cookie is still
		/// null, the resulting exception is swallowed, so teardown of the host continues.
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
		/// AxHost calls this once the ActiveX object exists; GetOcx returns that object, and the
		/// cast gives typed access to its properties and methods. If the cast throws, ocx keeps its
		/// previous value, null on first attachment.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (XtremeSuiteControls._DTaskDialog)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can fire the event. The null check makes a call
		/// with no subscribers a no-op, and the sender passed in is forwarded as given rather than
		/// replaced with this control.
		/// </summary>
		internal void RaiseOnButtonClicked(object sender, _DTaskDialogEvents_ButtonClickedEvent e)
		{
			if (ButtonClicked != null)
				ButtonClicked(sender, e);
		}
		/// <summary>
		/// Same delivery pattern as RaiseOnButtonClicked, for hyperlink events.
		/// </summary>
		internal void RaiseOnHyperlinkClicked(object sender, _DTaskDialogEvents_HyperlinkClickedEvent e)
		{
			if (HyperlinkClicked != null)
				HyperlinkClicked(sender, e);
		}
		/// <summary>
		/// Same pattern for radio-button events; the event data object is handed to subscribers
		/// unchanged.
		/// </summary>
		internal void RaiseOnRadioButtonClicked(object sender, _DTaskDialogEvents_RadioButtonClickedEvent e)
		{
			if (RadioButtonClicked != null)
				RadioButtonClicked(sender, e);
		}
		/// <summary>
		/// Same pattern for the verification event.
		/// </summary>
		internal void RaiseOnVerificationClicked(object sender, _DTaskDialogEvents_VerificationClickedEvent e)
		{
			if (VerificationClicked != null)
				VerificationClicked(sender, e);
		}
		/// <summary>
		/// Same pattern for the expand-button event.
		/// </summary>
		internal void RaiseOnExpandButtonClicked(object sender, _DTaskDialogEvents_ExpandButtonClickedEvent e)
		{
			if (ExpandButtonClicked != null)
				ExpandButtonClicked(sender, e);
		}
		/// <summary>
		/// Same pattern for the Timer event; how often it arrives depends on the control, not on
		/// this wrapper.
		/// </summary>
		internal void RaiseOnTimer(object sender, _DTaskDialogEvents_TimerEvent e)
		{
			if (Timer != null)
				Timer(sender, e);
		}
		/// <summary>
		/// Same pattern; subscribers receive the sender and EventArgs exactly as passed in.
		/// </summary>
		internal void RaiseOnConstructed(object sender, System.EventArgs e)
		{
			if (Constructed != null)
				Constructed(sender, e);
		}
	}
}
