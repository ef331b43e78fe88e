/*
 * Tests the selection helper window by setting a selection in the host's view, pressing one of the
 * window's buttons or list menu items, and comparing what the view then selects with index sets
 * worked out from the sample model. Open reaches the window through its Tools menu item and the
 * main window's field. Click pairs a Setter for the kind of object selected with a Getter for the
 * kind the button yields, so one helper covers buttons that go from bones to vertices, from bodies
 * to joints and so on. Each test builds its own PluginRun, so the model and the selection start
 * fresh.
 */
using System.Linq;
using System.Windows.Forms;
using PEPlugin.View;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// The selection helper (ツール › 選択補助) on the sample model. Bones: 0 センター, 1 上半身,
    /// 2 左腕, 3 右腕, 4 左ひじ, 5 右ひじ, 6 左手首, 7 右手首, 8 左足, 9 左ひざ, 10 左足IK,
    /// 11 頭, 12 頭先, 13 左腕捩; bodies: 0 上半身, 1 左腕, 2 右腕, 3 頭; joints: 0 左肩, 1 右肩, 2 首.
    /// </summary>
    public class SelectHelperTests
    {
        /// <summary>
        /// The window is read from the main window's field after the click, so the test works on
        /// the window that the click opened or left open.
        /// </summary>
        private static Form Open(PluginRun run)
        {
            run.Click("SelectPluginMenuItem");
            return run.Get<Form>("selectPluginForm");
        }

        /// <summary>
        /// The two delegate types let Click set one kind of selection and read another; for
        /// example, SelectVertexFromBoneButton is driven with Bones and checked with VertexResult.
        /// </summary>
        private delegate int[] Getter(PMDView view);
        private delegate void Setter(PMDView view, int[] indices);

        /// <summary>
        /// Selects the given objects of one kind, clicks the button and returns what the view then
        /// selects of the kind the button works on.
        /// </summary>
        private static int[] Click(PluginRun run, Form form, string button, Setter select, int[] selected, Getter result)
        {
            var view = run.Host.View.PMDView;
            select(view, selected);
            PluginRun.Press(form, button);
            // The result is sorted because the assertions list indices in ascending order and the
            // view's own order is not relied on.
            return result(view).OrderBy(index => index).ToArray();
        }

        /// <summary>
        /// There is one setter and one getter for each kind of object, and they are passed to Click
        /// as arguments.
        /// </summary>
        private static readonly Setter Vertices = (view, indices) => view.SetSelectedVertexIndices(indices);
        private static readonly Setter Bones = (view, indices) => view.SetSelectedBoneIndices(indices);
        private static readonly Setter Bodies = (view, indices) => view.SetSelectedBodyIndices(indices);
        private static readonly Setter Joints = (view, indices) => view.SetSelectedJointIndices(indices);
        private static readonly Getter VertexResult = view => view.GetSelectedVertexIndices();
        private static readonly Getter BoneResult = view => view.GetSelectedBoneIndices();
        private static readonly Getter BodyResult = view => view.GetSelectedBodyIndices();
        private static readonly Getter JointResult = view => view.GetSelectedJointIndices();

        [Fact]
        public void VertexTabSelectsByRangeTypeBoneOverlapAndMirror()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                // Reversing {0, 2, 4} over the ten vertices 0 to 9 leaves the other seven.
                Assert.Equal(new[] { 1, 3, 5, 6, 7, 8, 9 }, Click(run, form, "ReverseSelectedVertexButton", Vertices, new[] { 0, 2, 4 }, VertexResult));
                Assert.Equal(new[] { 6 }, Click(run, form, "SelectSDEFVertexButton", Vertices, new int[0], VertexResult));
                // The enabled check comes before the click, so a disabled button fails here rather
                // than showing up as a wrong selection.
                Assert.True(PluginRun.Get<Button>(form, "SelectQDEFVertexButton").Enabled);
                Assert.Equal(new[] { 7 }, Click(run, form, "SelectQDEFVertexButton", Vertices, new int[0], VertexResult));
                Assert.Equal(new[] { 4, 5 }, Click(run, form, "SelectBDEF4VertexButton", Vertices, new int[0], VertexResult));
                // Selecting bone 2 (左腕) finds vertices 2 and 4, whose slots hold that bone.
                Assert.Equal(new[] { 2, 4 }, Click(run, form, "SelectVertexFromBoneButton", Bones, new[] { 2 }, VertexResult));
                // Of the selection {0, 8, 9}, only 8 and 9 remain, because vertex 0 overlaps
                // neither of the others.
                Assert.Equal(new[] { 8, 9 }, Click(run, form, "FilterByOverlapVertexButton", Vertices, new[] { 0, 8, 9 }, VertexResult));
                // After vertex 9 is moved by 0.0005 on X, the same pair is still expected, so the
                // overlap check allows that small a distance.
                run.Host.Pmx.Model.Vertex[9].Position.X = 0.0005f;
                Assert.Equal(new[] { 8, 9 }, Click(run, form, "FilterByOverlapVertexButton", Vertices, new[] { 0, 8, 9 }, VertexResult));
                // Mirroring {2, 4, 8} replaces the selection: 2 and 4 give way to 3 and 5, and
                // both 8 and 9 are expected.
                Assert.Equal(new[] { 3, 5, 8, 9 }, Click(run, form, "MirrorSelectedVertexButton", Vertices, new[] { 2, 4, 8 }, VertexResult));
            }
        }

        [Fact]
        public void FaceTabReversesOverEveryMaterialsFaces()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                // Faces are selected straight in the view because Click has no face setter; the
                // expected list is every face of the twelve except 3, 4 and 5.
                run.Host.View.PMDView.SetSelectedFaceIndices(new[] { 3, 4, 5 });
                PluginRun.Press(form, "ReverseSelectedFaceButton");
                Assert.Equal(new[] { 0, 1, 2, 6, 7, 8, 9, 10, 11 }, run.Host.View.PMDView.GetSelectedFaceIndices());
            }
        }

        [Fact]
        public void BoneTabFollowsVerticesBodiesFamilyAppendIkAndMirrorNames()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                // Enumerable.Range(2, 12) is 2 to 13, which is every bone of the fourteen except
                // the selected 0 and 1.
                Assert.Equal(Enumerable.Range(2, 12), Click(run, form, "ReverseSelectedBoneButton", Bones, new[] { 0, 1 }, BoneResult));
                // Vertex 4 carries 左ひじ, 左手首, 左腕 and 上半身, which are bones 4, 6, 2 and 1.
                Assert.Equal(new[] { 1, 2, 4, 6 }, Click(run, form, "SelectBoneByVertexButton", Vertices, new[] { 4 }, BoneResult));
                Assert.Equal(new[] { 2, 11 }, Click(run, form, "SelectBoneByBodyButton", Bodies, new[] { 1, 3 }, BoneResult));
                // The children of 左腕 (2) are expected to include 左ひじ, 左手首 and 左腕捩, as well as 2
                // itself.
                Assert.Equal(new[] { 2, 4, 6, 13 }, Click(run, form, "SelectChildBoneButton", Bones, new[] { 2 }, BoneResult));
                // Of 13 and 4, only 13 has an append parent, bone 2; bone 4 adds nothing, and the
                // selection itself is not kept.
                Assert.Equal(new[] { 2 }, Click(run, form, "SelectAppendParentBoneButton", Bones, new[] { 13, 4 }, BoneResult));
                Assert.Equal(new[] { 13 }, Click(run, form, "SelectAppendChildBoneButton", Bones, new[] { 2 }, BoneResult));
                // The IK bone 10 (左足IK) selects its links 8 and 9 but not itself.
                Assert.Equal(new[] { 8, 9 }, Click(run, form, "SelectIKLinkBoneButton", Bones, new[] { 10 }, BoneResult));
                // 頭 (11) has no left or right counterpart, so it drops out, while 2 and 4 map to 3
                // and 5.
                Assert.Equal(new[] { 3, 5 }, Click(run, form, "SelectMirroredBoneUsingJpButton", Bones, new[] { 2, 4, 11 }, BoneResult));
                Assert.Equal(new[] { 2, 7 }, Click(run, form, "SelectMirroredBoneUsingEngButton", Bones, new[] { 3, 6, 11 }, BoneResult));
            }
        }

        [Fact]
        public void BodyAndJointTabsFollowBonesJointsCollisionsAndMirrorNames()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                Assert.Equal(new[] { 1, 2, 3 }, Click(run, form, "ReverseSelectedBodyButton", Bodies, new[] { 0 }, BodyResult));
                // Bones 2 and 11 bring in bodies 1 and 3 (左腕 and 頭).
                Assert.Equal(new[] { 1, 3 }, Click(run, form, "SelectBodyByBoneButton", Bones, new[] { 2, 11 }, BodyResult));
                // Joint 2 (首) leads to bodies 0 and 3, the two it links.
                Assert.Equal(new[] { 0, 3 }, Click(run, form, "SelectBodyByJointButton", Joints, new[] { 2 }, BodyResult));
                // Body 1 (group 1) passes group 0, so it collides with bodies 2 and 3 only.
                Assert.Equal(new[] { 2, 3 }, Click(run, form, "SelectBodyByBodyButton", Bodies, new[] { 1 }, BodyResult));
                Assert.Equal(new[] { 2 }, Click(run, form, "SelectMirroredBodyUsingJpButton", Bodies, new[] { 1 }, BodyResult));
                // Of bodies 2 and 3, only 右腕 (2) has a mirror, body 1.
                Assert.Equal(new[] { 1 }, Click(run, form, "SelectMirroredBodyUsingEngButton", Bodies, new[] { 2, 3 }, BodyResult));

                Assert.Equal(new[] { 1, 2 }, Click(run, form, "ReverseSelectedJointButton", Joints, new[] { 0 }, JointResult));
                // Body 2 (右腕) is joined only by joint 1 (右肩).
                Assert.Equal(new[] { 1 }, Click(run, form, "SelectJointByBodyButton", Bodies, new[] { 2 }, JointResult));
                Assert.Equal(new[] { 1 }, Click(run, form, "SelectMirroredJointUsingJpButton", Joints, new[] { 0 }, JointResult));
                Assert.Equal(new[] { 0 }, Click(run, form, "SelectMirroredJointUsingEngButton", Joints, new[] { 1, 2 }, JointResult));
            }
        }

        [Fact]
        public void ListRegistersRestoresInEachModeCopiesPastesAndDeletes()
        {
            using (var run = new PluginRun())
            {
                var form = Open(run);
                var view = run.Host.View.PMDView;
                // The rows are compared through GetItemText, so the asserted strings are the rows
                // as the list shows them.
                var list = PluginRun.Get<ListBox>(form, "SelectionListBox");
                void Menu(string item) => PluginRun.Get<ToolStripMenuItem>(form, item).PerformClick();
                void Highlight(params int[] rows)
                {
                    list.ClearSelected();
                    foreach (var row in rows)
                    {
                        list.SetSelected(row, true);
                    }
                }

                // Saving everything with vertices {1, 2} and bone {4} adds the rows "Vertex : 2"
                // and "Bone : 1", each showing its count of indices; the vertex-only save then
                // adds a third row for {2, 3}.
                view.SetSelectedVertexIndices(new[] { 1, 2 });
                view.SetSelectedBoneIndices(new[] { 4 });
                Menu("SaveSelectionAllMenuItem");
                view.SetSelectedVertexIndices(new[] { 2, 3 });
                Menu("SaveSelectionVertexMenuItem");
                Assert.Equal(new[] { "Vertex : 2", "Bone : 1", "Vertex : 2" }, list.Items.Cast<object>().Select(item => list.GetItemText(item)));

                // The view is set to something else first, so restoring rows 0 and 1 is seen to
                // replace both the vertices and the bones.
                view.SetSelectedVertexIndices(new[] { 9 });
                view.SetSelectedBoneIndices(new int[0]);
                Highlight(0, 1);
                PluginRun.Press(form, "SelectFromListBoxButton");
                Assert.Equal(new[] { 1, 2 }, view.GetSelectedVertexIndices());
                Assert.Equal(new[] { 4 }, view.GetSelectedBoneIndices());
                // Row 2 holds vertices {2, 3}: union with {1, 2} gives {1, 2, 3} and difference
                // then gives {1}; intersection with row 0 ({1, 2}) keeps {1}, and a plain
                // selection sets {1, 2} again.
                Highlight(2);
                Menu("UnionMenuItem");
                Assert.Equal(new[] { 1, 2, 3 }, view.GetSelectedVertexIndices());
                Menu("DifferenceMenuItem");
                Assert.Equal(new[] { 1 }, view.GetSelectedVertexIndices());
                Highlight(0);
                Menu("IntersectionMenuItem");
                Assert.Equal(new[] { 1 }, view.GetSelectedVertexIndices());
                Menu("SelectionMenuItem");
                Assert.Equal(new[] { 1, 2 }, view.GetSelectedVertexIndices());

                Highlight(0, 1);
                // Copying rows 0 and 1 writes one line per row: the kind, then its indices,
                // separated by commas.
                Menu("CopyToClipBoardMenuItem");
                Assert.Equal("Vertex,1,2\r\nBone,4", Clipboard.GetText());
                // Of the pasted lines, the joint line keeps indices 2 and 1 and skips x, the
                // camera and face lines add no row, and the body line shows as "Physics : 1"; the
                // new rows follow the three already in the list.
                Clipboard.SetText("Joint,2,x,1\r\nCamera,1,2\r\nFace,y\r\nBody,3");
                Menu("PasteFromClipBoardMenuItem");
                Assert.Equal(new[] { "Joint : 2", "Physics : 1" }, list.Items.Cast<object>().Skip(3).Select(item => list.GetItemText(item)));

                // Rows 1 and 3 are the bone row and the joint row, so three rows remain.
                Highlight(1, 3);
                Menu("DeleteMenuItem");
                Assert.Equal(new[] { "Vertex : 2", "Vertex : 2", "Physics : 1" }, list.Items.Cast<object>().Select(item => list.GetItemText(item)));
                // With no row highlighted, the select button leaves the view's vertices at {1, 2},
                // the selection set earlier.
                Highlight(1, 2);
                Menu("UnselectAllMenuItem");
                Assert.Empty(list.SelectedIndices);
                PluginRun.Press(form, "SelectFromListBoxButton");
                Assert.Equal(new[] { 1, 2 }, view.GetSelectedVertexIndices());
            }
        }
    }
}
