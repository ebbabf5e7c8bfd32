#pragma warning disable 465 // Finalize here is the providers' own teardown, not the destructor.
namespace XtremeCommandBars
{
    internal sealed partial class _DCommandBarsEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (_DCommandBarsEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DCommandBarsFrameEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (_DCommandBarsFrameEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class IStatusBarEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (IStatusBarEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            m_ConnectionPoint = null;
        }
    }
}
