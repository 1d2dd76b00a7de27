/*
 * Checks that two ParseManager objects return the same eight config lists, so a config added
 * through one shows in the other.
 */
using System.Collections.Generic;
using Xunit;

public class ParseManagerTests
{
    [Fact]
    public void TwoParseManagersShareEachManager()
    {
        ParseManager first = new ParseManager();
        ParseManager second = new ParseManager();
        ParseConfig config = new ParseConfig().setParseAppName("shared app");

        List<List<ParseConfig>> added = new List<List<ParseConfig>> {
            first.getDcm().getListParseConfig(), first.getPcm().getListParseConfig(),
            first.getPpm().getListParseConfig(), first.getPtm().getListParseConfig(),
            first.getPom().getListParseConfig(), first.getScm().getListParseConfig(),
            first.getAim().getListParseConfig(), first.getU3dcm().getListParseConfig() };
        List<List<ParseConfig>> seen = new List<List<ParseConfig>> {
            second.getDcm().getListParseConfig(), second.getPcm().getListParseConfig(),
            second.getPpm().getListParseConfig(), second.getPtm().getListParseConfig(),
            second.getPom().getListParseConfig(), second.getScm().getListParseConfig(),
            second.getAim().getListParseConfig(), second.getU3dcm().getListParseConfig() };
        // Each config is removed again, since the shared lists outlive this test.
        for (int i = 0; i < added.Count; i++)
        {
            added[i].Add(config);
            Assert.Contains(config, seen[i]);
            added[i].Remove(config);
        }
    }
}
