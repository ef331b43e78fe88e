/*
 * Opens folders in Explorer, plays a success sound and manages modeless forms kept in caller
 * fields. CreateAndShowModelessForm rebuilds the form only when the field is null or disposed,
 * sets its owner and position once at creation, and brings it forward through
 * ShowOrVisibleModeless on every call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    /// <summary>フォーム関連のヘルパクラス</summary>
    public static class WinFormsUtils
    {
        /// <summary>エクスプローラの実行ファイル名</summary>
        private static readonly string ExplorerExe = "EXPLORER.EXE";

        /// <summary>フォルダパスをエクスプローラで開く</summary>
        /// <param name="path">異常な場合、例外を吐く</param>
        /// <exception cref="IOException">パスを参照できません。</exception>
        public static void OpenFolderWithExplorer(string path)
        {
            // The quotes keep a path with spaces as one argument.
            Process.Start(ExplorerExe, "\"" + path + "\"");
        }

        /// <summary>成功時の音を鳴らす</summary>
        public static void PlaySoundOnSuccess()
        {
            SystemSounds.Asterisk.Play();
        }

        /// <summary>モードレスフォームを作成して表示</summary>
        /// <typeparam name="T">Formクラスのサブクラス</typeparam>
        /// <param name="form">オブジェクト変数を参照渡し</param>
        /// <param name="creator">表示する型の初期化関数</param>
        /// <param name="owner">親フォーム（新窓が表示される位置に関連）</param>
        /// <param name="center">依存するコントロールの位置</param>
        /// <returns>表示しているフォーム</returns>
        public static T CreateAndShowModelessForm<T>(ref T form, Func<T> creator, Form owner = null, Form center = null) where T : Form
        {
            // The ref field lets a new form be stored back, so a closed and disposed form is
            // rebuilt on the next call while a hidden one is reused.
            if (form == null || form.IsDisposed) {
                form = creator();
                // Placement runs only for new forms, so a reused window keeps the position the
                // user gave it.
                SetOwnerAndStartPosition(form, owner, center);
            }
            ShowOrVisibleModeless(form);
            return form;
        }

        /// <summary>フォームオブジェクトを表示もしくは再表示</summary>
        /// <param name="form">表示する目的のフォーム</param>
        public static void ShowOrVisibleModeless(Form form)
        {
            if (form == null || form.IsDisposed) { return; }
            if (!form.Visible) { form.Visible = true; }
            if (form.WindowState == FormWindowState.Minimized) { form.WindowState = FormWindowState.Normal; }
            if (Form.ActiveForm != form) { form.Activate(); }
        }

        /// <summary>親オブジェクトとフォーム位置を指定</summary>
        /// <param name="form">目的のフォーム</param>
        /// <param name="owner">親フォーム</param>
        /// <param name="center">依存するコントロール</param>
        public static void SetOwnerAndStartPosition(Form form, Form owner = null, Form center = null)
        {
            // Centring applies only when StartPosition is Manual: a center form at Left 100 and
            // 800 wide with a form 400 wide gives Left 300.
            if (center != null && form.StartPosition == FormStartPosition.Manual) {
                form.Left = center.Left + (center.Width - form.Width) / 2;
                form.Top = center.Top + (center.Height - form.Height) / 2;
            }
            form.Owner = owner;
        }


    }
}
