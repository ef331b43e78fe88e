/*
 * Lists dialog kinds, from plain information or error to choice prompts.
 */
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils.Forms
{
    public enum CustomDialogType
    {
        None = 0,
        Information,
        Error,
        OKCancel,
        YesNoCancel
    }
}
