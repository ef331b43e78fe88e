/*
 * Click handlers for the replace, clean, middle-bone, single-weight and smoothing buttons. Each
 * handler reads its settings from the page controls, mostly through numericControlGroup or
 * GetBoneIndexFromComboBox, and hands the edit to its tool. Most handlers do this through
 * ProcessOnSelectedVertices, which deals with selection, view refresh and the success sound in one
 * place. The single-weight handlers share singleWeightGroup and restoreWeights with the input
 * code. The smoothing handlers share smoothSource, which SM_MargeVertexButtonClick must fill
 * before smoothing or range selection can run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.PluginForms.WeightTool.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.WeightTool
{
    partial class WeightToolForm
    {
        #region ButtonClick
        /// <summary>
        /// Couples MB_BalanceTrackBar (range 1 to 99) to MB_BalanceTextBox; it is created in
        /// MB_OnFormLoad with a starting value of 50.
        /// </summary>
        private BindedTrackBar<float> balanceTrackBar;
        // 中間ボーンの差し込み
        private void MB_SetWeightButtonClick(object sender, EventArgs e)
        {
            // ボーンのインデックスを取得
            int indexA = this.GetBoneIndexFromComboBox(this.MB_BoneAComboBox);
            int indexB = this.GetBoneIndexFromComboBox(this.MB_BoneBComboBox);
            int indexM = this.GetBoneIndexFromComboBox(this.MB_MiddleBoneComboBox);
            // The percentage becomes a fraction: the default 50 gives 0.5, and a slider at 25
            // gives 0.25.
            float balance = this.balanceTrackBar.Value / 100f;
            if ((indexA < 0) || (indexB < 0) || (indexM < 0)) { throw new InvalidOperationException(PluginResource.Error_NoBoneSelected); }
            // 選択された頂点に入力
            this.ProcessOnSelectedVertices(
                true, indices => this.middleBoneTool.SetWeight(indices, indexA, indexM, indexB, balance));
        }


        // 置換
        private void RP_ReplaceButtonClick(object sender, EventArgs e)
        {
            // ボーンのインデックスを取得
            int targetIndex = this.GetBoneIndexFromComboBox(this.RP_TargetBoneComboBox);
            // The replacement bone is read only in Bone mode; in Value mode it stays -1, and its
            // combo box may be left empty.
            int replaceIndex = this.RP_GetReplaceTarget() == ReplaceTarget.Bone
                ? this.GetBoneIndexFromComboBox(this.RP_ReplaceBoneComboBox) : -1;
            float replaceWeight = this.numericControlGroup.GetValues(
                this.RP_ReplaceWeightLabel, 0f)[0];
            // Negative input is raised to 0; for example, -0.3 becomes 0.
            replaceWeight = Math.Max(replaceWeight, 0f);
            // 選択された頂点に対して入力
            Func<int[], int[]> callback;
            // Picks one of three replaceTool calls: ReplaceBone, ReplaceWeight for a direct value,
            // or ReplaceWeightRatio when the ratio box is checked.
            switch (this.RP_GetReplaceTarget())
            {
            case ReplaceTarget.Bone:
                if ((targetIndex < 0) || (replaceIndex < 0))
                {
                    throw new InvalidOperationException(PluginResource.Error_NoBoneSelected);
                }
                callback = indices => this.replaceTool.ReplaceBone(indices, targetIndex, replaceIndex);
                break;
            case ReplaceTarget.Value:
                if (targetIndex < 0) { throw new InvalidOperationException(PluginResource.Error_NoBoneSelected); }
                switch (this.RP_GetReplaceMethod())
                {
                case ReplaceMethod.Direct:
                    callback = indices => this.replaceTool.ReplaceWeight(indices, targetIndex, replaceWeight);
                    break;
                case ReplaceMethod.Ratio:
                    callback = indices => this.replaceTool.ReplaceWeightRatio(indices, targetIndex, replaceWeight);
                    break;
                default:
                    throw new InvalidOperationException();
                }
                break;
            default:
                throw new InvalidOperationException();
            }
            this.ProcessOnSelectedVertices(true, callback);
        }


        private ReplaceTarget RP_GetReplaceTarget()
        {
            // The designer starts with the bone radio button checked; if neither button is
            // checked, the controls are in an invalid state and an exception is thrown.
            if (this.RP_ReplaceBoneRadioButton.Checked) { return ReplaceTarget.Bone; }
            if (this.RP_ReplaceWeightRadioButton.Checked) { return ReplaceTarget.Value; }
            throw new InvalidOperationException(PluginResource.Error_InvalidStateInControl);
        }


        private ReplaceMethod RP_GetReplaceMethod()
        {
            if (!this.RP_RatioCheckBox.Checked) { return ReplaceMethod.Direct; }
            return ReplaceMethod.Ratio;
        }


        // 除去
        private void RP_CleanButtonClick(object sender, EventArgs e)
        {
            // The threshold comes from RP_ThresholdTextBox (0.001 in the designer) and is passed
            // to replaceTool.Clean for the selected vertices.
            float threshold = this.numericControlGroup.GetValues(
                this.RP_ThresholdLabel, 0f)[0];
            this.ProcessOnSelectedVertices(true, indices => this.replaceTool.Clean(indices, threshold));
        }


        // 選択された頂点から単独ウェイトを取得
        private void SW_InputButtonClick(object sender, EventArgs e)
        {
            this.InputSingleWeightBySelectedVertices();
        }


        // 取り込んだデータを出力
        private void SW_OutputButtonClick(object sender, EventArgs e)
        {
            // Writes the edited weights back to the one vertex last taken in, not to the current
            // selection.
            this.UpdateVerticesBySingleWeight(new[] {this.singleWeightGroup.VertexIndex});
        }


        // 選択された頂点に対して単独ウェイトを転送
        private void SW_SendToSelectedButtonClick(object sender, EventArgs e)
        {
            // Copies the same weights to every selected vertex.
            this.UpdateVerticesBySingleWeight(
                this.plugin.GetSelectedIndices(PmxObject.Vertex));
        }


        // 単独ウェイトの頂点を選択
        private void SW_SelectButtonClick(object sender, EventArgs e)
        {
            // Does nothing for a negative VertexIndex; otherwise it selects that single vertex and
            // refreshes the main view.
            if (this.singleWeightGroup.VertexIndex >= 0)
            {
                this.plugin.SetSelectedIndices(PmxObject.Vertex, new int[] {this.singleWeightGroup.VertexIndex});
                this.plugin.UpdateView(PEUtils.ViewFlag.Main, 0);
            }
        }


        // 単独ウェイトの正規化
        private void SW_NormalizeButtonClick(object sender, EventArgs e)
        {
            this.singleWeightGroup.Normalize();
        }

        // 単独ウェイト
        private WeightControlGroup singleWeightGroup;
        // 復元用ウェイト
        private PEUtils.WeightTuple[] restoreWeights;
        // 単独ウェイトの復元
        private void SW_RestoreButtonClick(object sender, EventArgs e)
        {
            // restoreWeights stays null until the first input, so this does nothing before then;
            // it reloads the controls only, not the model.
            if (this.restoreWeights != null)
            {
                this.singleWeightGroup.FromWeightTuples(this.restoreWeights);
            }
        }


        // 滑らか
        private BindableValue<SmoothWeightTool.VertexNodeGroup> smoothSource;
        private void SM_SmoothButtonClick(object sender, EventArgs e)
        {
            // smoothSource is filled by SM_MargeVertexButtonClick.
            if (this.smoothSource.Value == null)
            {
                throw new InvalidOperationException(PluginResource.Error_NoSmoothNode);
            }
            int iteration = this.numericControlGroup.GetValues(this.SM_IterationLabel, 0)[0];
            float strength = this.numericControlGroup.GetValues(this.SM_StrengthLabel, 0f)[0];
            float threshold = this.numericControlGroup.GetValues(this.SM_ThresholdLabel, 0f)[0];
            // The limits match the page captions: strength 1.5 becomes 1, an iteration count of 0
            // becomes 1 and one of 35 becomes 20. The threshold is passed unchanged.
            strength = MathUtils.Clamp(strength, 0f, 1f);
            iteration = MathUtils.Clamp(iteration, 1, 20);
            // smoothing~
            int[] processed = this.smoothTool.SmoothAllWeight(
                this.smoothSource.Value, iteration, strength, threshold, null);
            // Works on the stored node group rather than the current selection, so it refreshes
            // the view and plays the sound itself instead of using ProcessOnSelectedVertices.
            if (processed.Length > 0)
            {
                this.plugin.UpdateView(ViewFlag.OnChangeWeights, 0);
                WinFormsUtils.PlaySoundOnSuccess();
            }
        }


        // 頂点を取り込む
        private void SM_MargeVertexButtonClick(object sender, EventArgs e)
        {
            int[] selected = this.plugin.GetSelectedIndices(PmxObject.Vertex);
            if (selected.Length <= 0) { return; }
            bool isMerge = this.SM_MergeCheckBox.Checked;
            float distance = this.numericControlGroup.GetValues(
                this.SM_DistanceLabel, 0f)[0];
            // With the merge box checked, a PositionMergeArgs carrying the distance is used;
            // otherwise MergeArgs.Empty is used and the distance has no effect.
            MergeArgs mergeArgs = isMerge ? new PositionMergeArgs(distance) : MergeArgs.Empty;
            SmoothWeightTool.VertexNodeGroup nodeGroup = this.smoothTool.CreateNodeGroup(selected, mergeArgs, null);
            if (nodeGroup != null)
            {
                // Setting Value drives the bindings from SM_OnFormLoad: the smooth and
                // select-range buttons become enabled and the count box shows NodeCount. A null
                // result keeps the previous group.
                this.smoothSource.Value = nodeGroup;
                WinFormsUtils.PlaySoundOnSuccess();
            }
        }


        // 取り込んだ範囲を選択
        private void SM_SelectRangeButtonClick(object sender, EventArgs e)
        {
            if (this.smoothSource.Value == null)
            {
                throw new InvalidOperationException(PluginResource.Error_NoSmoothNode);
            }
            // Selects the stored group's vertices through smoothTool and refreshes the main view.
            this.smoothTool.SetSelectedIndices(PmxObject.Vertex, this.smoothSource.Value.GetIndices());
            this.smoothTool.UpdateView(ViewFlag.Main, 0);
        }
        #endregion
    }
}
