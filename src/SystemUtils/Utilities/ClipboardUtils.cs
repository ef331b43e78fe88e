using System;
using System.Linq;
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    /// <summary>クリップボード処理のAPIヘルパ</summary>
    public static class ClipboardUtils
    {
        /// <summary>カンマとタブのみの文字列集合に設定された区切り文字</summary>
        private const string DefaultSeparator = ",";
        /// <summary>カンマとタブのみの文字列集合に設定された改行文字</summary>
        private const string DefaultLineBreak = "\r\n";

        #region Operation

        /// <summary>クリップボードのデータに文字列データがあることの真偽値を取得</summary>
        /// <returns>文字列型データが存在することの真偽値</returns>
        public static bool ContainsTextData()
        {
            // Read as Unicode text: Mono hands the plain Text format back with non-ASCII
            // characters (bone names) turned into '?'.
            return Clipboard.ContainsData(DataFormats.UnicodeText);
        }

        /// <summary>クリップボードがテキストもしくはnull</summary>
        /// <returns>クリップボードのテキスト</returns>
        public static string GetTextData()
        {
            // This returns null rather than an empty string when the clipboard holds no text.
            return ContainsTextData() ? (string)Clipboard.GetData(DataFormats.UnicodeText) : null;
        }

        /// <summary>クリップボードテキストをセット</summary>
        /// <param name="source">コピー内容のテキスト</param>
        /// <param name="residual">残留させるならtrue</param>
        public static void SetText(string source, bool residual = true)
        {
            // An empty string never overwrites the clipboard. residual true keeps the data after
            // the application exits.
            if (source.Length > 0) {
                Clipboard.SetDataObject(source, residual);
            }
        }

        /// <summary>クリップボードのマルチテキストを設定</summary>
        /// <param name="source">コピー内容の二重配列</param>
        /// <param name="residual">残留させるならtrue</param>
        /// <param name="separator">横区切り文字列</param>
        /// <param name="lineBreak">改行文字列</param>
        public static void SetMultiText(string[][] source, bool residual = true, string separator = DefaultSeparator, string lineBreak = DefaultLineBreak)
        {
            // Each inner array becomes one line. Example: {{"1","2"},{"3"}} gives "1,2\r\n3".
            // Values that contain the separator are not escaped.
            var lines = source.Select(column => { return string.Join(separator, column); }).ToArray();
            var text = string.Join(lineBreak, lines);

            if (text.Length > 0) { SetText(text, residual); }
        }

        /// <summary>クリップボードの文字列セットを二重配列に変換して取得</summary>
        /// <param name="lineCount">読み込む行数の限界値</param>
        /// <param name="columnCount">読み込む列数の限界値</param>
        /// <param name="separator">横区切り文字列</param>
        /// <param name="lineBreak">改行文字列</param>
        /// <returns>二重配列に変換したクリップボード</returns>
        public static string[][] GetMultiText(int lineCount = -1, int columnCount = -1, string separator = DefaultSeparator, string lineBreak = DefaultLineBreak)
        {
            if (!ContainsTextData()) { return new string[][] { }; }

            var text = GetTextData();
            // Only the exact lineBreak string splits lines, so text that uses "\n" alone stays one
            // line.
            var lineStrings = text.Split(new[] { lineBreak }, StringSplitOptions.None);
            // 制限つき行数
            var lines = (lineCount >= 0) ? Math.Min(lineCount, lineStrings.Length) : lineStrings.Length;
            var answer = new string[lines][];
            for (int i = 0; i < lines; i++) {
                var columnStrings = lineStrings[i].Split(new[] { separator }, StringSplitOptions.None);
                // 制限つき列数
                if (columnCount >= 0) { Array.Resize(ref columnStrings, Math.Min(columnCount, columnStrings.Length)); }
                // The spaces around each value are trimmed, so "1, 2" reads as "1" and "2".
                answer[i] = columnStrings.Select(column => { return column.Trim(); }).ToArray();
            }
            return answer;
        }

        #endregion
    }
}
