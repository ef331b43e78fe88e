/*
 * Finds the control a clicked context-menu item's menu was opened on.
 */
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    /// <summary>ContextMenuStripをラッピングするヘルパクラス</summary>
    public static class MenuStripUtils
    {
        /// <summary>操作元のコントロールを取得</summary>
        /// <param name="sender">イベント発火元</param>
        /// <returns>コンテキストメニューの操作元</returns>
        public static Control GetSourceControlFromSender(object sender)
        {
            // Any other sender or owner type turns an as-cast into null and throws
            // NullReferenceException.
            return ((sender as ToolStripMenuItem).Owner as ContextMenuStrip).SourceControl;
        }
    }
}
