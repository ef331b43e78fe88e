/*
 * Collects numeric inputs for two normal-editing operations on the selected vertices and hands
 * them to a NormalToolPlugin. The constructor creates the plugin and the controls, wires the click
 * handlers, and then groups each label with its text boxes in a TextControlGroupOfGroup, which
 * reads their values and serves the labels' copy/paste context menu. The weight button reads bone
 * index, normal, rate and the chosen options, while the mirror buttons read a distance and a
 * direction. Both paths return the changed vertex indices to PostProcessing, which refreshes the
 * view and plays a sound only when something changed.
 */
using System;
using System.Windows.Forms;

using PEPlugin;
using PEPlugin.SDX;
using PEPlugin.View;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.PPE;

using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PluginForms.NormalTool.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Forms;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.NormalTool
{
    /// <summary>
    /// 法線編集ツールのフォーム
    /// </summary>
    public partial class NormalToolForm : Form
    {
        // ------------------
        // コンストラクタ
        /// <summary>
        /// 操作用フォーム作成
        /// </summary>
        /// <param name="host">プラグインホスト</param>
        public NormalToolForm(IPEPluginHost host)
        {
            normalTool = new NormalToolPlugin(host);
            InitializeComponent();
            InitializeHandler();
            // This must run after InitializeComponent because it refers to the controls. Labels
            // are the keys, so GetValues and the copy/paste handlers find the text boxes through
            // the label.
            numericControlGroup = new TextControlGroupOfGroup(null, null)
            {
                {BoneIndexLabel, new[]{BoneIndexTextBox}},
                {NormalLabel, new[]{NormalXTextBox, NormalYTextBox, NormalZTextBox}},
                {RateLabel, new[]{RateTextBox}},
                {DistanceLabel, new[]{DistanceTextBox}},
            };

            // The converter inverts Checked, so checking the no-condition box disables the bone
            // index box. DataSourceUpdateMode.Never keeps the text box from ever writing back to
            // the check box.
            BoneIndexTextBox.AddBinding(new Binding("Enabled", NoConditionCheckBox, "Checked", true, DataSourceUpdateMode.Never), BindingUtils.CreateValueConverter<bool, bool>(state => !state), null);
        }

        /// <summary>
        /// プラグインから利用するインスタンス
        /// </summary>
        private NormalToolPlugin normalTool;

        // ------------------
        // プライベートメソッド
        /// <summary>
        /// イベントハンドラを登録する
        /// </summary>
        private void InitializeHandler()
        {
            // Every click handler is passed through CustomMessageBox.CatchException before it is
            // subscribed. An exception such as the one GetChangeMethod throws therefore reaches
            // that wrapper.
            Func<EventHandler, EventHandler> wrap = CustomMessageBox.CatchException;
            ChangeByWeightButton.Click += wrap(ChangeByWeightButtonClick);
            RightToLeftButton.Click += wrap(RightToLeftButtonClick);
            LeftToRightButton.Click += wrap(LeftToRightButtonClick);
            CopyToClipBoardMenuItem.Click += wrap(CopyToClipBoardMenuItemClick);
            PasteFromClipBoardMenuItem.Click += wrap(PasteFromClipBoardMenuItemClick);
        }

        /// <summary>
        /// 選択頂点に対して操作した後の後処理を行う
        /// </summary>
        /// <param name="indices">変更した対象の配列</param>
        private void PostProcessing(int[] indices)
        {
            // An empty array means nothing was changed, so the view is not redrawn and no sound
            // plays.
            if (indices.Length <= 0)
            {
                return;
            }
            normalTool.UpdateView(ViewFlag.Update, 0);
            WinFormsUtils.PlaySoundOnSuccess();
        }

        /// <summary>
        /// ユーザーが選択した法線変更方法を取得する
        /// </summary>
        /// <returns>法線変更方法</returns>
        private ChangeMethod GetChangeMethod()
        {
            if (RotateRadioButton.Checked)
            {
                return ChangeMethod.Rotation;
            }
            else if (SlideRadioButton.Checked)
            {
                return ChangeMethod.Slide;
            }
            // This is reached only when neither radio button is checked. SlideRadioButton starts
            // checked, so by default Slide is returned.
            throw new InvalidOperationException(PluginResource.Error_InvalidStateInControl);
        }

        /// <summary>
        /// ユーザーが選択したウェイト方式の取得
        /// </summary>
        /// <returns>ウェイト方式</returns>
        private WeightMethod GetWeightMethod()
        {
            return NoConditionCheckBox.Checked ? WeightMethod.None : WeightMethod.BoneWeight;
        }

        /// <summary>
        /// 鏡像反転コピーの共通処理
        /// </summary>
        /// <param name="method">鏡像反転の方向</param>
        private void XMirrorCopy(MirrorMethod method)
        {
            // The selection is checked before any text is read, so an empty selection does nothing
            // even if the input boxes hold bad values.
            int[] indices = normalTool.GetSelectedIndices(PmxObject.Vertex);
            if (indices.Length <= 0)
            {
                return;
            }

            // GetValues returns one entry per text box grouped under the label. The Distance label
            // has a single box, so [0] is its value.
            float distance = numericControlGroup.GetValues(DistanceLabel, 0f)[0];
            PostProcessing(normalTool.XMirrorCopy(indices, distance, method, null));
        }

        // ------------------
        // プライベートハンドラ
        /// <summary>
        /// クリップボードにコピー[クリック時]
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void CopyToClipBoardMenuItemClick(object sender, EventArgs e)
        {
            numericControlGroup.ReceiveCopyEventFromMenuStrip(sender, e);
        }

        /// <summary>
        /// クリップボードから貼り付け[クリック時]
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void PasteFromClipBoardMenuItemClick(object sender, EventArgs e)
        {
            numericControlGroup.ReceivePasteEventFromMenuStrip(sender, e);
        }

        /// <summary>
        /// 選択頂点を鏡像反転[右 → 左クリック時]
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void RightToLeftButtonClick(object sender, EventArgs e)
        {
            XMirrorCopy(MirrorMethod.RightToLeft);
        }

        /// <summary>
        /// 選択頂点を鏡像反転[左 → 右クリック時]
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void LeftToRightButtonClick(object sender, EventArgs e)
        {
            XMirrorCopy(MirrorMethod.LeftToRight);
        }

        /// <summary>
        /// 選択頂点の法線をウェイトに基づいて変更[移動 or 回転]
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void ChangeByWeightButtonClick(object sender, EventArgs e)
        {
            int[] indices = normalTool.GetSelectedIndices(PmxObject.Vertex);
            if (indices.Length <= 0)
            {
                return;
            }

            // A single box is grouped under this label, so [0] is the bone index. It is read and
            // passed on even when NoConditionCheckBox selects WeightMethod.None.
            int boneIndex = numericControlGroup.GetValues(BoneIndexLabel, -1)[0];
            float rate = numericControlGroup.GetValues(RateLabel, 0f)[0];
            var method = GetChangeMethod();
            var weightMethod = GetWeightMethod();
            V3 normal = new V3();
            // The normal label groups the X, Y and Z boxes in that order, so the returned array
            // fills the vector as X, Y, Z. The defaults give (0, 0, -1).
            normal.FromArray(numericControlGroup.GetValues(NormalLabel, 0f));
            // The rate is limited to 0..1. For example, 1.5 becomes 1 and -0.2 becomes 0 before it
            // reaches ChangeByWeight.
            rate = MathUtils.Clamp(rate, 0f, 1f);
            PostProcessing(normalTool.ChangeByWeight(indices, boneIndex, rate, normal, weightMethod, method, null));
        }
    }
}
