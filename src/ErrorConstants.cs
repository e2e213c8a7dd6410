namespace MSCommLib;

using System;
using System.Runtime.InteropServices;
[Guid("7C4FC790-BE64-11CF-95DA-0020AFC28C3B")]
public enum ErrorConstants
{
    /// <summary>
    /// Order does not matter here, because each of these values is set explicitly.
    /// </summary>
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
    /// <summary>
    /// Hidden members count on from the one before, so comCTSTO is 1002 and comRxOver is 1008,
    /// matching CommEventConstants.
    /// </summary>
    [TypeLibVar(64)]
    comBreak = 1001,
    [TypeLibVar(64)]
    comCTSTO,
    [TypeLibVar(64)]
    comDSRTO,
    [TypeLibVar(64)]
    comFrame,
    [TypeLibVar(64)]
    comOverrun = 1006,
    [TypeLibVar(64)]
    comCDTO = 1007,
    [TypeLibVar(64)]
    comRxOver,
    [TypeLibVar(64)]
    comRxParity,
    [TypeLibVar(64)]
    comTxFull,
    [TypeLibVar(64)]
    comDCB,
}
