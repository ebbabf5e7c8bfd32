namespace XtremeDockingPane
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM reaches this sink only through
    /// _DDockingPaneEvents. One instance serves a single subscription and normally has just
    /// one non-null delegate field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DDockingPaneEvents_SinkHelper : _DDockingPaneEvents
    {
        #region Member Variables

        // Delegates to event handlers
        public _DDockingPaneEvents_AttachPaneEventHandler m_AttachPaneDelegate;
        /// <summary>
        /// The fields are public so the provider can assign the delegate and read it back when
        /// matching a remove call.
        /// </summary>
        public _DDockingPaneEvents_GetClientBordersWidthEventHandler m_GetClientBordersWidthDelegate;
        public _DDockingPaneEvents_ResizeEventHandler m_ResizeDelegate;
        public _DDockingPaneEvents_ActionEventHandler m_ActionDelegate;
        public _DDockingPaneEvents_ResizeClientEventHandler m_ResizeClientDelegate;
        public _DDockingPaneEvents_RClickEventHandler m_RClickDelegate;
        public _DDockingPaneEvents_PanePopupMenuEventHandler m_PanePopupMenuDelegate;


        // Cookie. ID returned by IConnectionPoint::Advise() in EventProvider use when releasing the EventProvider to tell the event source to return the sink.
        public int m_dwCookie;

        #endregion

        #region Ctor()

        // Constructor for sink helper.
        internal _DDockingPaneEvents_SinkHelper()
        {
            // Zero marks a helper not yet advised. The provider overwrites it with the cookie
            // right after Advise returns.
            m_dwCookie = 0;
            m_AttachPaneDelegate = null;
            m_GetClientBordersWidthDelegate = null;
            m_ResizeDelegate = null;
            m_ActionDelegate = null;
            m_ResizeClientDelegate = null;
            m_RClickDelegate = null;
            m_PanePopupMenuDelegate = null;
        }

        #endregion

        #region _DDockingPaneEvents Methods

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="pPane">
        ///     A <see cref="Pane">Pane</see>
        ///     object that... 
        /// </param>
        public void AttachPane(Pane pPane)
        {
            // Fields for other event kinds are null in this helper. The null check turns those
            // callbacks from the source into no-ops.
            if (m_AttachPaneDelegate != null)
                m_AttachPaneDelegate(pPane);
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="nLeft">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nTop">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nRight">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nBottom">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        public void GetClientBordersWidth(ref int nLeft, ref int nTop, ref int nRight, ref int nBottom)
        {
            // All four values are by-ref. A handler that writes them changes what is returned to
            // the control, and with no handler the incoming values go back unchanged.
            if (m_GetClientBordersWidthDelegate != null)
                m_GetClientBordersWidthDelegate(ref nLeft, ref nTop, ref nRight, ref nBottom);
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        public void Resize()
        {
            // Does nothing when this helper was created for a different event.
            if (m_ResizeDelegate != null)
                m_ResizeDelegate();
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="nAction">
        ///     A <see cref="DockingPaneAction">DockingPaneAction</see>
        ///     enum that represents ... 
        /// </param>
        /// <param name="pPane">
        ///     A <see cref="Pane">Pane</see>
        ///     object that... 
        /// </param>
        /// <param name="pItem">
        ///     A <see cref="PaneActionContainer">PaneActionContainer</see>
        ///     object that... 
        /// </param>
        /// <param name="bCancel">
        ///     A <see cref="Boolean">Boolean</see>
        ///     value that contains ... 
        /// </param>
        public void Action(DockingPaneAction nAction, Pane pPane, PaneActionContainer pItem, ref bool bCancel)
        {
            // bCancel is passed by ref, so a handler that sets it returns the new value to the
            // control. Without a handler it is returned as received.
            if (m_ActionDelegate != null)
                m_ActionDelegate(nAction, pPane, pItem, ref bCancel);
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="nLeft">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nTop">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nRight">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nBottom">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        public void ResizeClient(int nLeft, int nTop, int nRight, int nBottom)
        {
            // Values are passed by value, so a handler cannot change them for the caller.
            if (m_ResizeClientDelegate != null)
                m_ResizeClientDelegate(nLeft, nTop, nRight, nBottom);
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="pPane">
        ///     A <see cref="Pane">Pane</see>
        ///     object that... 
        /// </param>
        public void RClick(Pane pPane)
        {
            // Does nothing unless this helper holds an RClick handler.
            if (m_RClickDelegate != null)
                m_RClickDelegate(pPane);
        }

        /// <summary>
        ///     This method calls method in event handler delegate declared by the client.
        /// </summary>
        /// <param name="pPane">
        ///     A <see cref="Pane">Pane</see>
        ///     object that... 
        /// </param>
        /// <param name="nX">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="nY">
        ///     A <see cref="Int32">Int32</see>
        ///     value that contains ... 
        /// </param>
        /// <param name="bCancel">
        ///     A <see cref="Boolean">Boolean</see>
        ///     value that contains ... 
        /// </param>
        public void PanePopupMenu(Pane pPane, int nX, int nY, ref bool bCancel)
        {
            // bCancel flows back to the control through the ref parameter. nX and nY are one-way.
            if (m_PanePopupMenuDelegate != null)
                m_PanePopupMenuDelegate(pPane, nX, nY, ref bCancel);
        }

        #endregion
    }
}
