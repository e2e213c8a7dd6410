/*
 * Hidden set of handshaking modes with the same values 0 to 3, in the same order, as
 * HandshakeConstants.
 */
namespace MSCommLib;

using System.Runtime.InteropServices;
[Guid("4B4B0391-6897-11CF-953F-0020AFC28C3B"), TypeLibType(TypeLibTypeFlags.FHidden)]
public enum HandshakingConstants
{
    NoHandshaking = 0,
    XonXoff,
    RtsCts,
    XonXoffAndRtsCts,
}
