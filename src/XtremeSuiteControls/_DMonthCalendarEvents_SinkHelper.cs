/*
 * Receives month calendar events from COM and passes each one to the matching delegate field when
 * that field is set. The event provider creates one such sink per subscribed handler, fills in one
 * delegate and the Advise cookie, and later uses the cookie to unadvise it.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DMonthCalendarEvents_SinkHelper : _DMonthCalendarEvents
    {
        // Methods
        internal _DMonthCalendarEvents_SinkHelper()
        {
            // All fields start empty, so the sink forwards nothing until the provider assigns its
            // single delegate after Advise.
            this.m_dwCookie = 0;
            this.m_SelChangeDelegate = null;
            this.m_DateClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DateClick(DateTime param0)
        {
            if (this.m_DateClickDelegate != null)
            {
                this.m_DateClickDelegate(param0);
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// The four values are passed to the handler unchanged; MouseMove and MouseUp do the same.
        /// </summary>
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }

        /// <summary>
        /// param2 is handed to the handler by reference, so a value the handler writes is returned
        /// to the caller of SelChange; the other events pass values only.
        /// </summary>
        public void SelChange(DateTime param0, DateTime param1, ref bool param2)
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate(param0, param1, ref param2);
            }
        }

        // Fields
        public _DMonthCalendarEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise, which the provider's remove methods read to
        /// unadvise this sink; it is zero until the provider stores it.
        /// </summary>
        public int m_dwCookie;
        public _DMonthCalendarEvents_DateClickEventHandler m_DateClickDelegate;
        public _DMonthCalendarEvents_DblClickEventHandler m_DblClickDelegate;
        public _DMonthCalendarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DMonthCalendarEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DMonthCalendarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DMonthCalendarEvents_SelChangeEventHandler m_SelChangeDelegate;
    }
}
