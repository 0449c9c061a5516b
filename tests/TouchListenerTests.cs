/*
 * Runs four taps through Program.Main and checks the log: each tap starts 2 s after the last, so
 * the fourth tap's entries begin at 6 s.
 */
using UnityEngine;
using Xunit;

public class TouchListenerTests
{
    [Fact]
    public void TapsOnThePlaneFireAndOtherTapsDoNot()
    {
        Program.Main(new[] { "20,80", "80,20", "150,150", "30,30" });
        Assert.Equal(new[]
        {
            "0 s: blue hidden", "0 s: plays robofire", "0.5 s: missile(Clone) at 85, 30", "1.5 s: blue shown",
            "6 s: blue hidden", "6 s: plays robofire", "6.5 s: missile(Clone) at 85, 30", "7.5 s: blue shown"
        }, MonoBehaviour.log);
    }
}
