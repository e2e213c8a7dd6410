/*
 * Creatable, licensed COM control class that is imported from its type library and hidden from
 * browsers. Its method and event are extern, so the COM object implements them.
 * ComSourceInterfaces names DMSCommEvents as the outgoing interface that OnComm subscriptions
 * attach to.
 */
namespace MSCommLib;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using System.Reflection;
[ComImport, DefaultMember("_CommPort"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MSCommLib.DMSCommEvents\0\0"), Guid("F6565773-FA54-45E9-941C-2505E54D5710"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
public class MSComm2Class : IMSComm, MSComm2, DMSCommEvents_Event
{
    [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    public virtual extern void AboutBox();

    /// <summary>
    /// Adding a handler subscribes to the control's OnComm notifications through the DMSCommEvents
    /// source interface.
    /// </summary>
    public virtual extern event DMSCommEvents_OnCommEventHandler OnComm;
}
