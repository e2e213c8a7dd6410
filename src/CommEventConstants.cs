/*
 * Codes for communication events; the members marked hidden are left out of type-library browsers.
 */
namespace MSCommLib;

using System;
using System.Runtime.InteropServices;
[Guid("8E6EB360-C3B1-11CF-8E6B-00A0C90F26F8")]
public enum CommEventConstants
{
    comEventBreak = 1001,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comEventCTSTO = 1002,
    /// <summary>
    /// Members without a value count up from the one before: comEventDSRTO is 1003 and
    /// comEventFrame 1004, then after comEventCDTO at 1007 come comEventRxOver 1008 through
    /// comEventDCB 1011.
    /// </summary>
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comEventDSRTO,
    comEventFrame,
    comEventOverrun = 1006,
    [TypeLibVar(TypeLibVarFlags.FHidden)]
    comEventCDTO = 1007,
    comEventRxOver,
    comEventRxParity,
    comEventTxFull,
    comEventDCB,
}
