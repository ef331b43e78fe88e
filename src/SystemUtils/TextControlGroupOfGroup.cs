/*
 * Maps a header control to a fixed array of value controls and moves one group's values as strings
 * through the Format and Parse callbacks. The int and float getters and setters convert arrays to
 * and from those strings. Clipboard copy and paste carry a group as one comma-separated line. The
 * two menu handlers find the group from the control a context menu was opened on. A header must be
 * registered with Add before the text and value methods use it, because they index the map
 * directly.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.SystemUtils
{
    /// <summary>
    /// 文字列を操作するグループのコントロールの集合
    /// </summary>
    public class TextControlGroupOfGroup : IEnumerable
    {
        /// <summary>Object.ToString()を返す</summary>
        public static readonly FormatCallback DefaultFormatCallback = (control) => { return control.Text; };
        /// <summary>文字列から値を設定</summary>
        public static readonly ParseCallback DefaultParseCallback = (control, text) => { control.Text = text; };

        /// <summary>ヘッダー用コントールとコントロールの配列の辞書</summary>
        private readonly Dictionary<Control, Control[]> pairs;

        /// <summary>文字列化処理</summary>
        public FormatCallback Format { get; set; }
        /// <summary>値セット処理</summary>
        public ParseCallback Parse { get; set; }

        /// <summary>
        /// Null callbacks fall back to the defaults, which read and write Control.Text.
        /// </summary>
        public TextControlGroupOfGroup(FormatCallback format = null, ParseCallback parse = null)
        {
            this.pairs = new Dictionary<Control, Control[]>();
            this.Format = format ?? DefaultFormatCallback;
            this.Parse = parse ?? DefaultParseCallback;
        }

        /// <summary>操作グループにコントロールを追加</summary>
        /// <param name="header">ヘッダー用コントール</param>
        /// <param name="controls">コントロールの配列</param>
        public void Add(Control header, params Control[] controls)
        {
            // The array is cloned so later edits to the caller's array do not change the group; a
            // header already registered makes Dictionary.Add throw ArgumentException.
            pairs.Add(header, controls.Clone() as Control[]);
        }

        /// <summary>操作グループのシーケンスを追加</summary>
        /// <param name="sequence">操作グループのシーケンス</param>
        public void AddRange(IEnumerable<Tuple<Control, Control[]>> sequence)
        {
            foreach (var tuple in sequence) {
                // Each tuple goes through Add, so a duplicate header stops the loop with the
                // earlier tuples already added.
                Add(tuple.Item1, tuple.Item2);
            }
        }

        /// <summary>指定した操作グループを削除</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns></returns>
        public bool Remove(Control header)
        {
            // Returns false when the header was not registered.
            return this.pairs.Remove(header);
        }

        /// <summary>操作グループを列挙する列挙子を返す</summary>
        /// <returns>操作グループの列挙子</returns>
        public IEnumerator GetEnumerator()
        {
            // Each item is a KeyValuePair of header and control array, handed out as object
            // through the non-generic interface.
            return this.pairs.GetEnumerator();
        }

        /// <summary>指定したヘッダーに対応するコントロールを取得</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns>コントロールの配列</returns>
        public Control[] GetControls(Control header)
        {
            // An unknown header gives null here, while the text and value methods throw for it.
            if (!pairs.ContainsKey(header)) { return null; }
            return pairs[header];
        }

        /// <summary>指定したヘッダーコントロールがグループに登録済みならばtrue</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns>trueなら登録済みであることを意味する</returns>
        public bool ContainsKey(Control header)
        {
            return pairs.ContainsKey(header);
        }

        #region Text_getter_and_setter

        /// <summary>指定したヘッダーに対応するコントロールに値をセット</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <param name="strings">文字列値の配列</param>
        public void SetTexts(Control header, string[] strings)
        {
            // An unknown header throws KeyNotFoundException from the indexer.
            var controls = this.pairs[header];
            // Only the shorter length is used: three controls and two strings set the first two
            // controls and leave the third unchanged, and surplus strings are dropped.
            var count = Math.Min(strings.Length, controls.Length);
            for (int i = 0; i < count; i++) {
                this.Parse(controls[i], strings[i]);
            }
        }

        /// <summary>指定したヘッダーに対応するコントロールの値を取得</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns>文字列値の配列</returns>
        public string[] GetTexts(Control header)
        {
            // One string per control in array order, so the result length equals the group's
            // control count.
            return this.pairs[header].Select(control => { return this.Format(control); }).ToArray();
        }

        #endregion Text_getter_and_setter

        #region Value_getter_and_setter

        /// <summary>指定したヘッダーに対応するコントロールに整数値をセット</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <param name="values">整数値の配列</param>
        public void SetValues(Control header, int[] values)
        {
            // Values become text with ToString and go through SetTexts, so the same shorter-length
            // rule applies.
            this.SetTexts(header, values.Select(value => { return value.ToString(); }).ToArray());
        }

        /// <summary>指定したヘッダーコントロールに対応するコントロールの整数値を取得</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <param name="defaultValue">無効値だった場合の既定値</param>
        /// <returns>整数値の配列</returns>
        public int[] GetValues(Control header, int defaultValue)
        {
            // Text that int.TryParse rejects becomes defaultValue, so "12" gives 12 and "abc"
            // gives defaultValue.
            return GetTexts(header)
                .Select((text) => { return ValueUtils.ConvertStringToInt(text, defaultValue); }).ToArray();
        }

        /// <summary>指定したヘッダーに対応するコントロールに実数値をセット</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <param name="values">実数値の配列</param>
        public void SetValues(Control header, float[] values)
        {
            // float.ToString uses the current culture, matching GetValues, which parses with the
            // current culture when no provider is passed.
            this.SetTexts(header, values.Select(value => { return value.ToString(); }).ToArray());
        }

        /// <summary>指定したヘッダーコントロールに対応するコントロールの実数値を取得</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <param name="defaultValue">無効値だった場合の既定値</param>
        /// <returns>実数値の配列</returns>
        public float[] GetValues(Control header, float defaultValue = 0f)
        {
            // Unparsable text gives defaultValue, which is 0 when omitted; thousands separators
            // are accepted.
            return GetTexts(header)
                .Select((text) => { return ValueUtils.ConvertStringToFloat(text, defaultValue); }).ToArray();
        }

        #endregion Value_getter_and_setter

        #region Copy_and_paste

        /// <summary>操作グループのコントロールをクリップボードにコピー</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns>コピーできればtrue</returns>
        public bool CopyToClipboard(Control header)
        {
            // Controls showing 1, 2 and 3 put the single line "1,2,3" on the clipboard.
            var strings = GetTexts(header);
            if (strings.Length > 0) {
                ClipboardUtils.SetMultiText(new[] { strings });
                return true;
            } else {
                // A group with no controls copies nothing.
                return false;
            }
        }

        /// <summary>操作グループのコントロールにクリップボードからペースト</summary>
        /// <param name="header">ヘッダーコントロール</param>
        /// <returns>コピーが実行された場合はtrueを返す</returns>
        public bool CopyFromClipboard(Control header)
        {
            // Only the first clipboard line is read, split on commas and trimmed, so "1, 2,3"
            // fills the controls with "1", "2" and "3".
            var clipboardStrings = ClipboardUtils.GetMultiText(1);
            // Any Unicode text on the clipboard yields at least one line, so false means no text
            // was there; empty text still sets the first control to an empty string.
            if (clipboardStrings.Length > 0) {
                SetTexts(header, clipboardStrings[0]);
                return true;
            } else {
                return false;
            }
        }

        #endregion Copy_and_paste

        #region From_MenuStrip

        /// <summary>コピーメニューを実行</summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">イベント引数</param>
        public void ReceiveCopyEventFromMenuStrip(object sender, EventArgs e)
        {
            var source = MenuStripUtils.GetSourceControlFromSender(sender);
            // A menu opened on an unregistered control does nothing.
            if (pairs.ContainsKey(source)) {
                this.CopyToClipboard(source);
            }
        }

        /// <summary>ペーストメニューを実行</summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">イベント引数</param>
        public void ReceivePasteEventFromMenuStrip(object sender, EventArgs e)
        {
            var source = MenuStripUtils.GetSourceControlFromSender(sender);
            if (pairs.ContainsKey(source)) {
                this.CopyFromClipboard(source);
            }
        }

        #endregion From_MenuStrip

        /// <summary>文字列化の処理</summary>
        /// <param name="control">対象のコントロール</param>
        /// <returns>文字列化した値</returns>
        public delegate string FormatCallback(Control control);

        /// <summary>値セットの処理</summary>
        /// <param name="control">対象のコントロール</param>
        /// <param name="text">文字列化した値</param>
        public delegate void ParseCallback(Control control, string text);
    }
}
