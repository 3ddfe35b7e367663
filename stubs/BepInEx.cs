// Stand-in for BepInEx, the game's mod loader, which can't be had here.
namespace BepInEx
{
    /// <summary>
    /// Names a plugin.
    /// </summary>
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    /// <summary>
    /// Base class of plugins.
    /// </summary>
    public abstract class BaseUnityPlugin
    {
    }
}
