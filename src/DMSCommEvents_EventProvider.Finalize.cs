namespace MSCommLib;

using System;
using System.Runtime.InteropServices;
using System.Threading;
internal sealed partial class DMSCommEvents_EventProvider
{
    ~DMSCommEvents_EventProvider()
    {
        this.ReleaseConnectionPoint();
    }

    /// <summary>
    /// Unadvises every sink still in the list and releases the connection point. No exception leaves it.
    /// Runs from Dispose, or from the finalizer when the provider is collected undisposed.
    /// </summary>
    private void ReleaseConnectionPoint()
    {
        bool lockTaken = false;
        try
        {
            Monitor.Enter(this, ref lockTaken);
            if (this.m_ConnectionPoint != null)
            {
                foreach (DMSCommEvents_SinkHelper dMSCommEvents_SinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(dMSCommEvents_SinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(this);
            }
        }
    }
}
