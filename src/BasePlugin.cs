/*
 * Holds one plugin entry's name, define name, setting name, game object name, plugin type and
 * define file list behind plain get and set pairs. GameAPI keeps a list of these, which its
 * InitListPlugins leaves empty.
 */
using System.Collections.Generic;

public class BasePlugin  
{
    private string pluginName;
    private string defineName;
    private string settingName;
    private string gameObjectName;
    private EnumConfigs.PluginType pluginType;
    /// <summary>
    /// Starts as an empty list, so GetListDefineFiles does not return null unless
    /// SetListDefineFiles is given null. The setter stores the caller's own list object, so later
    /// changes the caller makes show up here.
    /// </summary>
    private List<string> listDefineFiles = new List<string>();

    public void SetPluginName (string p)
    {
        this.pluginName = p;
    }
    public string GetPluginName (){
        return this.pluginName;
    }
    public void SetDefineName(string p)
    {
        this.defineName=p;
    }
    public string GetDefineName (){
        return this.defineName;
    }
    public void SetSettingName(string p)
    {
        this.settingName=p;
    }
    public string GetSettingName (){
        return this.settingName;
    }
    public void SetGameObjectName(string p)
    {
        this.gameObjectName=p;
    }
    public string GetGameObjectName (){
        return this.gameObjectName;
    }

    public void SetListDefineFiles(List<string> p)
    {
        this.listDefineFiles=p;
    }
    public List<string> GetListDefineFiles (){
        return this.listDefineFiles;
    }
    
    public void SetPluginType(EnumConfigs.PluginType pt)
    {
        this.pluginType = pt;
    }
    public EnumConfigs.PluginType GetPluginType (){
        return this.pluginType;
    }
}
