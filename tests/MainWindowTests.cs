/*
 * Exercises the main BDEF layer window end to end. It picks vertices in the host view, confirms
 * them as the project's range, adds and edits layers through the controller and the menus, and
 * checks what reaches the model's weights, the view selection or a project file. Controller
 * fetches the window's ProjectController, whose CurrentProject holds the range and settings and
 * whose LayerList pairs each layer value with its list-view row. SelectLayers and Project build
 * state through the same clicks a user would make, and PluginRun.Answering answers the dialogs a
 * click raises and returns the message texts shown.
 */
using System.Linq;
using System.Windows.Forms;
using BDEFLayerPlugin2.PluginForms.BDEFLayer;
using BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    public class MainWindowTests
    {
        private static ProjectController Controller(PluginRun run)
        {
            return run.Get<ProjectController>("projectController");
        }

        private static void SelectLayers(PluginRun run, params int[] indices)
        {
            // Clears the list's selection first so that indices from an earlier call never stay
            // selected alongside the new ones.
            var list = run.Get<ListView>("LayerListView");
            list.SelectedIndices.Clear();
            foreach (var index in indices)
            {
                list.SelectedIndices.Add(index);
            }
        }

        /// <summary>
        /// Confirms a range of the given vertices and adds layers with the given weights.
        /// </summary>
        private static void Project(PluginRun run, int[] vertices, params float[][] layers)
        {
            run.SelectVertices(vertices);
            run.Click("ConfirmRangeButton");
            foreach (var weights in layers)
            {
                // Each layer is added at the end, so Last() is the new one. Its Weights array is
                // replaced whole, and every caller here passes one value per range vertex in
                // ascending vertex order.
                run.Click("AddLayerAtLastMenuItem");
                Controller(run).LayerList.Last().Value.Weights = weights;
            }
        }

        [Fact]
        public void ConfirmRangeTakesTheSelectionAndRedefinesItByNumber()
        {
            using (var run = new PluginRun())
            {
                var controller = Controller(run);
                // With nothing selected, confirming shows exactly one message and leaves the range
                // empty.
                Assert.Equal(new[] { "PMXモデルで頂点が選択されていません。" }, PluginRun.Answering(DialogResult.OK, () => run.Click("ConfirmRangeButton")));
                Assert.Equal(0, controller.CurrentProject.VertexCount);

                // The range is stored sorted, so selecting 4, 0, 2 gives vertices 0, 2, 4, holding
                // weights 0.1, 0.2, 0.3.
                Project(run, new[] { 4, 0, 2 }, new[] { 0.1f, 0.2f, 0.3f });
                Assert.Equal("3", run.Get<TextBox>("VertexNumberTextBox").Text);
                Assert.Equal(new[] { 0, 2, 4 }, controller.CurrentProject.Vertices.Select(info => info.Index));

                run.SelectVertices(2, 4, 5);
                // Re-confirming over an existing range asks first, and Cancel leaves the range as
                // it was.
                PluginRun.Answering(DialogResult.Cancel, () => run.Click("ConfirmRangeButton"));
                Assert.Equal(new[] { 0, 2, 4 }, controller.CurrentProject.Vertices.Select(info => info.Index));
                // After OK each weight follows its vertex number: 2 keeps 0.2, 4 keeps 0.3, and
                // the new vertex 5 starts at 0.
                PluginRun.Answering(DialogResult.OK, () => run.Click("ConfirmRangeButton"));
                Assert.Equal(new[] { 2, 4, 5 }, controller.CurrentProject.Vertices.Select(info => info.Index));
                Assert.Equal(new[] { 0.2f, 0.3f, 0f }, controller.LayerList[0].Value.Weights);
            }
        }

        [Fact]
        public void RedefiningByPositionTakesTheNearestVertexWithinTheDistance()
        {
            using (var run = new PluginRun())
            {
                // Vertices 8 and 9 share (0, 17, 0); 8 moves a little, so the range's old entries
                // lie 0.05 apart and both within the distance of vertex 8's new position.
                run.Host.Pmx.Model.Vertex[8].Position.X = 0.05f;
                Project(run, new[] { 8, 9 }, new[] { 0.7f, 0.3f });
                run.SelectVertices(8);
                // The third argument sets the redefine dialog to match by position within 0.1
                // before the dialog is answered OK.
                PluginRun.Answering(DialogResult.OK, () => run.Click("ConfirmRangeButton"), form =>
                {
                    PluginRun.Get<RadioButton>(form, "PositionMethodRadioButton").Checked = true;
                    PluginRun.Get<TextBox>(form, "DistanceTextBox").Text = "0.1";
                });
                var controller = Controller(run);
                // Vertex 8's position lies 0 from its old entry and 0.05 from vertex 9's. The
                // nearest, vertex 8 with 0.7, wins over vertex 9's 0.3.
                Assert.Equal(new[] { 8 }, controller.CurrentProject.Vertices.Select(info => info.Index));
                Assert.Equal(new[] { 0.7f }, controller.LayerList[0].Value.Weights);
            }
        }

        private static string Rows(PluginRun run)
        {
            // Layers are separated by | and each layer's weights by commas, so two layers on two
            // vertices read like "0.1,0.2|0.5,0.6".
            return string.Join("|", Controller(run).LayerList.Select(item => string.Join(",", item.Value.Weights)));
        }

        [Fact]
        public void LayerMenuAddsDuplicatesMovesAndDeletesLayers()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0, 2 }, new[] { 0.1f, 0.2f }, new[] { 0.5f, 0.6f });
                SelectLayers(run, 1);
                // Adding with layer 1 selected inserts an all-zero layer at index 1, ahead of the
                // selected one.
                run.Click("AddLayerMenuItem");
                Assert.Equal("0.1,0.2|0,0|0.5,0.6", Rows(run));
                SelectLayers(run, 2);
                // Cloning layer 2 places the copy right after it. NotSame checks that the copy is
                // a separate layer object, not the same one listed twice.
                run.Click("CloneLayerMenuItem");
                Assert.Equal("0.1,0.2|0,0|0.5,0.6|0.5,0.6", Rows(run));
                Assert.NotSame(Controller(run).LayerList[2].Value, Controller(run).LayerList[3].Value);
                SelectLayers(run, 0);
                // Moving layer 0 down swaps it with the zero layer. Up then restores the order
                // without reselecting, so the selection must follow the moved layer to index 1.
                run.Click("DownLayerMenuItem");
                Assert.Equal("0,0|0.1,0.2|0.5,0.6|0.5,0.6", Rows(run));
                run.Click("UpLayerMenuItem");
                Assert.Equal("0.1,0.2|0,0|0.5,0.6|0.5,0.6", Rows(run));
                SelectLayers(run, 1, 2);
                // Deleting asks first; with layers 1 and 2 selected, OK removes both at once.
                PluginRun.Answering(DialogResult.Cancel, () => run.Click("DeleteLayerMenuItem"));
                Assert.Equal("0.1,0.2|0,0|0.5,0.6|0.5,0.6", Rows(run));
                PluginRun.Answering(DialogResult.OK, () => run.Click("DeleteLayerMenuItem"));
                Assert.Equal("0.1,0.2|0.5,0.6", Rows(run));
            }
        }

        [Fact]
        public void LayerMenuTakesBonesBlendsCopiesZeroesAndShiftsBoneNumbers()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0, 2 });
                run.Host.View.PMDView.SetSelectedBoneIndices(new[] { 1, 2 });
                // One layer is made per selected bone from the model's current weights on the
                // range: bone 1 has 1 on vertex 0 and 0 on vertex 2, and bone 2 has 0 and 0.7.
                run.Click("AddLayerByBoneMenuItem");
                Assert.Equal("1,0|0,0.7", Rows(run));
                var layers = Controller(run).LayerList.Select(item => item.Value).ToArray();
                Assert.Equal(new[] { 1 }, layers[0].BoneIndices);
                Assert.Equal(new[] { 2 }, layers[1].BoneIndices);

                layers[1].Opacity = 0.5f;
                SelectLayers(run, 0, 1);
                // Layer 1 at opacity 0.5 over layer 0 gives 1×0.5 + 0×0.5 = 0.5 on vertex 0 and
                // 0×0.5 + 0.7×0.5 = 0.35 on vertex 2. The result matches base × (1 − opacity) +
                // top × opacity and is appended as a third layer.
                run.Click("AddBlendedLayerMenuItem");
                Assert.Equal("1,0|0,0.7|0.5,0.35", Rows(run));

                SelectLayers(run, 1);
                run.Click("CopyWeightMenuItem");
                SelectLayers(run, 2);
                // Pasting layer 1's copied weights into layer 2 asks first; only OK overwrites,
                // and the source layer stays as it was.
                PluginRun.Answering(DialogResult.Cancel, () => run.Click("PasteWeightMenuItem"));
                Assert.Equal("1,0|0,0.7|0.5,0.35", Rows(run));
                PluginRun.Answering(DialogResult.OK, () => run.Click("PasteWeightMenuItem"));
                Assert.Equal("1,0|0,0.7|0,0.7", Rows(run));
                SelectLayers(run, 0);
                // Zeroing also asks first, and it clears only the selected layer 0.
                PluginRun.Answering(DialogResult.OK, () => run.Click("InitializeWeightItem"));
                Assert.Equal("0,0|0,0.7|0,0.7", Rows(run));

                SelectLayers(run, 0, 1);
                // Shifting bone numbers by 2 moves each selected layer's index, 1 to 3 and 2 to 4.
                // The bone box then shows the first selected layer's value.
                PluginRun.Answering(DialogResult.OK, () => run.Click("AddBoneNumberMenuItem"),
                    form => PluginRun.Get<NumericUpDown>(form, "AmountUpDown").Value = 2);
                Assert.Equal(new[] { 3 }, layers[0].BoneIndices);
                Assert.Equal(new[] { 4 }, layers[1].BoneIndices);
                Assert.Equal("3", run.Get<TextBox>("BoneNumberTextBox").Text);
            }
        }

        [Fact]
        public void EditingAFieldChangesOnlyThatFieldOnEverySelectedLayer()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0 }, new[] { 0f }, new[] { 0f }, new[] { 0f });
                var items = Controller(run).LayerList;
                items[0].Value.Level = 2;
                items[1].Value.BoneIndices = new[] { 2 };
                SelectLayers(run, 0, 1);
                // When the selected layers differ, the editors show the first selected layer's
                // values, here layer 0's level 2.
                Assert.Equal("2", run.Get<NumericUpDown>("LevelUpDown").Text);

                // Opacity is entered as a percentage, so 40 is stored as 0.4.
                run.Get<NumericUpDown>("OpacityUpDown").Value = 40;
                var bones = run.Get<TextBox>("BoneNumberTextBox");
                // Typing passes through the partial "1,". The final text stays exactly as typed,
                // space included, and both layers take [1, 2].
                bones.Text = "1,";
                bones.Text = "1, 2";
                Assert.Equal("1, 2", bones.Text);
                run.Get<ComboBox>("BlendComboBox").SelectedIndex = (int)Blend.Mode.Add;
                run.Get<NumericUpDown>("SelectorUpDown").Value = 2;
                foreach (var item in items.Take(2))
                {
                    Assert.Equal(0.4f, item.Value.Opacity);
                    Assert.Equal(new[] { 1, 2 }, item.Value.BoneIndices);
                    Assert.Equal(Blend.Mode.Add, item.Value.BlendMode);
                    Assert.Equal(2, item.Value.Selector);
                    // Row columns 1 to 3 show the bone names, the blend mode and the opacity as a
                    // percentage.
                    Assert.Equal(new[] { "上半身,左腕", "加算", "40%" }, item.ViewItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(sub => sub.Text));
                }
                // Level was never edited, so each layer keeps its own level instead of taking the
                // shown 2.
                Assert.Equal(new[] { 2, 0 }, items.Take(2).Select(item => item.Value.Level));
                // Layer 2 was not selected and keeps its defaults: full opacity and no bones.
                Assert.Equal(1f, items[2].Value.Opacity);
                Assert.Empty(items[2].Value.BoneIndices);

                SelectLayers(run, 2);
                Assert.Equal("100", run.Get<NumericUpDown>("OpacityUpDown").Text);
                // An empty bone list shows as an empty box, and the name label shows the text used
                // for that case.
                Assert.Equal("", run.Get<TextBox>("BoneNumberTextBox").Text);
                Assert.Equal("同じ階層にある全てのボーン", run.Get<Label>("BoneNameLabel").Text);
            }
        }

        [Fact]
        public void ApplyBlendsTheLayersIntoTheModelWithinTheThresholdAndLimit()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0, 2 }, new[] { 1f, 0.25f }, new[] { 0f, 1f }, new[] { 0f, 0.5f }, new[] { 0.5f, 0.5f });
                var layers = Controller(run).LayerList.Select(item => item.Value).ToArray();
                layers[0].BoneIndices = new[] { 1 };
                layers[1].BoneIndices = new[] { 2 };
                layers[2].BoneIndices = new[] { 3 };
                layers[3].BoneIndices = new[] { 4 };
                layers[3].BlendMode = Blend.Mode.None;
                // Layer 3's blend mode is None, so bone 4 never appears. Vertex 0 gets only bone
                // 1's weight of 1. Vertex 2 gathers 0.25 on bone 1, 1 on bone 2 and 0.5 on bone 3,
                // and dividing by their sum of 1.75 gives 0.143, 0.571 and 0.286.
                run.Click("ApplyLayersButton");
                Assert.Equal("1=1", run.Weights(0));
                Assert.Equal("2=0.571 3=0.286 1=0.143", run.Weights(2));

                // The threshold is compared with the divided weights. Bone 1's 0.143 falls below
                // 0.2 although its raw 0.25 does not, and the rest renormalise to 1/1.5 and
                // 0.5/1.5.
                run.Get<TextBox>("ThresholdTextBox").Text = "0.2";
                run.Click("ApplyLayersMenuItem");
                Assert.Equal("2=0.667 3=0.333", run.Weights(2));
                // With the threshold still at 0.2, a limit of one bone keeps only the largest
                // weight, bone 2, at full weight.
                run.Get<NumericUpDown>("LimitTotalUpDown").Value = 1;
                run.Click("ApplyLayersButton");
                Assert.Equal("2=1", run.Weights(2));
            }
        }

        [Fact]
        public void DrawingPutsTheLayerOnBoneOneAndReadsItBackOnUpdate()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0, 2 }, new[] { 0.3f, 0.6f });
                var layer = Controller(run).LayerList[0].Value;
                SelectLayers(run, 0);
                // Editing puts the layer's weight on bone 1 and the remainder on bone 0, so 0.3
                // becomes 0=0.7 1=0.3 and 0.6 becomes 0=0.4 1=0.6. It also selects bone 1 and
                // turns on weight painting.
                run.Click("EditButton");
                Assert.Equal("0=0.7 1=0.3", run.Weights(0));
                Assert.Equal("0=0.4 1=0.6", run.Weights(2));
                Assert.Equal(new[] { 1 }, run.Host.View.PMDView.GetSelectedBoneIndices());
                Assert.True(run.Host.View.PMDViewHelper.WeightEdit.Drawing);
                Assert.True(run.Get<Button>("CancelEditButton").Enabled);

                // Setting Weight2 of vertex 0 acts as painting. Pressing Edit again ends drawing
                // and reads that value back into the layer.
                run.Host.Pmx.Model.Vertex[0].Weight2 = 0.9f;
                run.Click("EditButton");
                Assert.Equal(new[] { 0.9f, 0.6f }, layer.Weights);
                Assert.False(run.Host.View.PMDViewHelper.WeightEdit.Drawing);

                // The menu item starts drawing again. Cancel then drops the 0.1 written in the
                // meantime, leaves the layer at 0.9 and ends drawing.
                run.Click("StartOrEndDrawMenuItem");
                run.Host.Pmx.Model.Vertex[0].Weight2 = 0.1f;
                run.Click("CancelEditButton");
                Assert.Equal(new[] { 0.9f, 0.6f }, layer.Weights);
                Assert.False(Controller(run).IsDrawing);
            }
        }

        [Fact]
        public void DrawingOnAModelWithOneBoneFailsAndLeavesTheWindowUsable()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0 }, new[] { 0.3f });
                SelectLayers(run, 0);
                var bones = run.Host.Pmx.Model.Bone;
                // Every bone after the first is taken out, while drawing places the layer on bone
                // 1, as the previous test shows.
                var removed = bones.Skip(1).ToArray();
                foreach (var bone in removed)
                {
                    bones.Remove(bone);
                }
                Assert.Equal(new[] { "ボーンが足りません。" }, PluginRun.Answering(DialogResult.OK, () => run.Click("EditButton")));
                Assert.False(Controller(run).IsDrawing);

                // The bones go back in their original order. A second Edit then starts drawing,
                // showing the window still responds after the failure.
                foreach (var bone in removed)
                {
                    bones.Add(bone);
                }
                run.Click("EditButton");
                Assert.True(Controller(run).IsDrawing);
            }
        }

        [Fact]
        public void SelectButtonsSelectTheLayersVerticesBonesAndRange()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0, 2, 4 }, new[] { 0.5f, 0f, 1f }, new[] { 0f, 1f, 0f });
                var layers = Controller(run).LayerList.Select(item => item.Value).ToArray();
                layers[0].BoneIndices = new[] { 1, 2 };
                layers[1].Selector = 0;
                var view = run.Host.View.PMDView;
                SelectLayers(run, 0);
                // For layer 0, SelectAlphaButton picks the vertices with nonzero weight, 0 and 4
                // (0.5 and 1). The bone button picks its bones 1 and 2, and the range button picks
                // every range vertex.
                run.Click("SelectAlphaButton");
                Assert.Equal(new[] { 0, 4 }, view.GetSelectedVertexIndices());
                run.Click("SelectBoneButton");
                Assert.Equal(new[] { 1, 2 }, view.GetSelectedBoneIndices());
                run.Click("SelectRangeButton");
                Assert.Equal(new[] { 0, 2, 4 }, view.GetSelectedVertexIndices());

                // While layer 1 is drawn, its selector (layer 0) limits the range.
                SelectLayers(run, 1);
                run.Click("EditButton");
                // Both selections are cleared so that each following button's result comes only
                // from that button.
                view.SetSelectedBoneIndices(new int[0]);
                view.SetSelectedVertexIndices(new int[0]);
                run.Click("SelectRangeButton");
                Assert.Equal(new[] { 0, 4 }, view.GetSelectedVertexIndices());
                // While drawing, the bone button gives bone 1, the bone the drawn layer sits on.
                // SelectAlphaButton gives vertex 2, the only nonzero vertex of layer 1.
                run.Click("SelectBoneButton");
                Assert.Equal(new[] { 1 }, view.GetSelectedBoneIndices());
                run.Click("SelectAlphaButton");
                Assert.Equal(new[] { 2 }, view.GetSelectedVertexIndices());
            }
        }

        [Fact]
        public void ProjectFileRoundTripsEverySettingAndLayer()
        {
            using (var run = new PluginRun())
            {
                var fileDialog = run.Get<CustomFileDialog>("fileDialog");
                // Saves to a fresh temporary file, clears the plugin, loads the file back and
                // deletes it. Clearing between save and load means every value checked afterwards
                // came from the file.
                void SaveAndLoad()
                {
                    fileDialog.SetFullPath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xml"));
                    PluginRun.Answering(DialogResult.OK, () => run.Click("SaveProjectMenuItem"));
                    PluginRun.Answering(DialogResult.OK, () => run.Click("InitializePluginMenuItem"));
                    PluginRun.Answering(DialogResult.OK, () => run.Click("LoadProjectMenuItem"));
                    System.IO.File.Delete(fileDialog.FullPath);
                }
                var controller = Controller(run);
                // An empty project round-trips to an empty range and no layers.
                SaveAndLoad();
                Assert.Equal(0, controller.CurrentProject.VertexCount);
                Assert.Empty(controller.LayerList);

                // Vertex 2 is moved before the range is confirmed, so the range stores X = 3.5 and
                // the file must keep it.
                run.Host.Pmx.Model.Vertex[2].Position.X = 3.5f;
                Project(run, new[] { 0, 2 }, new[] { 0.25f, 1f }, new[] { 0.5f, 0f });
                var layers = controller.LayerList.Select(item => item.Value).ToArray();
                layers[0].BoneIndices = new[] { 1, 3 };
                layers[0].BlendMode = Blend.Mode.Multiply;
                layers[0].Opacity = 0.75f;
                layers[0].Level = 2;
                layers[1].Selector = 0;
                run.Get<NumericUpDown>("LimitTotalUpDown").Value = 3;
                run.Get<TextBox>("ThresholdTextBox").Text = "0.125";
                SaveAndLoad();

                var project = controller.CurrentProject;
                Assert.Equal(3, project.LimitTotal);
                Assert.Equal("0.125", run.Get<TextBox>("ThresholdTextBox").Text);
                Assert.Equal("2", run.Get<TextBox>("VertexNumberTextBox").Text);
                Assert.Equal(new[] { 0, 2 }, project.Vertices.Select(info => info.Index));
                Assert.Equal(run.Host.Pmx.Model.Vertex[2].Position.X, project.Vertices[1].Position.X);
                var loaded = controller.LayerList.Select(item => item.Value).ToArray();
                Assert.Equal(new[] { 0.25f, 1f }, loaded[0].Weights);
                Assert.Equal(new[] { 1, 3 }, loaded[0].BoneIndices);
                Assert.Equal(Blend.Mode.Multiply, loaded[0].BlendMode);
                Assert.Equal(0.75f, loaded[0].Opacity);
                Assert.Equal(2, loaded[0].Level);
                // Layer 0's selector was never set and comes back as −1, while layer 1's selector
                // of 0 is kept.
                Assert.Equal(-1, loaded[0].Selector);
                Assert.Equal(new[] { 0.5f, 0f }, loaded[1].Weights);
                Assert.Empty(loaded[1].BoneIndices);
                Assert.Equal(0, loaded[1].Selector);

                // Where a comma is the decimal mark, the file is written and read the same way.
                PluginRun.InCulture("de-DE", SaveAndLoad);
                Assert.Equal(0.125f, controller.CurrentProject.Threshold);
                Assert.Equal(3.5f, controller.CurrentProject.Vertices[1].Position.X);
                Assert.Equal(0.75f, controller.LayerList[0].Value.Opacity);
                Assert.Equal(new[] { 0.25f, 1f }, controller.LayerList[0].Value.Weights);
            }
        }

        [Fact]
        public void InitializeExitAndCloseAskFirstAndClosingClosesTheTools()
        {
            using (var run = new PluginRun())
            {
                Project(run, new[] { 0 }, new[] { 1f });
                // Cancel on the initialize prompt keeps the single layer. OK clears the layers and
                // the range and returns the prompt text.
                PluginRun.Answering(DialogResult.Cancel, () => run.Click("InitializePluginMenuItem"));
                Assert.Single(Controller(run).LayerList);
                Assert.Equal(new[] { "プラグイン情報を初期化しますか?" }, PluginRun.Answering(DialogResult.OK, () => run.Click("InitializePluginMenuItem")));
                Assert.Empty(Controller(run).LayerList);
                Assert.Equal(0, Controller(run).CurrentProject.VertexCount);

                // The tool window opened here is checked at the end to be disposed along with the
                // main window.
                run.Click("SelectPluginMenuItem");
                var tool = run.Get<Form>("selectPluginForm");
                // Exiting and closing the window both ask first; Cancel keeps the main window
                // shown.
                Assert.Equal(new[] { "終了確認" }, PluginRun.Answering(DialogResult.Cancel, () => run.Click("ExitPluginMenuItem")));
                Assert.True(run.Main.Visible);
                PluginRun.Answering(DialogResult.Cancel, () => run.Main.Close());
                Assert.True(run.Main.Visible);
                PluginRun.Answering(DialogResult.OK, () => run.Main.Close());
                Assert.True(run.Main.IsDisposed);
                Assert.True(tool.IsDisposed);
            }
        }

        [Fact]
        public void SettingsMinimiseAndOpenTheThreeFolders()
        {
            using (var run = new PluginRun())
            {
                var height = run.Main.ClientSize.Height;
                // The minimum toggle shrinks the client area to just the menu strip, and a second
                // click restores the earlier height.
                run.Click("MinimumMenuItem");
                Assert.Equal(run.Get<MenuStrip>("BDEFLayerMenuStrip").Height, run.Main.ClientSize.Height);
                run.Click("MinimumMenuItem");
                Assert.Equal(height, run.Main.ClientSize.Height);

                // The plugin folder is pointed at the temp folder, which gives the plugin-folder
                // item an existing folder to open.
                run.Host.System.DefaultPluginFolderPath = System.IO.Path.GetTempPath();
                var path = System.Environment.GetEnvironmentVariable("PATH");
                // The stand-in EXPLORER.EXE in stubs/bin, found from the tests' build folder
                // (CodeBase, since the runner may shadow-copy the assembly).
                var stubs = System.IO.Path.GetFullPath(System.IO.Path.Combine(new System.Uri(typeof(PluginRun).Assembly.CodeBase).LocalPath, "../../../../../stubs/bin"));
                // Putting the stubs folder first on PATH makes it the first place a program is
                // looked up.
                System.Environment.SetEnvironmentVariable("PATH", stubs + System.IO.Path.PathSeparator + path);
                try
                {
                    foreach (var item in new[] { "OpenFolderMenuItem", "OpenModuleFolderMenuItem", "OpenPluginFolderMenuItem" })
                    {
                        // An empty array means no message box was shown for that item.
                        Assert.Equal(new string[0], PluginRun.Answering(DialogResult.OK, () => run.Click(item)));
                    }
                }
                finally
                {
                    // PATH is restored in finally so that a failed assertion cannot leave the
                    // changed PATH for later tests in the process.
                    System.Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }
    }
}
