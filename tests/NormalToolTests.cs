/*
 * Drives the normal editing window through PluginRun. Open selects vertices in the host view and
 * opens the form, rows of text boxes set the target normal, rate and bone, and each press changes
 * the selected vertices' normals in the model. Normal reads each result back as three-decimal
 * text. The tests cover moving and rotating towards a target, the parallel and opposite cases,
 * mirroring across X, and the row copy menu.
 */
using System.Linq;
using System.Windows.Forms;
using PEPlugin.SDX;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// The normal tool (ツール › 法線編集補助) on the sample model, whose normals face (0, 0, -1)
    /// but for vertices 2 (3, 14, 0) and 3 (-3, 14, 0), which lean outwards.
    /// </summary>
    public class NormalToolTests
    {
        private static Form Open(PluginRun run, params int[] vertices)
        {
            run.SelectVertices(vertices);
            run.Click("NormalPluginMenuItem");
            return run.Get<Form>("normalPluginForm");
        }

        private static string Normal(PluginRun run, int vertex)
        {
            return PluginRun.Text(run.Host.Pmx.Model.Vertex[vertex].Normal);
        }

        [Fact]
        public void RunTurnsOrMovesNormalsByTheRateOrTheBonesWeight()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, 0, 8);
                PluginRun.Get<CheckBox>(form, "NoConditionCheckBox").Checked = true;
                PluginRun.Row(form, "Normal", "1", "0", "0");
                PluginRun.Row(form, "Rate", "0.5");
                // In the default mode with the condition box ticked, vertex 0's (0, 0, −1) plus
                // 0.5 × (1, 0, 0) is (0.5, 0, −1), which normalises to (0.447, 0, −0.894).
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("0.447,0,-0.894", Normal(run, 0));

                PluginRun.Get<RadioButton>(form, "RotateRadioButton").Checked = true;
                PluginRun.Get<CheckBox>(form, "NoConditionCheckBox").Checked = false;
                // With the condition on, bone 11 and rate 1 turn vertex 8 fully to (1, 0, 0),
                // while vertex 0 is left as it was.
                PluginRun.Row(form, "BoneIndex", "11");
                PluginRun.Row(form, "Rate", "1");
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("1,0,0", Normal(run, 8));
                Assert.Equal("0.447,0,-0.894", Normal(run, 0));

                PluginRun.Row(form, "BoneIndex", "1");
                PluginRun.Row(form, "Rate", "0.5");
                // Vertex 0 is reset first. With bone 1 and rate 0.5 it turns halfway, 45°, from
                // (0, 0, −1) towards (1, 0, 0), giving (0.707, 0, −0.707).
                run.Host.Pmx.Model.Vertex[0].Normal = new V3(0, 0, -1);
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("0.707,0,-0.707", Normal(run, 0));
            }
        }

        [Fact]
        public void RunLeavesNormalsParallelOrOppositeToTheTargetAlone()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run, 0, 1);
                PluginRun.Get<RadioButton>(form, "RotateRadioButton").Checked = true;
                PluginRun.Get<CheckBox>(form, "NoConditionCheckBox").Checked = true;
                run.Host.Pmx.Model.Vertex[1].Normal = new V3(0, 0, 1);
                // The target (0, 0, −2) is compared by direction. Vertex 0 already points that way
                // and vertex 1 points exactly the other way, so neither changes, even at rate 1.
                PluginRun.Row(form, "Normal", "0", "0", "-2");
                PluginRun.Row(form, "Rate", "0.5");
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("0,0,-1", Normal(run, 0));
                Assert.Equal("0,0,1", Normal(run, 1));

                PluginRun.Row(form, "Rate", "1");
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("0,0,1", Normal(run, 1));

                // The same holds for a tilted direction: vertex 0 matches the target and vertex 1
                // is its exact opposite.
                run.Host.Pmx.Model.Vertex[0].Normal = new V3(-0.7071068f, 0, 0.7071068f);
                run.Host.Pmx.Model.Vertex[1].Normal = new V3(0.7071068f, 0, -0.7071068f);
                PluginRun.Row(form, "Normal", "-0.7071068", "0", "0.7071068");
                PluginRun.Row(form, "Rate", "0.5");
                PluginRun.Press(form, "ChangeByWeightButton");
                Assert.Equal("-0.707,0,0.707", Normal(run, 0));
                Assert.Equal("0.707,0,-0.707", Normal(run, 1));
            }
        }

        [Fact]
        public void MirrorCopiesNormalsAcrossXWithinTheDistance()
        {
            using (var run = new PluginRun())
            {
                run.Host.Pmx.Model.Vertex[2].Normal = new V3(0.6f, 0.8f, 0);
                var form = Open(run, 2, 3, 0);
                // Vertex 2 at x = 3 copies to vertex 3 at x = −3 with X negated. Vertex 1 is
                // outside the selection and keeps its normal.
                PluginRun.Press(form, "LeftToRightButton");
                Assert.Equal("-0.6,0.8,0", Normal(run, 3));
                Assert.Equal("0,0,-1", Normal(run, 1));

                run.Host.Pmx.Model.Vertex[3].Normal = new V3(0, 1, 0);
                // The reverse button copies vertex 3's (0, 1, 0) back onto vertex 2.
                PluginRun.Press(form, "RightToLeftButton");
                Assert.Equal("0,1,0", Normal(run, 2));

                run.Host.Pmx.Model.Vertex[3].Normal = new V3(0, 0, 1);
                // With vertex 2 no longer selected, it keeps (0, 1, 0) although vertex 3 now faces
                // (0, 0, 1), and vertex 4 keeps its normal as well.
                run.SelectVertices(3, 5);
                PluginRun.Press(form, "RightToLeftButton");
                Assert.Equal("0,1,0", Normal(run, 2));
                Assert.Equal("0,0,-1", Normal(run, 4));
            }
        }

        [Fact]
        public void RowMenuCopiesAndPastesARow()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                PluginRun.Row(form, "Normal", "1", "2.5", "-3");
                // The copied text joins the three cells with commas. Pasting splits it back into
                // the cells after they were zeroed.
                PluginRun.ContextMenu(form, "NormalLabel", "CopyToClipBoardMenuItem");
                Assert.Equal("1,2.5,-3", Clipboard.GetText());
                PluginRun.Row(form, "Normal", "0", "0", "0");
                PluginRun.ContextMenu(form, "NormalLabel", "PasteFromClipBoardMenuItem");
                Assert.Equal(new[] { "1", "2.5", "-3" }, PluginRun.RowText(form, "Normal"));
            }
        }
    }
}
