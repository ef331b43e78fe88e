/*
 * Lets an item build its own ListViewItem for a given row.
 */
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    public interface IWithListViewItem
    {
        ListViewItem RetrieveListViewItem(int index);
    }
}
