namespace CSharpIrcBot
{
    /// <summary>
    /// Services for plugins, held by Global.Plugins
    /// </summary>
    public class PluginServices
    {
    }
}
