/*
 * Lists selection modes, including the set operations union, difference and intersection.
 */
namespace BDEFLayerPlugin2.PluginForms.SubSelector.Plugin
{
    public enum SelectMode
    {
        None,
        Normal,
        Union,
        Difference,
        Intersection
    }
}
