namespace MSCommLib.Tests;

using Xunit;
public class ConstantsTests
{
    [Fact]
    public void ValuesAreTheOnesTheEnumsPromise()
    {
        Assert.Equal(1003, (int)CommEventConstants.comEventDSRTO);
        Assert.Equal(1008, (int)CommEventConstants.comEventRxOver);
        Assert.Equal(
            new[]
            {
                (int)CommEventConstants.comEventBreak, (int)CommEventConstants.comEventCTSTO,
                (int)CommEventConstants.comEventDSRTO, (int)CommEventConstants.comEventFrame,
                (int)CommEventConstants.comEventOverrun, (int)CommEventConstants.comEventCDTO,
                (int)CommEventConstants.comEventRxOver, (int)CommEventConstants.comEventRxParity,
                (int)CommEventConstants.comEventTxFull, (int)CommEventConstants.comEventDCB,
            },
            new[]
            {
                (int)ErrorConstants.comBreak, (int)ErrorConstants.comCTSTO, (int)ErrorConstants.comDSRTO,
                (int)ErrorConstants.comFrame, (int)ErrorConstants.comOverrun, (int)ErrorConstants.comCDTO,
                (int)ErrorConstants.comRxOver, (int)ErrorConstants.comRxParity, (int)ErrorConstants.comTxFull,
                (int)ErrorConstants.comDCB,
            });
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
