using System.Collections.Generic;

/// <summary>
/// A game's type, its first scene and the scenes in which Escape quits it. Without a list given,
/// Escape quits from the first scene itself.
/// </summary>
public class GameScene
{
    private EnumConfigs.GameTypeCode gameTypeCode;
    private string scene;
    private List<string> listQuitScene;

    public GameScene(EnumConfigs.GameTypeCode gameTypeCode, string scene)
        : this(gameTypeCode, scene, new List<string> { scene })
    {
    }
    public GameScene(EnumConfigs.GameTypeCode gameTypeCode, string scene, List<string> listQuitScene)
    {
        this.gameTypeCode = gameTypeCode;
        this.scene = scene;
        this.listQuitScene = listQuitScene;
    }
    public List<string> GetListQuitScene()
    {
        return listQuitScene;
    }
}
