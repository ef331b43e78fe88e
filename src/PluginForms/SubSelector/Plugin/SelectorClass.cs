/*
 * Combines a list of indices with the host's current selection of one object type, using a set
 * operation picked by the mode, and writes the result back as the new selection.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;

using BDEFLayerPlugin2.PEUtils;

namespace BDEFLayerPlugin2.PluginForms.SubSelector.Plugin
{
    public abstract class SelectorClass : PluginClass
    {
        protected SelectorClass(IPEPluginHost host) : base(host)
        {
        }

        //弾いたり消したり
        public void UpdateSelection(PmxObject type, SelectMode mode, int[] indices)
        {
            // The current selection is read only for modes that combine with it.
            var orig = mode == SelectMode.Normal ? null : GetSelectedIndices(type);
            int[] source;
            switch (mode)
            {
            case SelectMode.Normal:
                source = indices;
                break;
            case SelectMode.Union:
                // The LINQ set operations give distinct results. For example, with a current
                // selection of {1,2,3} and indices {3,4}, Union gives {1,2,3,4}, Difference gives
                // {1,2} and Intersection gives {3}.
                source = orig.Union(indices).ToArray();
                break;
            case SelectMode.Difference:
                source = orig.Except(indices).ToArray();
                break;
            case SelectMode.Intersection:
                source = orig.Intersect(indices).ToArray();
                break;
            // None returns early and leaves the selection unchanged.
            case SelectMode.None:
                return;
            default:
                throw new InvalidOperationException();
            }
            SetSelectedIndices(type, source);
        }
    }
}
