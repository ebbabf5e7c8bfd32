/*
 * Receives combo box events through the _DComboBoxEvents interface and forwards each one to a
 * single delegate field, doing nothing when that field is still null. The fields are public, so
 * the object that creates the sink can fill in one or more handlers and the connection cookie
 * after construction. The sink keeps no other state.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach this
    /// object only through the _DComboBoxEvents methods it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DComboBoxEvents_SinkHelper : _DComboBoxEvents
    {
        // Methods
        internal _DComboBoxEvents_SinkHelper()
        {
            // A zero cookie and null delegates make every event method a no-op until a handler is
            // assigned.
            this.m_dwCookie = 0;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_DropDownDelegate = null;
        }

        public void Change()
        {
            if (null != this.m_ChangeDelegate)
            {
                this.m_ChangeDelegate();
                return;
            }
        }

        public void Click()
        {
            if (null != this.m_ClickDelegate)
            {
                this.m_ClickDelegate();
                return;
            }
        }

        public void DblClick()
        {
            if (null != this.m_DblClickDelegate)
            {
                this.m_DblClickDelegate();
                return;
            }
        }

        public void DropDown()
        {
            if (null != this.m_DropDownDelegate)
            {
                this.m_DropDownDelegate();
                return;
            }
        }

        /// <summary>
        /// param0 is passed to the handler by reference, so a value the handler writes into it goes
        /// back to whoever called KeyDown; KeyPress and KeyUp work the same way.
        /// </summary>
        public void KeyDown(ref short param0, short param1)
        {
            if (null != this.m_KeyDownDelegate)
            {
                this.m_KeyDownDelegate(ref param0, param1);
                return;
            }
        }

        public void KeyPress(ref short param0)
        {
            if (null != this.m_KeyPressDelegate)
            {
                this.m_KeyPressDelegate(ref param0);
                return;
            }
        }

        public void KeyUp(ref short param0, short param1)
        {
            if (null != this.m_KeyUpDelegate)
            {
                this.m_KeyUpDelegate(ref param0, param1);
                return;
            }
        }

        // Fields
        public _DComboBoxEvents_ClickEventHandler m_ClickDelegate;

        public int m_dwCookie;

        public _DComboBoxEvents_ChangeEventHandler m_ChangeDelegate;

        public _DComboBoxEvents_DblClickEventHandler m_DblClickDelegate;

        public _DComboBoxEvents_DropDownEventHandler m_DropDownDelegate;

        public _DComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
