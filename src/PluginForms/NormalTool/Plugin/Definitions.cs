/*
 * Declares enums choosing the normal change method, the weight method and the mirroring direction.
 */
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PluginForms.NormalTool.Plugin
{
    public enum ChangeMethod
    {
        Rotation,
        Slide
    }

    public enum WeightMethod
    {
        None,
        BoneWeight
    }

    public enum MirrorMethod
    {
        LeftToRight,
        RightToLeft
    }
}
