/*
 * Event codes numbered 1 to 7: send, receive, CTS, DSR, CD, ring and end of file.
 */
namespace MSCommLib;

public enum OnCommConstants
{
    comEvSend = 1,
    comEvReceive,
    comEvCTS,
    comEvDSR,
    comEvCD,
    comEvRing,
    comEvEOF,
}
