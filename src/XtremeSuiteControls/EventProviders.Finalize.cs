#pragma warning disable 465 // Finalize here is the providers' own teardown, not the destructor.
namespace XtremeSuiteControls
{
    internal sealed partial class _DTabControlEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DTabControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DPopupControlEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DPopupControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DSliderEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DSliderEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DCheckBoxEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DCheckBoxEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DMonthCalendarEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DMonthCalendarEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DScrollBarEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DScrollBarEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DTabControlPageEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DTabControlPageEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DTreeViewEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DTreeViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DResizerEvents_EventProvider
    {
        // The teardown that Dispose runs: each sink still advised leaves the connection point.
        void Finalize()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DResizerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    // Dispose runs the finalizer through reflection, and the collector runs it for a provider
    // never disposed: each sink still advised leaves the connection point.
    sealed partial class _DListViewEvents_EventProvider
    {
        ~_DListViewEvents_EventProvider()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DListViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    // Dispose runs the finalizer through reflection, and the collector runs it for a provider
    // never disposed: each sink still advised leaves the connection point.
    sealed partial class _DWebBrowserEvents_EventProvider
    {
        ~_DWebBrowserEvents_EventProvider()
        {
            if (m_ConnectionPoint == null)
                return;
            if (m_aEventSinkHelpers != null)
                foreach (_DWebBrowserEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _DListBoxEvents_EventProvider
    {
        // Dispose's teardown: each sink still advised leaves the connection point.
        private void ReleaseConnectionPoint()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                if (m_aEventSinkHelpers != null)
                    foreach (_DListBoxEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                m_aEventSinkHelpers = null;
                m_ConnectionPoint = null;
            }
        }
    }
}
