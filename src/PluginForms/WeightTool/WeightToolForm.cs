/*
 * Hosts the weight painting helper window: it creates the per-page tool objects, subscribes every
 * control event through CustomMessageBox.CatchException, and holds the helpers the page handlers
 * share. The constructor creates the tools and the shared control groups before the form loads.
 * The Load handlers then register each page's controls into numericControlGroup, boneComboBoxGroup
 * and boneComboBoxUniformizer, and WeightToolFormLoad fills the bone lists last. Selection, model
 * access and view refresh go through plugin, while each page's tool makes the edit itself. The
 * context menus find their target controls by looking up, in those groups, the label they were
 * opened on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.PluginForms.WeightTool.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Forms;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.WeightTool
{
    public partial class WeightToolForm : Form
    {
        private ReplaceWeightTool replaceTool;
        private MiddleBoneTool middleBoneTool;
        private SmoothWeightTool smoothTool;
        private GradationWeightTool gradationTool;
        /// <summary>
        /// General model access used by every page (selected indices, model state, view refresh);
        /// the constructor points it at replaceTool.
        /// </summary>
        private WeightToolClass plugin;
        /// <summary>
        /// Maps a tab page to the button that Enter should press; a page with no entry gets no
        /// AcceptButton.
        /// </summary>
        private Dictionary<Control, IButtonControl> acceptButtonTable;
        // 数値コントロールをまとめて扱うためのもの
        private TextControlGroupOfGroup numericControlGroup;
        // コンボボックスをまとめて扱うためのもの (ボーン名を選択するやつ)
        private static readonly string BoneDisplayFormat = "{0:D} : {1:D}";
        /// <summary>
        /// Language passed to NameManagers.GetAsset when the bone lists are built, both at load and
        /// from the refresh button.
        /// </summary>
        private static readonly Language BoneDisplayLanguage = Language.Japanese;
        /// <summary>
        /// Keys each bone label to its combo boxes so the bone context menu can copy, paste or fill
        /// them; pasted text selects the item whose display text matches.
        /// </summary>
        private TextControlGroupOfGroup boneComboBoxGroup;
        /// <summary>
        /// Collects the bone combo boxes of all pages so they share one item list whose values are
        /// bone indices.
        /// </summary>
        private ComboBoxUniformizer<int>  boneComboBoxUniformizer;


        /// <summary>
        /// Every handler is passed through CustomMessageBox.CatchException before it is subscribed,
        /// including the Activated handler, which rethrows after its own cleanup.
        /// </summary>
        private void InitializeHandler()
        {
            Func<EventHandler, EventHandler> catchException = CustomMessageBox.CatchException;
            // 各フォームのイベント
            // フォームイベント
            this.Load    += catchException(this.RP_OnFormLoad);
            this.Load    += catchException(this.SW_OnFormLoad);
            this.Load    += catchException(this.MB_OnFormLoad);
            this.Load    += catchException(this.GR_OnFormLoad);
            this.Load    += catchException(this.SM_OnFormLoad);

            // Subscribed after the five page handlers, and Load invokes them in subscription
            // order, so every bone combo box is already in boneComboBoxUniformizer when
            // UpdateBoneComboBox resets the items.
            this.Load    += catchException(this.WeightToolFormLoad);
            // 置換ページのイベント
            RP_ReplaceButton.Click += catchException(this.RP_ReplaceButtonClick);
            RP_CleanButton.Click   += catchException(this.RP_CleanButtonClick);
            // 単独ページのイベント
            this.Activated += catchException(this.SW_OnFormActivatedEvent);
            SW_InputButton.Click       += catchException(this.SW_InputButtonClick);
            SW_OutputButton.Click      += catchException(this.SW_OutputButtonClick);
            SW_SelectButton.Click      += catchException(this.SW_SelectButtonClick);
            SW_SendToSelectedButton.Click += catchException(this.SW_SendToSelectedButtonClick);
            SW_NormalizeButton.Click     += catchException(this.SW_NormalizeButtonClick);
            SW_RestoreButton.Click       += catchException(this.SW_RestoreButtonClick);
            // 中間ページのイベント
            MB_SetWeightButton.Click += catchException(this.MB_SetWeightButtonClick);
            // 階調ページのイベント
            GR_GradationButton.Click    += catchException(this.GR_GradationButtonClick);
            // Any change to the sample box, the shape, either curve or the both-ends box redraws
            // the gradation sample.
            GR_SampleCheckBox.CheckedChanged   += catchException(this.GR_ChangedSharpSetting);
            GR_SharpComboBox.SelectedIndexChanged  += catchException(this.GR_ChangedSharpSetting);
            GR_CurveXComboBox.SelectedIndexChanged += catchException(this.GR_ChangedSharpSetting);
            GR_CurveYComboBox.SelectedIndexChanged += catchException(this.GR_ChangedSharpSetting);
            GR_CurveYBothCheckBox.CheckedChanged   += catchException(this.GR_ChangedSharpSetting);
            // ぼかしページのイベント
            SM_SmoothButton.Click      += catchException(this.SM_SmoothButtonClick);
            SM_SelectRangeButton.Click += catchException(this.SM_SelectRangeButtonClick);
            SM_MargeVertexButton.Click += catchException(this.SM_MargeVertexButtonClick);
            // メインコントロールのイベント
            this.MainTabControl.SelectedIndexChanged += catchException(this.MainTabControlSelectedIndexChanged);
            this.UpdateBoneComboBoxButton.Click += catchException(this.UpdateBoneComboBoxButtonClick);
            // コンテキストメニューのイベント
            this.CopyToClipBoardMenuItem.Click          += catchException(this.CopyToClipBoardMenuItemClick);
            this.PasteFromClipBoardMenuItem.Click       += catchException(this.PasteFromClipBoardMenuItemClick);
            this.VertexCenterMenuItem.Click             += catchException(this.VertexCenterMenuItemClick);
            this.BoneCenterMenuItem.Click               += catchException(this.BoneCenterMenuItemClick);
            this.CopyBoneToClipBoardMenuItem.Click      += catchException(this.CopyBoneToClipBoardMenuItemClick);
            this.PasteBoneFromClipBoardMenuItem.Click   += catchException(this.PasteBoneFromClipBoardMenuItemClick);
            this.InputSelectBoneMenuItem.Click          += catchException(this.InputSelectBoneMenuItemClick);
        }

        /// <summary>
        /// The tools are created before InitializeComponent; the three shared groups are created
        /// afterwards but before Load, where the page handlers first use them.
        /// </summary>
        public WeightToolForm(IPEPluginHost host)
        {
            this.replaceTool = new ReplaceWeightTool(host);
            this.middleBoneTool = new MiddleBoneTool(host);
            this.smoothTool = new SmoothWeightTool(host);
            this.gradationTool = new GradationWeightTool(host);
            // ReplaceWeightTool also serves as the general plugin object for selection and view
            // calls.
            this.plugin = this.replaceTool;

            this.InitializeComponent();
            this.InitializeHandler();

            this.acceptButtonTable = new Dictionary<Control, IButtonControl>()
            {{this.SingleWeightPage, this.SW_OutputButton}};
            this.numericControlGroup = new TextControlGroupOfGroup(null, null);
            // Formats each bone item from its value and display text; for value 3 and display X
            // the item reads "3 : X", and BoneDisplayFormat does not use the index argument.
            this.boneComboBoxUniformizer = new ComboBoxUniformizer<int>((value, display, index) =>
                    string.Format(BoneDisplayFormat, value, display, index));
            // The paste callback selects the combo item whose display text equals the pasted text,
            // rather than writing free text into the box.
            this.boneComboBoxGroup = new TextControlGroupOfGroup(null, (control, text) =>
                ComboBoxExtensions.SetSelectedIndexByDisplayText(control as ComboBox, text)
            );
        }

        // フォームが読込まれた
        private void WeightToolFormLoad(object sender, EventArgs e)
        {
            // Sets the Enter button for the initially selected tab, then loads the bone names from
            // the current model.
            this.UpdateAcceptButton();
            this.UpdateBoneComboBox(BoneDisplayLanguage);
        }

        /// <summary>
        /// Chosen by RP_GetReplaceTarget from the two radio buttons: Bone swaps one bone for
        /// another, and Value rewrites the target bone's weight.
        /// </summary>
        public enum ReplaceTarget
        {
            Bone,
            Value,
        }
        /// <summary>
        /// Chosen by RP_GetReplaceMethod from the ratio check box; it is only read when the target
        /// is Value.
        /// </summary>
        public enum ReplaceMethod
        {
            Direct,
            Ratio,
        }

        #region ProcessOnSelectedVertices
        // 選択された頂点に対して何かする
        private void ProcessOnSelectedVertices(bool updateView, Func<int[], int[]> callback)
        {
            // Returns without calling back when no vertex is selected. The callback receives the
            // selected vertex indices and returns the ones it changed. The view refresh and the
            // success sound happen only when that result is non-empty, so an edit that changes
            // nothing stays silent.
            if (callback == null) { throw new ArgumentNullException("callback"); }
            int[] selectedIndices = this.plugin.GetSelectedIndices(PmxObject.Vertex);
            if (selectedIndices.Length <= 0) { return; }
            int[] processed = callback(selectedIndices);
            if (processed.Length > 0)
            {
                if (updateView) { this.plugin.UpdateView(ViewFlag.OnChangeWeights, 0); }
                WinFormsUtils.PlaySoundOnSuccess();
            }
        }
        #endregion


        #region Function
        // AcceptButton 切り替え
        private void UpdateAcceptButton()
        {
            TabPage tab = this.MainTabControl.SelectedTab;
            // A page missing from acceptButtonTable clears AcceptButton, so Enter applies only on
            // the single-weight page.
            this.AcceptButton = this.acceptButtonTable.ContainsKey(tab) ? this.acceptButtonTable[tab] : null;
        }


        // 選択したやつを返す (コンボボックス)
        private int GetBoneIndexFromComboBox(ComboBox control)
        {
            // A negative SelectedIndex means no list item is chosen, for example after typing text
            // that matches no item.
            if (control.SelectedIndex < 0)
            {
                throw new InvalidOperationException(PluginResource.Error_InvalidStateInControl);
            }
            int boneIndex = (int)control.SelectedValue;
            // -1 is the value of the "-" entry that UpdateBoneComboBox adds first, meaning no
            // bone.
            if (boneIndex < 0)
            {
                throw new InvalidOperationException(PluginResource.Error_NoBoneSelected);
            }
            return boneIndex;
        }


        private void UpdateBoneComboBox(Language language)
        {
            NameManagerBase nameManager = NameManagers.GetAsset(language);
            // Rereads the model on each call, so bones added or renamed since load appear after
            // the refresh button is pressed.
            IPXPmx pmx = this.plugin.GetPmxModelState();
            // Item 0 is the "-" placeholder with value -1. Real bones follow, each with its
            // position in pmx.Bone as value; for example, the third bone gets 2.
            List<Tuple<int, string>> itemList = new List<Tuple<int, string>>(){new Tuple<int, string>(-1, "-")};
            itemList.AddRange(
                pmx.Bone.Select((bone, index) => new Tuple<int, string>(index, nameManager.GetBoneName(bone)))
            );
            this.boneComboBoxUniformizer.ResetItems(itemList);
        }


        private void InputSelectedBone(IEnumerable<ComboBox> comboBoxes)
        {
            int[] selected = this.plugin.GetSelectedIndices(PmxObject.Bone);
            if (selected.Length <= 0) { return; }
            // Only the last selected bone is used: with bones 4 and 9 selected, every combo box in
            // the group is set to 9.
            int last = selected.Last();
            foreach (ComboBox comboBox in comboBoxes)
            {
                ComboBoxUniformizer<int>.SetSelectedIndexByValue(comboBox, last);
            }
        }


        private void InputCenterBySelected(Control header, PmxObject type, AverageType average)
        {
            // Reads the positions of the selected vertices or bones, averages them by the given
            // AverageType and writes X, Y, Z into the header's controls. For example, points
            // (0,0,0) and (2,4,0) give (1,2,0). Nothing is written when nothing is selected.
            V3[] positions = PluginUtils.GetPositionReferences(
                this.plugin.GetPmxModelState(), type, this.plugin.GetSelectedIndices(type));
            if (positions.Length <= 0) { return; }
            V3 center = V3Utils.GetAverage(average, positions);
            this.numericControlGroup.SetValues(header, center.ToArray());
        }
        #endregion


        #region Events
        private void MainTabControlSelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateAcceptButton();
        }


        // ボーン選択コンボボックスの更新
        private void UpdateBoneComboBoxButtonClick(object sender, EventArgs e)
        {
            this.UpdateBoneComboBox(BoneDisplayLanguage);
        }


        // ボーン選択を更新
        private void InputSelectBoneMenuItemClick(object sender, EventArgs e)
        {
            // The sender's source control is the label the bone menu was opened on; its combo
            // boxes are looked up in boneComboBoxGroup.
            this.InputSelectedBone(
                this.boneComboBoxGroup.GetControls(MenuStripUtils.GetSourceControlFromSender(sender)).Cast<ComboBox>());
        }


        // ボーン名を伝達
        private void CopyBoneToClipBoardMenuItemClick(object sender, EventArgs e)
        {
            this.boneComboBoxGroup.ReceiveCopyEventFromMenuStrip(sender, e);
        }


        // ボーン名を伝達
        private void PasteBoneFromClipBoardMenuItemClick(object sender, EventArgs e)
        {
            this.boneComboBoxGroup.ReceivePasteEventFromMenuStrip(sender, e);
        }

        // 表示されてる数値を伝達
        private void CopyToClipBoardMenuItemClick(object sender, EventArgs e)
        {
            this.numericControlGroup.ReceiveCopyEventFromMenuStrip(sender, e);
        }


        // クリップボードの数値をコピー
        private void PasteFromClipBoardMenuItemClick(object sender, EventArgs e)
        {
            this.numericControlGroup.ReceivePasteEventFromMenuStrip(sender, e);
        }


        // 選択された頂点の重心を入力
        private void VertexCenterMenuItemClick(object sender, EventArgs e)
        {
            // Vertex and bone centres both use the arithmetic mean.
            this.InputCenterBySelected(MenuStripUtils.GetSourceControlFromSender(sender), PmxObject.Vertex, AverageType.Arithmetic);
        }


        // 選択されたボーンの重心を入力
        private void BoneCenterMenuItemClick(object sender, EventArgs e)
        {
            this.InputCenterBySelected(MenuStripUtils.GetSourceControlFromSender(sender), PmxObject.Bone, AverageType.Arithmetic);
        }
        #endregion


        #region Disposer
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the two context menus.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion
    }
}
