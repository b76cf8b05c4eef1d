/*
 * The last part of each event provider in EventSinkHelpers.cs: Finalize, which Dispose calls. It
 * unadvises every helper still in the list, in subscription order, and returns the provider to
 * its uninitialized state, so that a later add_ looks the connection point up again. A provider
 * that holds no connection point has nothing to detach.
 */
namespace WMEncoderLib
{
    internal sealed partial class _IWMEncoderEvents_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_IWMEncoderEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IWMEncBasicEditEvents_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_IWMEncBasicEditEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IWMEncoderAppEvents_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_IWMEncoderAppEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
