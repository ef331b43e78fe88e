/*
 * Wraps one saved group for the list box, fixing its label once at construction from the type name
 * and the index count.
 */
using System.Windows.Forms;

using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PluginForms.SubSelector.Plugin;

namespace BDEFLayerPlugin2.PluginForms.SubSelector
{
    public partial class SelectForm : Form
    {
        private class SelectionListItem
        {
            private static readonly string DisplayFormat = "{0} : {1}";
            /// <summary>
            /// Indexed by the integer value of SelectionType, so the entries must stay in that
            /// enum's order and cover values 0 to 6.
            /// </summary>
            private static readonly string[] TypeName = new string[] { "None", "Vertex", "Face", "Bone", "Physics", "Joint", "Material" };

            public GroupSelector.Group Value { get; private set; }
            public string Display { get; private set; }
            public SelectionListItem(GroupSelector.Group item)
            {
                this.Value = item;
                // A group whose type casts to 1 and holds 12 indices shows "Vertex : 12".
                this.Display = string.Format(DisplayFormat, TypeName[(int)item.SelectionType], item.Indices.Length);
            }
        }
    }
}
