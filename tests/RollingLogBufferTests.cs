/*
 * Checks that the log keeps only its newest lines, in arrival order, and rejects a zero capacity.
 */
using System;
using superfreevpn;
using Xunit;

public class RollingLogBufferTests
{
    [Fact]
    public void KeepsNewestLinesOldestFirst()
    {
        var log = new RollingLogBuffer(2);
        log.AddLine("a");
        log.AddLine("b");
        log.AddLine("c");
        Assert.Equal(2, log.Count);
        // With capacity 2, "a" is dropped and each kept line ends with a newline.
        Assert.Equal("b" + Environment.NewLine + "c" + Environment.NewLine, log.GetCombined());
    }

    [Fact]
    public void RefusesZeroLines()
    {
        Assert.Throws<ArgumentException>(() => new RollingLogBuffer(0));
    }
}
