/*
 * Wraps a weight layer in a WinForms ListViewItem with one subitem per Display column, filled
 * through SetText; RetrieveListViewItem returns the item and rewrites its index column only when
 * the row changes.
 */
using System.Linq;
using System.Windows.Forms;

using Layer = BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin.WeightProject.Layer;
using BDEFLayerPlugin2.SystemUtils;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer {
    public class CustomListViewItem : IWithListViewItem {
        /// <summary>
        /// Each value doubles as a subitem index, so this order must match the column order; Index
        /// is 0, the item's own text.
        /// </summary>
        public enum Display {
            Index,
            BoneName,
            Blend,
            Opacity,
            Level,
            Selecter,
        }

        /// <summary>
        /// SubItems already holds the item's own text as entry 0, so adding five gives six, one per
        /// Display value.
        /// </summary>
        private readonly int SubItemCount = 5;
        /// <summary>
        /// Starts at -1 so the first retrieval at any nonnegative row writes the index text.
        /// </summary>
        private int indexOnListView = -1;

        public ListViewItem ViewItem { get; set; }
        public Layer Value { get; set; }

        public CustomListViewItem( Layer layer ) {
            this.ViewItem = new ListViewItem();
            this.Value = layer;
            this.ViewItem.SubItems.AddRange( Enumerable.Range( 0, this.SubItemCount ).Select( ( index ) => new ListViewItem.ListViewSubItem() ).ToArray() );
        }

        public void SetText( Display parameter, string text ) {
            this.ViewItem.SubItems[ ( int ) parameter ].Text = text;
        }

        public ListViewItem RetrieveListViewItem( int index ) {
            if ( this.indexOnListView != index ) {
                this.indexOnListView = index;
                this.SetText( Display.Index, index.ToString() );
            }
            return this.ViewItem;
        }
    }
}
