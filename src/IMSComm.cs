/*
 * COM dual interface imported from the control's type library. The runtime supplies its
 * implementation, and late-bound default access goes to the member named _CommPort.
 */
namespace MSCommLib;

using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[ComImport, DefaultMember("_CommPort"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("E6E17E90-DF38-11CF-8E74-00A0C90F26F8")]
public interface IMSComm
{
    /// <summary>
    /// -552 is the standard OLE dispatch id for showing an About box.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void AboutBox();
}
