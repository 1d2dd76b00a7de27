/*
 * Checks that equalIgnoreCase accepts strings differing only in case, and rejects differing
 * lengths and null or empty input even when both sides match.
 */
using Xunit;

public class StringAPITests
{
    [Fact]
    public void EqualIgnoreCaseNeedsTwoNonEmptyStrings()
    {
        Assert.True(StringAPI.Instance.equalIgnoreCase("HomeScene", "homescene"));
        Assert.False(StringAPI.Instance.equalIgnoreCase("Home", "HomeScene"));
        Assert.False(StringAPI.Instance.equalIgnoreCase(null, null));
        Assert.False(StringAPI.Instance.equalIgnoreCase("", ""));
        Assert.False(StringAPI.Instance.equalIgnoreCase("HomeScene", null));
    }
}
