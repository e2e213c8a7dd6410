/*
 * Bridges the .NET OnComm event to a COM connection point. Each added handler gets its own sink
 * helper, registered through Advise, and removing a handler unregisters that helper with its saved
 * cookie. The connection point is looked up lazily on the first add and released when the last
 * helper is removed, so the next add looks it up again. Add and remove both lock on this instance,
 * so they never interleave.
 */
namespace MSCommLib;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Collections;
using System.Threading;
internal sealed partial class DMSCommEvents_EventProvider : DMSCommEvents_Event, IDisposable
{
    /// <summary>
    /// The reference is weak, so the provider does not keep the COM container alive.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;

    /// <summary>
    /// Holds registered sink helpers in add order; it is null before the first add and after the
    /// last removal.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;

    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the connection point for the interface id built below and starts an empty helper
    /// list. Only add calls it, and only when no connection point is held.
    /// </summary>
    private void Init()
    {
        IConnectionPoint iConnectionPoint = null;
        Guid riid = new Guid(new byte[]
        {
				2,
				86,
				138,
				100,
				110,
				44,
				27,
				16,
				130,
				182,
				0,
				0,
				0,
				0,
				0,
				20
        });
        ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out iConnectionPoint);
        this.m_ConnectionPoint = iConnectionPoint;
        this.m_aEventSinkHelpers = new ArrayList();
    }
    public event DMSCommEvents_OnCommEventHandler OnComm
    {
        add
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DMSCommEvents_SinkHelper dMSCommEvents_SinkHelper = new DMSCommEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that remove later
                // passes to Unadvise. A handler added twice gets two helpers and two cookies.
                this.m_ConnectionPoint.Advise(dMSCommEvents_SinkHelper, out cookie);
                dMSCommEvents_SinkHelper.m_dwCookie = cookie;
                dMSCommEvents_SinkHelper.m_OnCommDelegate = value;
                this.m_aEventSinkHelpers.Add(dMSCommEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DMSCommEvents_SinkHelper dMSCommEvents_SinkHelper = (DMSCommEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals the value is removed, so a
                        // handler added twice needs two removals. An unmatched value, or a remove
                        // before any add, changes nothing.
                        if (dMSCommEvents_SinkHelper.m_OnCommDelegate != null && dMSCommEvents_SinkHelper.m_OnCommDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(dMSCommEvents_SinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // For example, after two adds the first removal keeps the connection
                            // point. The second removal releases it and nulls the fields, so a
                            // later add calls Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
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
    public DMSCommEvents_EventProvider(object connectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
    }
    /// <summary>
    /// Releases the connection point through ReleaseConnectionPoint, then skips finalization.
    /// </summary>
    public void Dispose()
    {
        this.ReleaseConnectionPoint();
        GC.SuppressFinalize(this);
    }
}
