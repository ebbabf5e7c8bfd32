/*
 * Provides the COM sink for task dialog events. Each of the seven event methods forwards its
 * arguments to the matching delegate field and does nothing while that field is null. Two events
 * pass an object by ref, so a change a handler makes to it flows back to the caller. m_dwCookie
 * holds a connection cookie for later Unadvise.
 */
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.CompilerServices;

namespace XtremeSuiteControls
{
	[TypeLibType(((short)TypeLibTypeFlags.FHidden))]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DTaskDialogEvents_SinkHelper : _DTaskDialogEvents
	{
		/// <summary>
		/// Each delegate field may stay null; the event method that reads it then does nothing.
		/// </summary>
		public _DTaskDialogEvents_ButtonClickedEventHandler m_ButtonClickedDelegate;
		public _DTaskDialogEvents_HyperlinkClickedEventHandler m_HyperlinkClickedDelegate;
		public _DTaskDialogEvents_RadioButtonClickedEventHandler m_RadioButtonClickedDelegate;
		public _DTaskDialogEvents_VerificationClickedEventHandler m_VerificationClickedDelegate;
		public _DTaskDialogEvents_ExpandButtonClickedEventHandler m_ExpandButtonClickedDelegate;
		public _DTaskDialogEvents_TimerEventHandler m_TimerDelegate;
		public _DTaskDialogEvents_ConstructedEventHandler m_ConstructedDelegate;
		/// <summary>
		/// Cookie for the connection this helper was advised on, starting at 0 from the
		/// constructor.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// param1 is passed by ref into the handler, so any value the handler assigns to it is what
		/// the caller sees after the call returns.
		/// </summary>
		public void ButtonClicked(int param0, ref object param1)
		{
			if (this.m_ButtonClickedDelegate != null)
			{
				this.m_ButtonClickedDelegate(param0, ref param1);
				return;
			}
			return;
		}

		public void HyperlinkClicked(string param0)
		{
			if (this.m_HyperlinkClickedDelegate != null)
			{
				this.m_HyperlinkClickedDelegate(param0);
				return;
			}
			return;
		}

		public void RadioButtonClicked(int param0)
		{
			if (this.m_RadioButtonClickedDelegate != null)
			{
				this.m_RadioButtonClickedDelegate(param0);
				return;
			}
			return;
		}

		public void VerificationClicked(bool param0)
		{
			if (this.m_VerificationClickedDelegate != null)
			{
				this.m_VerificationClickedDelegate(param0);
				return;
			}
			return;
		}

		public void ExpandButtonClicked(bool param0)
		{
			if (this.m_ExpandButtonClickedDelegate != null)
			{
				this.m_ExpandButtonClickedDelegate(param0);
				return;
			}
			return;
		}

		/// <summary>
		/// Like ButtonClicked, a value the handler assigns to param1 replaces the caller's object.
		/// </summary>
		public void Timer(int param0, ref object param1)
		{
			if (this.m_TimerDelegate != null)
			{
				this.m_TimerDelegate(param0, ref param1);
				return;
			}
			return;
		}

		public void Constructed()
		{
			if (this.m_ConstructedDelegate != null)
			{
				this.m_ConstructedDelegate();
				return;
			}
			return;
		}

		/// <summary>
		/// Internal, so only code in this assembly creates helpers; every delegate starts null and
		/// the cookie starts at 0.
		/// </summary>
		internal _DTaskDialogEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ButtonClickedDelegate = null;
			this.m_HyperlinkClickedDelegate = null;
			this.m_RadioButtonClickedDelegate = null;
			this.m_VerificationClickedDelegate = null;
			this.m_ExpandButtonClickedDelegate = null;
			this.m_TimerDelegate = null;
			this.m_ConstructedDelegate = null;
			return;
		}
	}
}
