/*
 * Remembers a file location between save and open dialogs. Each dialog starts from FolderPath,
 * FileName and Filter, and on OK the chosen path is split by SetFullPath so the next dialog
 * reopens there. Both Open methods return the full path, or null on cancel, which leaves every
 * property unchanged.
 */
using System.IO;

using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class CustomFileDialog
    {
        public string FullPath { get; private set; }

        public string FileName { get; set; }
        public string FolderPath { get; set; }
        public string Filter { get; set; }


        /// <summary>フルパスを解析して各プロパティを設定する</summary>
        public void SetFullPath(string fullPath)
        {
            this.FullPath = fullPath;

            // For example, "models\w.xml" gives FileName "w.xml" and FolderPath "models".
            this.FileName = Path.GetFileName(fullPath);
            this.FolderPath = Path.GetDirectoryName(fullPath);
        }
        public string OpenSaveDialog()
        {
            string path = null;

            // The using block disposes the dialog after it closes.
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = this.Filter;
                dialog.InitialDirectory = this.FolderPath;
                dialog.FileName = this.FileName;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.SetFullPath(dialog.FileName);

                    path = this.FullPath;
                }
            }

            return path;
        }
        public string OpenLoadDialog()
        {
            string path = null;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = this.Filter;
                dialog.InitialDirectory = this.FolderPath;
                dialog.FileName = this.FileName;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.SetFullPath(dialog.FileName);

                    path = this.FullPath;
                }
            }

            return path;
        }
    }
}
