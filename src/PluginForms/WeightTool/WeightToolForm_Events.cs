/*
 * Holds the single-weight input and output, the activation hook that fills the single-weight page
 * automatically, and the gradation page's preview and apply logic. Single-weight data moves
 * between the model and singleWeightGroup as WeightTuple arrays. restoreWeights keeps a snapshot
 * of the first read of each vertex. The gradation code turns the shape and curve combo boxes into
 * one GradationConverter, which both paints the sample bitmap and weights the selected vertices.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PEPlugin.Pmx;
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.PluginForms.WeightTool.Plugin;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using V3 = PEPlugin.SDX.V3;

namespace BDEFLayerPlugin2.PluginForms.WeightTool
{
    partial class WeightToolForm
    {
        #region Events
        #region SingleWeight
        // 単独ウェイトの取り込み
        private void InputSingleWeightBySelectedVertices()
        {
            int[] selected = this.plugin.GetSelectedIndices(PmxObject.Vertex);
            if (selected.Length <= 0) { return; }
            // Only the last selected vertex is read; an index outside pmx.Vertex ends the call
            // with no change.
            int index = selected.Last();
            var pmx = this.plugin.GetPmxModelState();
            if (!pmx.Vertex.InBounds(index)) { return; }
            WeightTuple[] tuples = VertexUtils.CreateTuplesFromVertex(pmx.Vertex[index]);
            VertexUtils.SetBoneIndexInTuples(pmx, tuples);
            // 色々更新
            if (index != this.singleWeightGroup.VertexIndex)
            {
                // The snapshot is taken only when a different vertex is read, so repeated reads of
                // the same vertex, as on every activation, keep the first state for Restore. This
                // check must come before VertexIndex is updated below.
                this.restoreWeights = tuples;
            }
            this.singleWeightGroup.FromWeightTuples(tuples);
            this.singleWeightGroup.VertexIndex = index;
        }


        private void UpdateVerticesBySingleWeight(int[] indices)
        {
            if (indices.Length <= 0) { return; }
            IPXPmx pmx = this.plugin.GetPmxModelState();
            // The weights are built once from the controls, and the same array is written to every
            // vertex.
            WeightTuple[] weights = this.singleWeightGroup.ToWeightTuples();
            VertexUtils.SetBoneInTuples(pmx, weights);
            int[] processed = this.plugin.UpdateVertices(
                pmx,
                indices,
                vertex =>
                {
                    VertexUtils.SetWeightsFromTuples(vertex, weights);
                    return true;
                });
            // Refreshes the view when something changed but, unlike ProcessOnSelectedVertices,
            // plays no sound.
            if (processed.Length > 0)
            {
                this.plugin.UpdateView(ViewFlag.OnChangeWeights, 0);
            }
        }


        private void SW_OnFormActivatedEvent(object sender, EventArgs e)
        {
            try
            {
                // Auto input runs only when its box is checked and the single-weight tab is
                // showing.
                if (this.SW_AutoInputCheckBox.Checked && this.MainTabControl.SelectedTab == this.SingleWeightPage)
                {
                    this.InputSingleWeightBySelectedVertices();
                }
            }
            catch (Exception)
            {
                // A failure unchecks auto input so it is not retried on every activation, then
                // rethrows to the CatchException wrapper.
                this.SW_AutoInputCheckBox.Checked = false;
                throw;
            }
        }
        #endregion

        private void GR_ChangedSharpSetting(object sender, EventArgs e)
        {
            // Redraws only when the sample box is checked and the form is visible; the bitmap it
            // draws into is created in GR_OnFormLoad.
            if (!this.GR_SampleCheckBox.Checked || !this.Visible) { return; }
            this.UpdateSamplePicture();
        }
        #endregion

        #region Gradation
        // サンプルのピクチャボックスを更新
        private void UpdateSamplePicture()
        {
            PictureBox pictureBox = this.GR_SamplePictureBox;
            Image image = pictureBox.Image;
            // Fits the gradation to the bitmap. For an image 132 wide and 44 high, the radius is
            // 22, the start is (22,22) and the end is (110,22), so the line runs along the middle
            // with one radius of margin at each end.
            float graphRadius = image.Height / 2f;
            PointF startPosition = new PointF(graphRadius, graphRadius);
            PointF endPosition = new PointF(image.Width - graphRadius, graphRadius);
            GradationWeightTool.GradationConverter converter =
                this.CreateGradationConverterByComboBoxes(
                    new V3(startPosition.X, startPosition.Y, 0), new V3(endPosition.X, endPosition.Y, 0), graphRadius);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.FillRectangle(Brushes.Black, 0, 0, image.Width, image.Height);
                V3 factor = new V3();
                Bitmap bitmap = image as Bitmap;
                // 単色で塗る X方向なら階調
                for (int x = 0, xlen = image.Width; x < xlen; x++)
                {
                    for (int y = 0, ylen = image.Height; y < ylen; y++)
                    {
                        factor.SetValues(x, y, 0);
                        // Converter output is scaled to 0–255 and clamped; for example, 0.5 gives
                        // 127. Pixels at 0 are drawn grey, so the area the gradation does not
                        // reach stands apart from dark red.
                        int c = (int)Math.Floor(converter(factor) * 255);
                        c = MathUtils.Clamp(c, 0, 255);
                        bitmap.SetPixel(x, y, c > 0 ? Color.FromArgb(255, c, 0, 0) : Color.FromArgb(255, 128, 128, 128));
                    }
                }
                // 線
                using (Pen pen = new Pen(Color.White, 1) {EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor})
                {
                    g.DrawLine(pen, startPosition, endPosition);
                }
            }
            // The bitmap is changed in place, so the picture box must be invalidated to repaint.
            pictureBox.Invalidate();
        }


        #region EventHandler
        // 階調
        private void GR_GradationButtonClick(object sender, EventArgs e)
        {
            // 設定値
            int index = this.GetBoneIndexFromComboBox(this.GR_TargetBoneComboBox);
            V3 startPosition = new V3();
            V3 endPosition = new V3();
            float radius = this.numericControlGroup.GetValues(this.GR_RadiusLabel, 0f)[0];
            float rate = this.numericControlGroup.GetValues(this.GR_RateLabel, 0f)[0];
            float threshold = this.numericControlGroup.GetValues(this.GR_ThresholdLabel, 0f)[0];
            bool inputRatio = this.GR_RatioCheckBox.Checked;
            bool compare = this.GR_CompareCheckBox.Checked;
            // Start and end each come from three text boxes, in X, Y, Z order.
            startPosition.FromArray(this.numericControlGroup.GetValues(this.GR_StartPositionLabel, 0f));
            endPosition.FromArray(this.numericControlGroup.GetValues(this.GR_EndPositionLabel, 0f));
            GradationWeightTool.GradationConverter converter =
                this.CreateGradationConverterByComboBoxes(startPosition, endPosition, radius);
            // Rejects zero and negative radii.
            if (radius < float.Epsilon) { throw new InvalidOperationException(PluginResource.Error_InvalidRadius); }
            // 選択された頂点に入力
            this.ProcessOnSelectedVertices(true, indices =>
                this.gradationTool.SetGradation(indices, index, rate, threshold, inputRatio, compare, converter));
        }


        // グラデーションの変形を取得
        private GradationWeightTool.GradationConverter CreateGradationConverterByComboBoxes(
            V3 startPosition, V3 endPosition, float radius)
        {
            // Each combo box must have a selection, because its index is used directly below.
            if ((this.GR_SharpComboBox.SelectedIndex < 0) ||
                (this.GR_CurveXComboBox.SelectedIndex < 0) ||
                (this.GR_CurveYComboBox.SelectedIndex < 0))
            {
                throw new InvalidOperationException(PluginResource.Error_InvalidStateInControl);
            }
            // Shape and curves are taken by position: the shape items must stay in the order of
            // GradationWeightTool.Sharp, and the curve items in the order of EasingUtils.Easing,
            // or the wrong function is picked.
            GradationWeightTool.Sharp sharp = (GradationWeightTool.Sharp)this.GR_SharpComboBox.SelectedIndex;
            bool curveBoth = this.GR_CurveYBothCheckBox.Checked;
            EasingUtils.EasingFunction curveX = EasingUtils.Easing[this.GR_CurveXComboBox.SelectedIndex];
            EasingUtils.EasingFunction curveY = EasingUtils.Easing[this.GR_CurveYComboBox.SelectedIndex];
            return GradationWeightTool.CreateConverter(startPosition, endPosition, radius, sharp, curveBoth, curveX, curveY);
        }
        #endregion

        #endregion
    }
}
