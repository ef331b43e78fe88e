/*
 * Tests the weight tool window on the sample model. Each test selects vertices in the host's view,
 * fills the window's combo boxes, text boxes and check boxes through their fields, presses a
 * button on the matching tab, and reads the vertices back through PluginRun.Weights as
 * "bone=weight" pairs. SetWeights rewrites a vertex's four slots directly when a test needs a
 * starting state the sample lacks. Error cases run the press under PluginRun.Answering, which
 * confirms the message box and returns its text.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// The weight tool (ツール › ウェイトペイント補助) on the sample model: vertex 0 上半身 (1) = 1,
    /// 2 左腕 (2) 0.7 / 左ひじ (4) 0.3, 4 左ひじ 0.4 / 左手首 (6) 0.3 / 左腕 0.2 / 上半身 0.1,
    /// 7 センター (0) 0.5 / 上半身 0.5.
    /// </summary>
    public class WeightToolTests
    {
        /// <summary>
        /// The vertices are selected before the menu item opens the window; later steps change the
        /// selection through run.SelectVertices.
        /// </summary>
        private static Form Open(PluginRun run, params int[] vertices)
        {
            run.SelectVertices(vertices);
            run.Click("WeightPluginMenuItem");
            return run.Get<Form>("weightPluginForm");
        }

        private static void Bone(Form form, string combo, int bone)
        {
            // Bone n is item n + 1 of the combo, so bone -1 picks item 0, which the no-bone
            // message case at the end of the first test relies on.
            PluginRun.Get<ComboBox>(form, combo).SelectedIndex = bone + 1;
        }

        private static void Text(Form form, string box, string text)
        {
            PluginRun.Get<TextBox>(form, box).Text = text;
        }

        private static void Check(Form form, string box, bool value)
        {
            PluginRun.Get<CheckBox>(form, box).Checked = value;
        }

        private static void SetWeights(PluginRun run, int vertex, params (int bone, float weight)[] slots)
        {
            var model = run.Host.Pmx.Model;
            var v = model.Vertex[vertex];
            // The given slots are padded to four with (-1, 0), and a negative bone becomes a null
            // slot; for example, (2, 0.75), (4, 0.25) leaves slots 3 and 4 null with weight 0.
            // Passing more than four slots makes Enumerable.Repeat throw.
            var all = slots.Concat(Enumerable.Repeat((-1, 0f), 4 - slots.Length)).Select(slot => (bone: slot.Item1 < 0 ? null : model.Bone[slot.Item1], slot.Item2)).ToArray();
            (v.Bone1, v.Weight1) = all[0];
            (v.Bone2, v.Weight2) = all[1];
            (v.Bone3, v.Weight3) = all[2];
            (v.Bone4, v.Weight4) = all[3];
        }

        [Fact]
        public void ReplaceRenamesBonesWritesWeightsAndCleans()
        {
            using (var run = new PluginRun())
            {
                // Replacing 左ひじ (4) with 左腕 (2) merges vertex 2's 0.7 and 0.3 into one 左腕 slot of
                // 1; vertex 3 holds no bone 4 and keeps its weights.
                var form = Open(run, 2, 3);
                Bone(form, "RP_TargetBoneComboBox", 4);
                Bone(form, "RP_ReplaceBoneComboBox", 2);
                PluginRun.Press(form, "RP_ReplaceButton");
                Assert.Equal("2=1", run.Weights(2));
                Assert.Equal("3=0.7 5=0.3", run.Weights(3));

                // In weight mode, bone 1 is set to 0.25 where it is present: vertex 0 goes from 1
                // to 0.25 and vertex 4's 0.1 becomes 0.25, with no renormalizing of the other
                // slots.
                run.SelectVertices(0, 4);
                PluginRun.Get<RadioButton>(form, "RP_ReplaceWeightRadioButton").Checked = true;
                Bone(form, "RP_TargetBoneComboBox", 1);
                Text(form, "RP_ReplaceWeightTextBox", "0.25");
                PluginRun.Press(form, "RP_ReplaceButton");
                Assert.Equal("1=0.25", run.Weights(0));
                Assert.Equal("4=0.4 6=0.3 2=0.2 1=0.25", run.Weights(4));

                // A threshold of 0.25 removes vertex 4's 0.2 on 左腕 but keeps the 0.25 on 上半身,
                // which equals the threshold.
                Text(form, "RP_ThresholdTextBox", "0.25");
                PluginRun.Press(form, "RP_CleanButton");
                Assert.Equal("4=0.4 6=0.3 1=0.25", run.Weights(4));

                // Bone -1 selects no bone, so the press only shows a message, which is answered
                // with OK.
                Bone(form, "RP_TargetBoneComboBox", -1);
                Assert.Equal(new[] { "PMXモデルにボーンが選ばれていません。" }, PluginRun.Answering(DialogResult.OK, () => PluginRun.Press(form, "RP_ReplaceButton")));
            }
        }

        [Fact]
        public void ReplaceByRatioKeepsTheTotalAndTheBoneInOneSlot()
        {
            using (var run = new PluginRun())
            {
                // In ratio mode the other slots are scaled so the total stays 1: setting 上半身 to
                // 0.3 leaves センター 0.7, and 0.8 then leaves 0.2.
                var form = Open(run, 7);
                PluginRun.Get<RadioButton>(form, "RP_ReplaceWeightRadioButton").Checked = true;
                Check(form, "RP_RatioCheckBox", true);
                Bone(form, "RP_TargetBoneComboBox", 1);
                Text(form, "RP_ReplaceWeightTextBox", "0.3");
                PluginRun.Press(form, "RP_ReplaceButton");
                Assert.Equal("0=0.7 1=0.3", run.Weights(7));
                Text(form, "RP_ReplaceWeightTextBox", "0.8");
                PluginRun.Press(form, "RP_ReplaceButton");
                Assert.Equal("0=0.2 1=0.8", run.Weights(7));

                // A hole before the bone's slot, as 除去 leaves one: the bone keeps its slot.
                SetWeights(run, 7, (-1, 0f), (1, 0.5f), (0, 0.5f));
                Text(form, "RP_ReplaceWeightTextBox", "0.6");
                PluginRun.Press(form, "RP_ReplaceButton");
                // 上半身 is printed first only because Weights skips the empty first slot; センター takes
                // the remaining 0.4.
                Assert.Equal("1=0.6 0=0.4", run.Weights(7));
            }
        }

        [Fact]
        public void SingleLoadsAppliesSendsSelectsNormalizesAndRestores()
        {
            using (var run = new PluginRun())
            {
                // 自動取得 loads the last selected vertex when the window is activated on this page.
                var form = Open(run, 0, 4);
                PluginRun.Get<TabControl>(form, "MainTabControl").SelectedIndex = 1;
                // Without a window manager the X server reports no activation, so it is raised here.
                typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { System.EventArgs.Empty });
                // With vertices 0 and 4 selected, the last of them, 4, is loaded.
                Assert.Equal("4", PluginRun.Get<TextBox>(form, "SW_VertexNumberTextBox").Text);
                run.SelectVertices(2);
                // The input button reloads from the current selection, here vertex 2.
                PluginRun.Press(form, "SW_InputButton");
                Assert.Equal("2", PluginRun.Get<TextBox>(form, "SW_VertexNumberTextBox").Text);
                run.SelectVertices(0, 4);
                PluginRun.Press(form, "SW_InputButton");
                // The four bone combos show vertex 4's slots in slot order, as "index : name".
                Assert.Equal(new[] { "4 : 左ひじ", "6 : 左手首", "2 : 左腕", "1 : 上半身" }, Enumerable.Range(1, 4).Select(i => PluginRun.Get<ComboBox>(form, "SW_BoneComboBox" + i).Text));
                Assert.Equal("0.4", PluginRun.Get<TextBox>(form, "SW_WeightTextBox1").Text);

                // Output writes the boxes to the vertex in the number box, 4, and leaves vertex 0
                // alone; SendToSelected then copies them to the selected vertices, which makes
                // vertex 0 match.
                Text(form, "SW_WeightTextBox1", "0.8");
                PluginRun.Press(form, "SW_OutputButton");
                Assert.Equal("4=0.8 6=0.3 2=0.2 1=0.1", run.Weights(4));
                Assert.Equal("1=1", run.Weights(0));
                PluginRun.Press(form, "SW_SendToSelectedButton");
                Assert.Equal("4=0.8 6=0.3 2=0.2 1=0.1", run.Weights(0));

                // Normalize changes only the boxes: 0.8 / (0.8 + 0.3 + 0.2 + 0.1) = 0.8 / 1.4 ≈
                // 0.5714286. The model keeps 0.8 until Output writes the normalized values.
                PluginRun.Press(form, "SW_NormalizeButton");
                Assert.Equal("0.5714286", PluginRun.Get<TextBox>(form, "SW_WeightTextBox1").Text);
                Assert.Equal("4=0.8 6=0.3 2=0.2 1=0.1", run.Weights(4));
                PluginRun.Press(form, "SW_OutputButton");
                var v = run.Host.Pmx.Model.Vertex[4];
                Assert.Equal(1f, v.Weight1 + v.Weight2 + v.Weight3 + v.Weight4, 5);
                // Restore brings back 0.4, the weight read by the last input, not the 0.8 written
                // since.
                PluginRun.Press(form, "SW_RestoreButton");
                Assert.Equal("0.4", PluginRun.Get<TextBox>(form, "SW_WeightTextBox1").Text);

                // The select button selects the vertex in the number box, 4, in place of the
                // selected vertex 2.
                run.SelectVertices(2);
                PluginRun.Press(form, "SW_SelectButton");
                Assert.Equal(new[] { 4 }, run.Host.View.PMDView.GetSelectedVertexIndices());
            }
        }

        [Fact]
        public void MiddlePutsTheMiddleBoneBetweenByTheBalance()
        {
            using (var run = new PluginRun())
            {
                // Vertex 2 starts with 左腕 0.75 and 左ひじ 0.25.
                SetWeights(run, 2, (2, 0.75f), (4, 0.25f));
                var form = Open(run, 2);
                Bone(form, "MB_BoneAComboBox", 2);
                Bone(form, "MB_BoneBComboBox", 4);
                Bone(form, "MB_MiddleBoneComboBox", 13);
                PluginRun.Get<TabControl>(form, "MainTabControl").SelectedIndex = 2;
                var slider = PluginRun.Get<TrackBar>(form, "MB_BalanceTrackBar");
                // The slider and the balance text box follow each other both ways: 25 on the
                // slider shows as "25", and typing 50 moves the slider.
                slider.Value = 25;
                Assert.Equal("25", PluginRun.Get<TextBox>(form, "MB_BalanceTextBox").Text);
                Text(form, "MB_BalanceTextBox", "50");
                Assert.Equal(50, slider.Value);
                // With A as 左腕 (2), B as 左ひじ (4), the middle bone as 左腕捩 (13) and a balance of 50,
                // the vertex ends with 0.5 on 左腕 and 0.5 on 左腕捩, and 左ひじ leaves it.
                PluginRun.Press(form, "MB_SetWeightButton");
                Assert.Equal("2=0.5 13=0.5", run.Weights(2));
            }
        }

        [Fact]
        public void GradationWritesTheShapeValueToTheTargetBone()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, 0, 1, 8);
                Bone(form, "GR_TargetBoneComboBox", 1);
                Text(form, "GR_StartPositionYTextBox", "10");
                Text(form, "GR_RadiusTextBox", "2");
                // The preview bitmap is sampled before and after the shape combo changes, so a
                // redraw shows up as a different pixel near its top right corner.
                var picture = (Bitmap)PluginRun.Get<PictureBox>(form, "GR_SamplePictureBox").Image;
                var before = picture.GetPixel(picture.Width - 4, 4);
                PluginRun.Get<ComboBox>(form, "GR_SharpComboBox").SelectedIndex = 2;
                Assert.NotEqual(before, picture.GetPixel(picture.Width - 4, 4));

                // A sphere of radius 2 about (0, 10, 0) with a linear curve: 0.5 at vertices 0
                // and 1, nothing at vertex 8. Vertex 0 holds 上半身 already, vertex 1 too.
                PluginRun.Press(form, "GR_GradationButton");
                Assert.Equal("1=0.5", run.Weights(0));
                // Vertex 8 lies outside the sphere and keeps its weight of 1 on 頭 (11).
                Assert.Equal("11=1", run.Weights(8));

                // With comparison on and a rate of 0.5, vertex 1 keeps the 0.5 it already has on
                // 上半身.
                Check(form, "GR_CompareCheckBox", true);
                run.SelectVertices(1);
                Text(form, "GR_RateTextBox", "0.5");
                PluginRun.Press(form, "GR_GradationButton");
                Assert.Equal("1=0.5", run.Weights(1));
                Check(form, "GR_CompareCheckBox", false);
                // In ratio mode the vertex's total of 0.5 is kept: 頭 (11) gets 0.25 and 上半身 is cut
                // to the other 0.25.
                Check(form, "GR_RatioCheckBox", true);
                Bone(form, "GR_TargetBoneComboBox", 11);
                PluginRun.Press(form, "GR_GradationButton");
                Assert.Equal("1=0.25 11=0.25", run.Weights(1));

                // A radius of 0 is refused with a message, which is confirmed with OK.
                Text(form, "GR_RadiusTextBox", "0");
                Assert.Equal(new[] { "無効な半径が設定されています。" }, PluginRun.Answering(DialogResult.OK, () => PluginRun.Press(form, "GR_GradationButton")));
            }
        }

        [Fact]
        public void BlurCapturesSmoothsAndSelectsTheCapturedVertices()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, 0, 2, 4);
                // Smoothing stays disabled until vertices have been captured.
                Assert.False(PluginRun.Get<Button>(form, "SM_SmoothButton").Enabled);
                // Vertex 0 is given 頭 as a second bone, so the smoothing mixes in a fifth bone and
                // has to drop one.
                SetWeights(run, 0, (1, 0.5f), (11, 0.5f));
                // The capture takes the three selected vertices, 0, 2 and 4.
                PluginRun.Press(form, "SM_MargeVertexButton");
                Assert.Equal("3", PluginRun.Get<TextBox>(form, "SM_VertexCountTextBox").Text);
                run.SelectVertices(9);
                // The range button selects the captured vertices again in place of vertex 9.
                PluginRun.Press(form, "SM_SelectRangeButton");
                Assert.Equal(new[] { 0, 2, 4 }, run.Host.View.PMDView.GetSelectedVertexIndices().OrderBy(i => i));

                // Strength 0.5 over the three: vertex 4 goes to 左ひじ 0.317, 左腕 0.25, 左手首 0.2,
                // 上半身 0.15 and 頭 0.083; the four largest are kept and sum to 1.
                PluginRun.Press(form, "SM_SmoothButton");
                // Dropping 頭's 0.083 leaves a total of 0.917, and each kept weight is divided by
                // it; for example, 0.317 / 0.917 ≈ 0.345 and 0.25 / 0.917 ≈ 0.273.
                Assert.Equal("4=0.345 2=0.273 6=0.218 1=0.164", run.Weights(4));
                var v = run.Host.Pmx.Model.Vertex[0];
                Assert.Equal(1f, v.Weight1 + v.Weight2 + v.Weight3 + v.Weight4, 4);
            }
        }

        [Fact]
        public void BoneNamesRefreshAndRowMenusCopyPasteAndInput()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, 0, 1);
                // Renaming bone 11 in the model shows in the combo only after the update button
                // rebuilds its items.
                run.Host.Pmx.Model.Bone[11].Name = "あたま";
                PluginRun.Press(form, "UpdateBoneComboBoxButton");
                Bone(form, "GR_TargetBoneComboBox", 11);
                Assert.Equal("11 : あたま", PluginRun.Get<ComboBox>(form, "GR_TargetBoneComboBox").Text);

                // The vertex center of the selected vertices 0 and 1 is (0, 10, 0), which is
                // written into the start row.
                PluginRun.ContextMenu(form, "GR_StartPositionLabel", "VertexCenterMenuItem");
                Assert.Equal(new[] { "0", "10", "0" }, PluginRun.RowText(form, "GR_StartPosition"));
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 2, 3 });
                // The bone center of 左腕 and 右腕 (2 and 3) is (0, 14, 0).
                PluginRun.ContextMenu(form, "GR_EndPositionLabel", "BoneCenterMenuItem");
                Assert.Equal(new[] { "0", "14", "0" }, PluginRun.RowText(form, "GR_EndPosition"));
                // Copy writes the row as "x,y,z", and pasting it into the start row sets its Y to
                // 14.
                PluginRun.ContextMenu(form, "GR_EndPositionLabel", "CopyToClipBoardMenuItem");
                Assert.Equal("0,14,0", Clipboard.GetText());
                PluginRun.ContextMenu(form, "GR_StartPositionLabel", "PasteFromClipBoardMenuItem");
                Assert.Equal("14", PluginRun.Get<TextBox>(form, "GR_StartPositionYTextBox").Text);

                // With bones 2 and 3 selected, bone A takes 3 (右腕).
                PluginRun.ContextMenu(form, "MB_BoneALabel", "InputSelectBoneMenuItem");
                Assert.Equal("3 : 右腕", PluginRun.Get<ComboBox>(form, "MB_BoneAComboBox").Text);
                // A bone copied from one row's combo is pasted into another's, carrying 頭 (11)
                // across.
                PluginRun.ContextMenu(form, "GR_TargetBoneLabel", "CopyBoneToClipBoardMenuItem");
                PluginRun.ContextMenu(form, "RP_TargetBoneLabel", "PasteBoneFromClipBoardMenuItem");
                Assert.Equal("11 : あたま", PluginRun.Get<ComboBox>(form, "RP_TargetBoneComboBox").Text);
            }
        }
    }
}
