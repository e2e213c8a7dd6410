/*
 * Sink object that the event provider advises on the connection point; each incoming OnComm call
 * is forwarded to its one stored delegate.
 */
namespace MSCommLib;

using System.Runtime.InteropServices;
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class DMSCommEvents_SinkHelper : DMSCommEvents
{
    public DMSCommEvents_OnCommEventHandler m_OnCommDelegate;
    /// <summary>
    /// The provider sets this after Advise and uses it to unregister this sink.
    /// </summary>
    public int m_dwCookie;
    public void OnComm()
    {
        // With no delegate set, the notification is dropped.
        if (m_OnCommDelegate != null)
        {
            m_OnCommDelegate();
            return;
        }
    }
    internal DMSCommEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnCommDelegate = null;
    }
}
