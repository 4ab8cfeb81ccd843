/*
 * Checks that each store's tangle Data() returns all its stored bytes: 1215, 294 and 24.
 */
using UnityEngine.Purchasing.Security;
using Xunit;

public class TanglesTests
{
    [Fact]
    public void EachTangleHandsBackAllItsStoredBytes()
    {
        Assert.Equal(1215, AppleTangle.Data().Length);
        Assert.Equal(294, GooglePlayTangle.Data().Length);
        Assert.Equal(24, UnityChannelTangle.Data().Length);
    }
}
