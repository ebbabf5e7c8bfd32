/*
 * Declares twelve delegate types in two parallel sets of six, one set for docking-pane events and
 * one for docking-pane frame events, with the same event names in both. Each pairs an object
 * sender with an argument class of its own, so the two sets are not interchangeable.
 */
namespace AxXtremeDockingPane
{
    using System.Windows.Forms;

    public delegate void _DDockingPaneEvents_ActionEventHandler(object sender, _DDockingPaneEvents_ActionEvent e);

    public delegate void _DDockingPaneEvents_AttachPaneEventHandler(object sender, _DDockingPaneEvents_AttachPaneEvent e);

    public delegate void _DDockingPaneEvents_GetClientBordersWidthEventHandler(object sender, _DDockingPaneEvents_GetClientBordersWidthEvent e);

    public delegate void _DDockingPaneEvents_PanePopupMenuEventHandler(object sender, _DDockingPaneEvents_PanePopupMenuEvent e);

    public delegate void _DDockingPaneEvents_RClickEventHandler(object sender, _DDockingPaneEvents_RClickEvent e);

    public delegate void _DDockingPaneEvents_ResizeClientEventHandler(object sender, _DDockingPaneEvents_ResizeClientEvent e);

    /// <summary>
    /// The frame set starts here. A method that must handle Action on both a pane and a frame needs
    /// two subscriptions, because this type and _DDockingPaneEvents_ActionEventHandler take
    /// different argument classes.
    /// </summary>
    public delegate void _DDockingPaneFrameEvents_ActionEventHandler(object sender, _DDockingPaneFrameEvents_ActionEvent e);

    public delegate void _DDockingPaneFrameEvents_AttachPaneEventHandler(object sender, _DDockingPaneFrameEvents_AttachPaneEvent e);

    public delegate void _DDockingPaneFrameEvents_GetClientBordersWidthEventHandler(object sender, _DDockingPaneFrameEvents_GetClientBordersWidthEvent e);

    public delegate void _DDockingPaneFrameEvents_PanePopupMenuEventHandler(object sender, _DDockingPaneFrameEvents_PanePopupMenuEvent e);

    public delegate void _DDockingPaneFrameEvents_RClickEventHandler(object sender, _DDockingPaneFrameEvents_RClickEvent e);

    public delegate void _DDockingPaneFrameEvents_ResizeClientEventHandler(object sender, _DDockingPaneFrameEvents_ResizeClientEvent e);
}
