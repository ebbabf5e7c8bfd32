/*
 * Bridges the controls' COM event interfaces to .NET delegates. The event provider creates a sink,
 * fills in one delegate field, advises the sink on the control's connection point and keeps the
 * returned cookie in m_dwCookie. Its teardown later passes that cookie to Unadvise. When the
 * control raises an event, the matching sink method runs the delegate synchronously with the same
 * arguments, so an exception from a handler goes back to the raising loop and stops the sinks
 * after it. A sink whose delegate for that event is null does nothing.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One sink per handler that the event provider advises: the control calls it through the
    /// event interface, and it calls the one delegate the provider set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCheckBoxEvents_SinkHelper : _DCheckBoxEvents
    {
        /// <summary>
        /// Cookie from IConnectionPoint.Advise, which the provider's Finalize passes to Unadvise.
        /// StandInControl's connection point numbers cookies from 1 upward per point, so a second
        /// sink on the same point gets 2; the cookie is only meaningful on the point that issued
        /// it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field is public and read at every call, so the provider can set it after
        /// advising. Until then, the matching event is dropped without error.
        /// </summary>
        public _DCheckBoxEvents_ClickEventHandler m_ClickDelegate;
        public _DCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DCheckBoxEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _DCheckBoxEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        public void Click()
        {
            if (null != this.m_ClickDelegate)
                this.m_ClickDelegate();
        }

        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseDownDelegate)
                this.m_MouseDownDelegate(param0, param1, param2, param3);
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseMoveDelegate)
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseUpDelegate)
                this.m_MouseUpDelegate(param0, param1, param2, param3);
        }

        /// <summary>
        /// param0 is by reference: whatever the handler writes goes back to the caller. Through
        /// StandInControl.Raise(Type, string, object[]), that new value lands in the args array.
        /// </summary>
        public void KeyDown(ref short param0, short param1)
        {
            if (null != this.m_KeyDownDelegate)
                this.m_KeyDownDelegate(ref param0, param1);
        }

        /// <summary>
        /// As in KeyDown, a handler can overwrite param0 and the raiser sees the new value.
        /// </summary>
        public void KeyPress(ref short param0)
        {
            if (null != this.m_KeyPressDelegate)
                this.m_KeyPressDelegate(ref param0);
        }

        public void KeyUp(ref short param0, short param1)
        {
            if (null != this.m_KeyUpDelegate)
                this.m_KeyUpDelegate(ref param0, param1);
        }

        /// <summary>
        /// param1 is the only by-reference argument here. A handler sets it to answer the control,
        /// and the rest are passed by value.
        /// </summary>
        public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
        {
            if (null != this.m_OLEDragOverDelegate)
                this.m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
        }

        /// <summary>
        /// Same shape as OLEDragOver without the last short. param1 is again written back to the
        /// raiser.
        /// </summary>
        public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
        {
            if (null != this.m_OLEDragDropDelegate)
                this.m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
        }
    }

    /// <summary>
    /// One sink per handler that the event provider advises: the control calls it through the
    /// event interface, and it calls the one delegate the provider set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DListViewEvents_SinkHelper : _DListViewEvents
    {
        /// <summary>
        /// Cookie for this sink's own connection point; cookies from different points can be equal,
        /// so the provider must pair each cookie with the point it came from.
        /// </summary>
        public int m_dwCookie;
        public _DListViewEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DListViewEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DListViewEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DListViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DListViewEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DListViewEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DListViewEvents_DblClickEventHandler m_DblClickDelegate;
        public _DListViewEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
        public _DListViewEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
        public _DListViewEvents_ColumnClickEventHandler m_ColumnClickDelegate;
        public _DListViewEvents_ItemCheckEventHandler m_ItemCheckDelegate;
        public _DListViewEvents_ItemClickEventHandler m_ItemClickDelegate;
        public _DListViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _DListViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        public _DListViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _DListViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

        /// <summary>
        /// KeyDown, KeyPress and KeyUp mirror the check box sink: the key argument is by reference
        /// and comes back changed if the handler changes it.
        /// </summary>
        public void KeyDown(ref short param0, short param1)
        {
            if (null != this.m_KeyDownDelegate)
                this.m_KeyDownDelegate(ref param0, param1);
        }

        public void KeyPress(ref short param0)
        {
            if (null != this.m_KeyPressDelegate)
                this.m_KeyPressDelegate(ref param0);
        }

        public void KeyUp(ref short param0, short param1)
        {
            if (null != this.m_KeyUpDelegate)
                this.m_KeyUpDelegate(ref param0, param1);
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseMoveDelegate)
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
        }

        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseDownDelegate)
                this.m_MouseDownDelegate(param0, param1, param2, param3);
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseUpDelegate)
                this.m_MouseUpDelegate(param0, param1, param2, param3);
        }

        public void DblClick()
        {
            if (null != this.m_DblClickDelegate)
                this.m_DblClickDelegate();
        }

        /// <summary>
        /// A handler can change param0, and the raiser reads the changed value back afterward.
        /// </summary>
        public void BeforeLabelEdit(ref short param0)
        {
            if (null != this.m_BeforeLabelEditDelegate)
                this.m_BeforeLabelEditDelegate(ref param0);
        }

        /// <summary>
        /// Both arguments are by reference, so a handler can rewrite the edited text in param1 as
        /// well as change param0. When the sink is called by reflection, a null string in args
        /// stays null.
        /// </summary>
        public void AfterLabelEdit(ref short param0, ref string param1)
        {
            if (null != this.m_AfterLabelEditDelegate)
                this.m_AfterLabelEditDelegate(ref param0, ref param1);
        }

        /// <summary>
        /// The column header object is passed through as the same reference, so the handler sees
        /// the control's own object, not a snapshot.
        /// </summary>
        public void ColumnClick(ListViewColumnHeader param0)
        {
            if (null != this.m_ColumnClickDelegate)
                this.m_ColumnClickDelegate(param0);
        }

        /// <summary>
        /// ItemCheck and ItemClick hand on the item object the control passed, unchanged.
        /// </summary>
        public void ItemCheck(ListViewItem param0)
        {
            if (null != this.m_ItemCheckDelegate)
                this.m_ItemCheckDelegate(param0);
        }

        public void ItemClick(ListViewItem param0)
        {
            if (null != this.m_ItemClickDelegate)
                this.m_ItemClickDelegate(param0);
        }

        public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
        {
            if (null != this.m_OLEDragOverDelegate)
                this.m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
        }

        public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
        {
            if (null != this.m_OLEDragDropDelegate)
                this.m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
        }

        /// <summary>
        /// Both arguments are by reference: a handler can replace the DataObject itself, not only
        /// its contents, and the raiser receives the replacement.
        /// </summary>
        public void OLEStartDrag(ref DataObject param0, ref int param1)
        {
            if (null != this.m_OLEStartDragDelegate)
                this.m_OLEStartDragDelegate(ref param0, ref param1);
        }

        /// <summary>
        /// Only the by-reference param0 is passed, so any value the handler writes returns to the
        /// raiser.
        /// </summary>
        public void OLECompleteDrag(ref int param0)
        {
            if (null != this.m_OLECompleteDragDelegate)
                this.m_OLECompleteDragDelegate(ref param0);
        }
    }

    /// <summary>
    /// One sink per handler that the event provider advises: the control calls it through the
    /// event interface, and it calls the one delegate the provider set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSliderEvents_SinkHelper : _DSliderEvents
    {
        /// <summary>
        /// Cookie handed back by Advise for this slider sink.
        /// </summary>
        public int m_dwCookie;
        public _DSliderEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DSliderEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DSliderEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DSliderEvents_ClickEventHandler m_ClickDelegate;
        public _DSliderEvents_ScrollEventHandler m_ScrollDelegate;
        public _DSliderEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>
        /// Mouse arguments pass through unchanged. The sink does not interpret button or shift
        /// values, whatever the raiser encoded in them.
        /// </summary>
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseDownDelegate)
                this.m_MouseDownDelegate(param0, param1, param2, param3);
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseMoveDelegate)
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (null != this.m_MouseUpDelegate)
                this.m_MouseUpDelegate(param0, param1, param2, param3);
        }

        public void Click()
        {
            if (null != this.m_ClickDelegate)
                this.m_ClickDelegate();
        }

        /// <summary>
        /// Scroll and Change carry no arguments, so a handler that needs the position must read it
        /// from the control.
        /// </summary>
        public void Scroll()
        {
            if (null != this.m_ScrollDelegate)
                this.m_ScrollDelegate();
        }

        /// <summary>
        /// Same pattern as Scroll: nothing is passed, and with no handler set the call returns at
        /// once.
        /// </summary>
        public void Change()
        {
            if (null != this.m_ChangeDelegate)
                this.m_ChangeDelegate();
        }
    }
}
