/*
 * Flow-control modes numbered 0 to 3: none, XON/XOFF, RTS, and RTS combined with XON/XOFF.
 */
namespace MSCommLib;

using System.Runtime.InteropServices;
[Guid("72F05B40-B530-101B-82B6-000000000014")]
public enum HandshakeConstants
{
    comNone = 0,
    comXOnXoff,
    comRTS,
    comRTSXOnXOff,
}
