/*
 * Selects a combo item by its text: FindString matches the first item whose text starts with the
 * string, ignoring case. It returns false and keeps the selection when nothing matches.
 */
using System.Windows.Forms;

using BDEFLayerPlugin2.CollectionsUtils;

namespace BDEFLayerPlugin2.SystemUtils
{
    public static class ComboBoxExtensions
    {
        public static bool SetSelectedIndexByDisplayText(this ComboBox control, string display)
        {
            int index = control.FindString(display);

            if (index >= 0) {
                control.SelectedIndex = index;
                return true;
            }

            return false;
        }
    }
}
