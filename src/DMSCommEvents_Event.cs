namespace MSCommLib;

using System.Runtime.InteropServices;
/// <summary>
/// Event interface of the source interface DMSCommEvents. COM creates one DMSCommEvents_EventProvider
/// per control from this attribute, the first time a handler is added or removed.
/// </summary>
[ComEventInterface(typeof(DMSCommEvents), typeof(DMSCommEvents_EventProvider)), ComVisible(false)]
public interface DMSCommEvents_Event
{
    event DMSCommEvents_OnCommEventHandler OnComm;
}
