namespace Interop.TorbeRel
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IObreVanDBMgrDataCallBackEvents), typeof(IObreVanDBMgrDataCallBackEvents_EventProvider)), TypeLibType(0x10), ComVisible(false)]
    public interface IObreVanDBMgrDataCallBackEvents_Event
    {
        event IObreVanDBMgrDataCallBackEvents_OnUpdateChangeEventHandler OnUpdateChange;
    }

    internal sealed partial class IObreVanDBMgrDataCallBackEvents_EventProvider
    {
        private void ReleaseEventSinks()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (IObreVanDBMgrDataCallBackEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
