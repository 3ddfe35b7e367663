/*
 * Fixed plugin identity strings; the BepInPlugin attribute on FourPlayer uses its own separate
 * literals.
 */
namespace WWAG_4Player
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "WWAG_4Player";
        public const string PLUGIN_NAME = "WWAG_4Player";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
