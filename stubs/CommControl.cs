// Stand-in for the COM control that MSCommClass and MSComm2Class name by CLSID, and for COM's part in
// joining DMSCommEvents_Event to its event provider: neither can be had off Windows.
namespace MSCommLib.Stubs;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
public sealed class CommControl : MSComm, MSComm2, IConnectionPointContainer, IConnectionPoint, IDisposable
{
    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    private readonly SortedDictionary<int, DMSCommEvents> sinks = new SortedDictionary<int, DMSCommEvents>();

    private int lastCookie;

    private DMSCommEvents_Event provider;

    /// <summary>
    /// COM's part: add and remove go to one event provider, created on first use from the type that
    /// DMSCommEvents_Event's ComEventInterface attribute names, with this control as its container.
    /// </summary>
    public event DMSCommEvents_OnCommEventHandler OnComm
    {
        add
        {
            this.Provider().OnComm += value;
        }
        remove
        {
            this.Provider().OnComm -= value;
        }
    }

    private DMSCommEvents_Event Provider()
    {
        if (this.provider == null)
        {
            Type type = typeof(DMSCommEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            this.provider = (DMSCommEvents_Event)Activator.CreateInstance(type, this);
        }
        return this.provider;
    }

    public void AboutBox()
    {
        Console.WriteLine("About the serial communications control (stand-in)");
    }

    /// <summary>
    /// What the serial device does when one of its events happens: OnComm on every sink advised now.
    /// </summary>
    public void RaiseOnComm()
    {
        foreach (DMSCommEvents sink in new List<DMSCommEvents>(this.sinks.Values))
        {
            sink.OnComm();
        }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != typeof(DMSCommEvents).GUID)
        {
            throw new COMException("No connection point for this interface", CONNECT_E_NOCONNECTION);
        }
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++this.lastCookie;
        this.sinks.Add(pdwCookie, (DMSCommEvents)pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        if (!this.sinks.Remove(dwCookie))
        {
            throw new COMException("No sink advised under this cookie", CONNECT_E_NOCONNECTION);
        }
    }

    /// <summary>
    /// Releasing the control disposes its event provider.
    /// </summary>
    public void Dispose()
    {
        (this.provider as IDisposable)?.Dispose();
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotImplementedException();
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        throw new NotImplementedException();
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        throw new NotImplementedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotImplementedException();
    }
}
