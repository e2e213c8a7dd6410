namespace MSCommLib.Tests;

using System.Collections.Generic;
using MSCommLib.Stubs;
using Xunit;
public class OnCommTests
{
    [Fact]
    public void EveryAddedHandlerGetsEachEventUntilItIsRemoved()
    {
        List<string> lines = new List<string>();
        CommControl control = new CommControl();
        MSComm comm = control;
        DMSCommEvents_OnCommEventHandler first = () => lines.Add("first");
        // Removing a handler before any was added must not throw.
        comm.OnComm -= first;
        comm.OnComm += first;
        comm.OnComm += () => lines.Add("second");
        // A new lambda is a different delegate, so this removes nothing and second keeps running.
        comm.OnComm -= () => lines.Add("never added");
        control.RaiseOnComm();
        comm.OnComm -= first;
        control.RaiseOnComm();
        Assert.Equal(new[] { "first", "second", "second" }, lines);
        control.Dispose();
    }

    [Fact]
    public void HandlerAddedTwiceNeedsTwoRemoves()
    {
        int calls = 0;
        CommControl control = new CommControl();
        MSComm comm = control;
        DMSCommEvents_OnCommEventHandler handler = () => calls++;
        comm.OnComm += handler;
        comm.OnComm += handler;
        // One remove undoes only one of the two adds, so the handler still runs once.
        comm.OnComm -= handler;
        control.RaiseOnComm();
        Assert.Equal(1, calls);
        control.Dispose();
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        int calls = 0;
        CommControl control = new CommControl();
        MSComm comm = control;
        comm.OnComm += () => calls++;
        comm.OnComm += () => calls++;
        // Dispose releases the connection point and unadvises every sink, so a later raise reaches
        // no handler.
        control.Dispose();
        control.RaiseOnComm();
        Assert.Equal(0, calls);
    }
}
