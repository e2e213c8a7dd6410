/*
 * COM dispatch-only event interface whose single OnComm notification, with dispatch id 1, is what
 * sink objects implement to receive the control's events.
 */
namespace MSCommLib;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("648A5602-2C6E-101B-82B6-000000000014"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface DMSCommEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void OnComm();
}
