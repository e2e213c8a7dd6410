/*
 * Same shape as MSComm2Class, but with its own class id and not hidden. The COM object implements
 * AboutBox and raises OnComm through the DMSCommEvents source interface.
 */
namespace MSCommLib;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System;
[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MSCommLib.DMSCommEvents\0\0"), Guid("648A5600-2C6E-101B-82B6-000000000014"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("_CommPort")]
public class MSCommClass : IMSComm, MSComm, DMSCommEvents_Event
{
    [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    public virtual extern void AboutBox();

    /// <summary>
    /// Subscribing here attaches a handler to the control's OnComm notifications.
    /// </summary>
    public virtual extern event DMSCommEvents_OnCommEventHandler OnComm;
}
