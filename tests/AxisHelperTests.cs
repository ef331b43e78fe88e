/*
 * Drives the axis helper window through PluginRun and checks the sample model's bones after each
 * button press. Open clicks the menu item, picks the target radio button and sets the host's bone
 * selection. Tests then change the target or the selection between presses, since the form acts on
 * whichever is current when a button is pressed. Bone and LocalX read the model back, and every
 * vector is compared as text from PluginRun.Text, rounded to three decimals as the expected
 * strings show.
 */
using System.Linq;
using System.Windows.Forms;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// The axis helper (ツール › 軸設定補助) on the sample model: bones 2 左腕 / 3 右腕 have local
    /// axes and tail bones 4 / 5, bones 4 左ひじ / 5 右ひじ fixed axes, 6 左手首 / 7 右手首 offsets.
    /// </summary>
    public class AxisHelperTests
    {
        /// <summary>
        /// Returns the form still open so one test can keep pressing its buttons; the bone
        /// selection set here can be replaced later through PMDView.
        /// </summary>
        private static Form Open(PluginRun run, string target, params int[] bones)
        {
            run.Click("AxisPluginMenuItem");
            var form = run.Get<Form>("axisPluginForm");
            PluginRun.Get<RadioButton>(form, target).Checked = true;
            run.Host.View.PMDView.SetSelectedBoneIndices(bones);
            return form;
        }

        private static IPXBone Bone(PluginRun run, int index)
        {
            return run.Host.Pmx.Model.Bone[index];
        }

        /// <summary>
        /// Joins the X and Z axes with a space and leaves Y out, so a result such as "0.894,0.447,0
        /// 0,0,1" holds both axes the tests set.
        /// </summary>
        private static string LocalX(PluginRun run, int index)
        {
            Bone(run, index).GetLocalAxis(out var x, out var y, out var z);
            return PluginRun.Text(x) + " " + PluginRun.Text(z);
        }

        [Fact]
        public void EnableAndDisableSetTheFlagsOnlyForAxisTargets()
        {
            using (var run = new PluginRun())
            {
                // Bones 2 and 4 are both selected: enabling is checked on bone 4 and disabling on
                // both, so the flag changes for every selected bone.
                var form = Open(run, "LocalAxisRadioButton", 2, 4);
                PluginRun.Press(form, "EnableAxisButton");
                Assert.True(Bone(run, 4).IsLocalFrame);
                PluginRun.Press(form, "InvalidAxisButton");
                Assert.False(Bone(run, 2).IsLocalFrame || Bone(run, 4).IsLocalFrame);
                // Switching to the fixed-axis target with only bone 2 selected shows the buttons
                // use the target and selection current at the press.
                PluginRun.Get<RadioButton>(form, "FixAxisRadioButton").Checked = true;
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 2 });
                PluginRun.Press(form, "EnableAxisButton");
                Assert.True(Bone(run, 2).IsFixAxis);
                // The offset target has no flag to set, so both buttons are expected to turn off
                // as soon as it is chosen.
                PluginRun.Get<RadioButton>(form, "ToOffsetRadioButton").Checked = true;
                Assert.False(PluginRun.Get<Button>(form, "EnableAxisButton").Enabled);
                Assert.False(PluginRun.Get<Button>(form, "InvalidAxisButton").Enabled);
            }
        }

        [Fact]
        public void NormalizeMakesUnitVectorsAndOrthonormalLocalAxes()
        {
            using (var run = new PluginRun())
            {
                // (0, 3, 4) has length 5, so normalizing gives (0, 0.6, 0.8); bone 5's zero vector
                // cannot be scaled to unit length and is expected to come out as (0, 0, 1).
                Bone(run, 4).FixAxis = new V3(0, 3, 4);
                Bone(run, 5).FixAxis = new V3();
                var form = Open(run, "FixAxisRadioButton", 4, 5);
                PluginRun.Press(form, "NormalizeButton");
                Assert.Equal("0,0.6,0.8", PluginRun.Text(Bone(run, 4).FixAxis));
                Assert.Equal("0,0,1", PluginRun.Text(Bone(run, 5).FixAxis));

                // X = (1, 0.5, 0) has length √1.25 ≈ 1.118, giving 0.894 and 0.447; Z is already
                // unit and at right angles to X, so it stays (0, 0, 1).
                Bone(run, 2).SetLocalAxis(new V3(1, 0.5f, 0), new V3(0, 0, 1));
                PluginRun.Get<RadioButton>(form, "LocalAxisRadioButton").Checked = true;
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 2 });
                PluginRun.Press(form, "NormalizeButton");
                Assert.Equal("0.894,0.447,0 0,0,1", LocalX(run, 2));
            }
        }

        [Fact]
        public void RotateTurnsTheTargetAboutTheChosenAxis()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, "ToOffsetRadioButton", 6);
                var axis = PluginRun.Get<ComboBox>(form, "AxisTypeComboBox");
                var angle = PluginRun.Get<TextBox>(form, "AngleTextBox");
                axis.SelectedIndex = 0;
                // Rotation about the given Y axis uses whatever the angle box already holds, and
                // this first press is expected to leave the offset at (1, 0, 0).
                PluginRun.Row(form, "SpecifiedAxis", "0", "1", "0");
                PluginRun.Press(form, "RotateButton");
                Assert.Equal("1,0,0", PluginRun.Text(Bone(run, 6).ToOffset));
                // At 90° about Y, x' = x cos θ + z sin θ and z' = −x sin θ + z cos θ take (1, 0,
                // 0) to (0, 0, −1). The box keeps 90 for every later press in this test.
                angle.Text = "90";
                PluginRun.Press(form, "RotateButton");
                Assert.Equal("0,0,-1", PluginRun.Text(Bone(run, 6).ToOffset));

                // Bone 4's fixed axis (1, 0, 0) about its local Z; bone 2's local axes about its
                // tail direction, towards bone 4 along X.
                Bone(run, 4).IsLocalFrame = true;
                PluginRun.Get<RadioButton>(form, "FixAxisRadioButton").Checked = true;
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 4 });
                // Index 3 of the axis list, with the angle still at 90, is expected to turn (1, 0,
                // 0) into (0, 1, 0).
                axis.SelectedIndex = 3;
                PluginRun.Press(form, "RotateButton");
                Assert.Equal("0,1,0", PluginRun.Text(Bone(run, 4).FixAxis));
                PluginRun.Get<RadioButton>(form, "LocalAxisRadioButton").Checked = true;
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 2 });
                // With index 5 the expected X stays (1, 0, 0), lying on the rotation axis, while Z
                // makes a quarter turn to (0, −1, 0).
                axis.SelectedIndex = 5;
                PluginRun.Press(form, "RotateButton");
                Assert.Equal("1,0,0 0,-1,0", LocalX(run, 2));
            }
        }

        [Fact]
        public void ScaleGetSendAndMirrorCopyWorkOnTheSelectedBones()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, "FixAxisRadioButton", 4);
                // Scaling multiplies component by component, so the fixed axis (1, 0, 0) becomes
                // (1×2, 0×3, 0×4) = (2, 0, 0).
                PluginRun.Row(form, "Scale", "2", "3", "4");
                PluginRun.Press(form, "ScaleButton");
                Assert.Equal("2,0,0", PluginRun.Text(Bone(run, 4).FixAxis));

                // Bone 0 joins the selection. Reading fills the row from bone 4's axis, and
                // sending writes only to bone 4 while bone 0 stays without a fixed axis.
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 0, 4 });
                PluginRun.Press(form, "GetAxisButton");
                Assert.Equal(new[] { "2", "0", "0" }, PluginRun.RowText(form, "SetAxisX"));
                PluginRun.Row(form, "SetAxisX", "1", "2", "3");
                PluginRun.Press(form, "SendLocalAxisButton");
                Assert.Equal("1,2,3", PluginRun.Text(Bone(run, 4).FixAxis));
                Assert.False(Bone(run, 0).IsFixAxis);

                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 5 });
                // Bone 5 takes its axis from bone 4 across the X mirror, so (1, 2, 3) arrives with
                // X negated as (−1, 2, 3).
                PluginRun.Press(form, "CopyFromMirroredUsingJpButton");
                Assert.Equal("-1,2,3", PluginRun.Text(Bone(run, 5).FixAxis));

                PluginRun.Get<RadioButton>(form, "ToOffsetRadioButton").Checked = true;
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 3, 7 });
                Bone(run, 6).ToOffset = new V3(1, 2, 0);
                // Bone 7 gets bone 6's offset (1, 2, 0) mirrored to (−1, 2, 0); bone 3 is expected
                // to end with 右ひじ as its tail bone.
                PluginRun.Press(form, "CopyFromMirroredUsingEngButton");
                Assert.Equal("-1,2,0", PluginRun.Text(Bone(run, 7).ToOffset));
                Assert.Equal("右ひじ", Bone(run, 3).ToBone.Name);
            }
        }

        [Fact]
        public void RowMenuCopiesARowAndPastesItIntoAnother()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, "LocalAxisRadioButton");
                PluginRun.Row(form, "Scale", "1.5", "2", "-3");
                // The row is copied as its three cells joined by commas, then pasted back split
                // into the three cells of another row.
                PluginRun.ContextMenu(form, "ScaleLabel", "CopyToClipBoardMenuItem");
                Assert.Equal("1.5,2,-3", Clipboard.GetText());
                PluginRun.ContextMenu(form, "SetAxisXLabel", "PasteFromClipBoardMenuItem");
                Assert.Equal(new[] { "1.5", "2", "-3" }, PluginRun.RowText(form, "SetAxisX"));
            }
        }
    }
}
