#pragma warning disable 465 // Finalize here is the providers' own teardown, not the destructor.
namespace XtremeShortcutBar
{
    internal sealed partial class _DShortcutBarEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (_DShortcutBarEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DShortcutCaptionEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (_DShortcutCaptionEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }
}
