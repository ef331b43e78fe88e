/*
 * Builds a fixed-border dialog with one label and three reusable buttons. The dialog type sets
 * their captions, results and visibility, the client area grows to fit the message, and the static
 * ShowDialog returns the clicked button's result. Error and ConfirmClosing are thin calls on
 * ShowDialog. CatchException, CatchExceptionGeneric and the Create*Handler fields wrap event
 * handlers so that any exception they throw is caught and shown through Error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils.Forms
{
    /// <summary>メッセージボックス</summary>
    public class CustomMessageBox : Form
    {
        /// <summary>指定した形式の関数オブジェクトを作成するヘルパ</summary>
        /// <param name="baseHandler">内包するイベントハンドラ</param>
        /// <returns>メッセージボックスが備わったイベントハンドラ</returns>
        public static readonly Func<EventHandler<KeyEventArgs>, EventHandler<KeyEventArgs>> CreateKeyEventHandler =
            (baseHandler) => { return CatchExceptionGeneric(baseHandler); };
        /// <summary>指定した形式の関数オブジェクトを作成するヘルパ</summary>
        /// <param name="baseHandler">内包するイベントハンドラ</param>
        /// <returns>メッセージボックスが備わったイベントハンドラ</returns>
        public static readonly Func<EventHandler<FormClosingEventArgs>, EventHandler<FormClosingEventArgs>> CreateClosingHandler =
            (baseHandler) => { return CatchExceptionGeneric(baseHandler); };
        /// <summary>指定した形式の関数オブジェクトを作成するヘルパ</summary>
        /// <param name="baseHandler">内包するイベントハンドラ</param>
        /// <returns>メッセージボックスが備わったイベントハンドラ</returns>
        public static readonly Func<EventHandler<FormClosedEventArgs>, EventHandler<FormClosedEventArgs>> CreateClosedHandler =
            (baseHandler) => { return CatchExceptionGeneric(baseHandler); };
        /// <summary>指定した形式の関数オブジェクトを作成するヘルパ</summary>
        /// <param name="baseHandler">内包するイベントハンドラ</param>
        /// <returns>メッセージボックスが備わったイベントハンドラ</returns>
        public static readonly Func<EventHandler<PopupEventArgs>, EventHandler<PopupEventArgs>> CreatePopupHandler =
            (baseHandler) => { return CatchExceptionGeneric(baseHandler); };
        /// <summary>メッセージ枠のサイズ</summary>
        private static readonly Size innerMargin = new Size(24, 42);
        /// <summary>既定のタイトル</summary>
        private static readonly string[] DefaultJapaneseTitles = { "未定義", "情報", "エラー", "確認", "確認" };

        /// <summary>
        /// Order matters: the designer controls must exist before the title, buttons and text are
        /// set, and the text must be in place before the label is measured.
        /// </summary>
        public CustomMessageBox(string message, string title, CustomDialogType type) : base()
        {
            this.InitializeComponent();

            // An empty title picks a default caption by using the dialog type's numeric value as
            // an index into DefaultJapaneseTitles.
            this.Text = (title.Length > 0) ? title : DefaultJapaneseTitles[(int)type];

            this.InitializeForms(type);

            this.MessageLabel.Text = message;
            {
                // The label is resized to the size its text needs, so its far corner marks how
                // much room the message takes.
                this.MessageLabel.Size = this.MessageLabel.PreferredSize;
                Point labelEnd = Point.Add(this.MessageLabel.Location, this.MessageLabel.Size);
                Size minFormSize = Size.Add(innerMargin, new Size(labelEnd.X, labelEnd.Y));
                // With the label at (12,14) and a preferred size of 300x30, labelEnd is (312,44)
                // and the minimum is 336x86, so the 278x66 designer size becomes 336x86; the form
                // only grows, and the bottom-right anchors make the buttons follow the new edge.
                this.ClientSize = new Size(Math.Max(this.ClientSize.Width, minFormSize.Width), Math.Max(this.ClientSize.Height, minFormSize.Height));
            }
        }

        /// <summary>フォームイベントを初期化</summary>
        /// <param name="type">クエリータイプ</param>
        private void InitializeForms(CustomDialogType type)
        {
            // Buttons sit left to right, so hiding Button1 keeps the ones in use at the right
            // edge.
            switch (type) {
                case CustomDialogType.YesNoCancel:
                    SetButton(this.Button1, DialogResult.Yes); SetButton(this.Button2, DialogResult.No); SetButton(this.Button3, DialogResult.Cancel);
                    // Enter triggers Yes and Escape triggers Cancel.
                    this.Button1.Focus(); this.AcceptButton = this.Button1; this.CancelButton = this.Button3;
                    break;
                case CustomDialogType.OKCancel:
                    SetButton(this.Button1, DialogResult.None); SetButton(this.Button2, DialogResult.OK); SetButton(this.Button3, DialogResult.Cancel);
                    this.Button2.Focus(); this.AcceptButton = this.Button2; this.CancelButton = this.Button3;
                    break;
                default:
                    // Information, Error and any type not listed above show only an OK button, and
                    // no CancelButton is assigned.
                    SetButton(this.Button1, DialogResult.None); SetButton(this.Button2, DialogResult.OK); SetButton(this.Button3, DialogResult.None);
                    this.Button2.Focus(); this.AcceptButton = this.Button2;
                    break;
            }
        }

        /// <summary>ボタンの外観を設定</summary>
        /// <param name="button">対象のボタン</param>
        /// <param name="result">ボタンの結果</param>
        private static void SetButton(Button button, DialogResult result)
        {
            // A button with a DialogResult closes the modal form with that result when clicked,
            // which is how ShowDialog learns the choice.
            switch (result) {
                case DialogResult.OK:
                    button.Text = PluginResource.Caption_OKButton; button.DialogResult = DialogResult.OK; button.Visible = true; break;
                case DialogResult.Cancel:
                    button.Text = PluginResource.Caption_CancelButton; button.DialogResult = DialogResult.Cancel; button.Visible = true; break;
                case DialogResult.Yes:
                    button.Text = PluginResource.Caption_YesButton; button.DialogResult = DialogResult.Yes; button.Visible = true; break;
                case DialogResult.No:
                    button.Text = PluginResource.Caption_NoButton; button.DialogResult = DialogResult.No; button.Visible = true; break;
                // None and any result not listed hides the button and leaves its designer caption
                // and DialogResult as they were.
                default:
                    button.Visible = false; break;
            }
        }

        /// <summary>メッセージボックスを表示</summary>
        /// <param name="owner">メッセージボックスの基準位置になるフォームコントロール</param>
        /// <param name="message">本文</param>
        /// <param name="title">タイトル</param>
        /// <param name="type">ダイアログタイプ</param>
        /// <returns>ダイアログタイプとボタンの配置による結果</returns>
        public static DialogResult ShowDialog(string message, string title = "", CustomDialogType type = CustomDialogType.Information, Form owner = null)
        {
            DialogResult result = DialogResult.None;
            // The form is disposed as soon as the modal loop returns, so each call builds a fresh
            // dialog.
            using (CustomMessageBox box = new CustomMessageBox(message, title, type)) {
                result = box.ShowDialog(owner);
            }
            return result;
        }

        /// <summary>例外詳細のダイアログを表示</summary>
        /// <param name="exception">例外オブジェクト</param>
        public static void Error(Exception exception)
        {
            // Only the exception message is shown, under the default Error title and with no
            // owner.
            ShowDialog(exception.Message, "", CustomDialogType.Error);
        }

        /// <summary>指定したメッセージの終了確認ビューを、他のビューと競合させずに表示</summary>
        /// <param name="message">確認メッセージ</param>
        /// <param name="title">ダイアログタイトル</param>
        /// <param name="owner">親ビューを指定</param>
        /// <returns>OKなら終了できる</returns>
        public static bool ConfirmClosing(string message, string title = "", Form owner = null)
        {
            // Any result but OK gives false, including closing through the title bar, which a
            // modal form reports as Cancel.
            return ShowDialog(message, title, CustomDialogType.OKCancel, owner) == DialogResult.OK;
        }

        /// <summary>指定したイベントハンドラに包括的な例外処理を付加</summary>
        /// <param name="handler">内包するイベントハンドラ</param>
        /// <returns>カスタムメッセージボックスを表示する関数を返す</returns>
        public static EventHandler CatchException(EventHandler handler)
        {
            // The exception is shown and swallowed, so the event source never sees it and the rest
            // of the failing handler does not run.
            return (sender, e) => {
                try { handler(sender, e); }
                catch (Exception ex) { Error(ex); }
            };
        }

        /// <summary>指定したイベントハンドラに包括的な例外処理を付加</summary>
        /// <typeparam name="TArgs">イベント引数</typeparam>
        /// <param name="handler">内包するイベントハンドラ</param>
        /// <returns>カスタムメッセージボックスを表示する関数を返す</returns>
        public static EventHandler<TArgs> CatchExceptionGeneric<TArgs>(EventHandler<TArgs> handler) where TArgs : EventArgs
        {
            // Same behavior for generic event arguments; each Create*Handler field is this method
            // fixed to one argument type, so it can be passed where a Func is expected.
            return (sender, e) => {
                try { handler(sender, e); }
                catch (Exception ex) { Error(ex); }
            };
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips it and the base
            // Form disposes the child controls.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The label and buttons serve every dialog type; InitializeForms decides which buttons
        /// appear.
        /// </summary>
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Button Button3;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.MessageLabel = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.MessageLabel.Location = new System.Drawing.Point(12, 14);
            this.MessageLabel.Margin = new System.Windows.Forms.Padding(3);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(254, 16);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Text";
            // 
            // Button1
            // 
            this.Button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button1.Location = new System.Drawing.Point(12, 36);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(78, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "button1";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button2.Location = new System.Drawing.Point(100, 36);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(78, 23);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "button2";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button3.Location = new System.Drawing.Point(188, 36);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(78, 23);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "button3";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 66);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.MessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
