/*
 * Checks that the constant enums carry fixed numeric values, and that each CommEventConstants
 * member has an ErrorConstants member with the same value.
 */
namespace MSCommLib.Tests;

using System;
using Xunit;
public class ConstantsTests
{
    [Fact]
    public void ValuesAreTheOnesTheEnumsPromise()
    {
        Assert.Equal(1003, (int)CommEventConstants.comEventDSRTO);
        Assert.Equal(1008, (int)CommEventConstants.comEventRxOver);
        foreach (CommEventConstants value in Enum.GetValues<CommEventConstants>())
        {
            // Finds each member's ErrorConstants twin by swapping the prefix, so comEventRxOver
            // becomes comRxOver and must equal 1008; Enum.Parse throws, failing the test, when no
            // such name exists.
            Assert.Equal((int)value, (int)Enum.Parse<ErrorConstants>(value.ToString().Replace("comEvent", "com")));
        }
        // Both handshake enums must number their four modes 0 to 3 in the same order.
        Assert.Equal(new[] { 0, 1, 2, 3 }, new[]
        {
            (int)HandshakeConstants.comNone, (int)HandshakeConstants.comXOnXoff,
            (int)HandshakeConstants.comRTS, (int)HandshakeConstants.comRTSXOnXOff,
        });
        Assert.Equal(new[] { 0, 1, 2, 3 }, new[]
        {
            (int)HandshakingConstants.NoHandshaking, (int)HandshakingConstants.XonXoff,
            (int)HandshakingConstants.RtsCts, (int)HandshakingConstants.XonXoffAndRtsCts,
        });
        Assert.Equal(1, (int)InputModeConstants.comInputModeBinary);
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, new[]
        {
            (int)OnCommConstants.comEvSend, (int)OnCommConstants.comEvReceive, (int)OnCommConstants.comEvCTS,
            (int)OnCommConstants.comEvDSR, (int)OnCommConstants.comEvCD, (int)OnCommConstants.comEvRing,
            (int)OnCommConstants.comEvEOF,
        });
    }
}
