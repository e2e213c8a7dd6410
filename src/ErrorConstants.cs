/*
 * Error codes for the communication control: property-access errors in the 300s, port and state
 * errors in the 8000s, and hidden codes from 1001 upward with the same values as the matching
 * CommEventConstants members.
 */
namespace MSCommLib;

using System;
using System.Runtime.InteropServices;
[Guid("7C4FC790-BE64-11CF-95DA-0020AFC28C3B")]
public enum ErrorConstants
{
    comInvalidPropertyValue = 380,
    comGetNotSupported = 394,
    comSetNotSupported = 383,
    comPortInvalid = 8002,
    comPortAlreadyOpen = 8005,
    comPortOpen = 8000,
    comNoOpen = 8012,
    comSetCommStateFailed = 8015,
    comPortNotOpen = 8018,
    comReadError = 8020,
    comDCBError = 8021,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comBreak = 1001,
    /// <summary>
    /// Members without a value continue from the one before: comCTSTO is 1002, comDSRTO 1003 and
    /// comFrame 1004, then comRxOver 1008 through comDCB 1011.
    /// </summary>
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comCTSTO,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comDSRTO,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comFrame,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comOverrun = 1006,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comCDTO = 1007,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comRxOver,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comRxParity,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comTxFull,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comDCB,
}
