/// <summary>
/// The codes shared by the APIs. Achievement and leaderboard codes are the game's own, so it casts
/// its numbers to them.
/// </summary>
public class EnumConfigs
{
    public enum PluginType
    {
    }
    public enum GameTypeCode
    {
        INFINITYRUNNERGAME2D,
        FRUITLINK,
        TESTGAME,
        GUITAR,
        JEWELSTAR3,
        BERRY3,
        JELLY3,
        HIDDEN,
        PRISONRUN,
        ROADCROSSING,
        RANGERVSDINO
    }
    public enum ServiceProviderCode
    {
        NONE,
        GAMECENTER,
        GOOGLEPLAYSERVICES
    }
    public enum GameStatusCode
    {
        DEVELOPMENT
    }
    public enum DialogResultCode
    {
        YES,
        NO
    }
    public enum AchievementCode
    {
    }
    public enum LeaderBoardCode
    {
    }
}
