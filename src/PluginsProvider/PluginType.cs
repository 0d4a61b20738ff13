/*
 * Names plugin kinds; Undefined comes first, so it is the zero default.
 */
namespace Ixrilia.Imaging.PluginsProvider
{
    public enum PluginType
    {
        Undefined,
        LiveWriter
    }
}
