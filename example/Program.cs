// With the control registered on Windows, the control comes from new MSComm(); here the stand-in
// in stubs/ plays it.
using System;
using MSCommLib;
using MSCommLib.Stubs;

CommControl control = new CommControl();
MSComm comm = control;
comm.AboutBox();
DMSCommEvents_OnCommEventHandler first = () => Console.WriteLine("first");
comm.OnComm += first;
comm.OnComm += () => Console.WriteLine("second");
control.RaiseOnComm();
comm.OnComm -= first;
control.RaiseOnComm();
control.Dispose();
