/*
 * Tests the plugin's File-menu weight save and load against a running plugin, using XML weight
 * files in the temp folder. Each test first sets the path the XML window's file dialog will
 * return, then clicks a menu item and answers every dialog that appears. A dialog is answered by
 * confirming or cancelling it, and the conversion form is filled in before it is confirmed. Saving
 * is checked by parsing the written document. Loading is checked through the selected vertices'
 * weights, with bones matched by name, English name or index, or vertices matched by scaled and
 * moved position.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BDEFLayerPlugin2.SystemUtils;
using Xunit;

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// The File menu's weight save and load, through the XML window the main window holds.
    /// </summary>
    public class WeightXmlTests
    {
        /// <summary>
        /// The file the XML window's file dialogs open on: the given one, or a new name.
        /// </summary>
        private static string PresetFile(PluginRun run, string path = null)
        {
            // A random name that does not exist yet lets the save test prove that nothing is
            // written while no vertex is selected.
            path = path ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // Both the save and the load menu items get their path from this one dialog, so one
            // preset serves either click.
            PluginRun.Get<CustomFileDialog>(run.Get<Form>("xmlPluginForm"), "fileDialog").SetFullPath(path);
            return path;
        }

        [Fact]
        public void SaveWritesTheSelectedVerticesWithTheirBones()
        {
            using (var run = new PluginRun())
            {
                var path = PresetFile(run);
                // With no vertex selected, saving shows just the one message and creates no file.
                Assert.Equal(new[] { "PMXモデルで頂点が選択されていません。" }, PluginRun.Answering(DialogResult.OK, () => run.Click("SaveWeightMenuItem")));
                Assert.False(File.Exists(path));

                // The vertices are written in this selection order (6, 7, 2), not sorted by index.
                run.SelectVertices(6, 7, 2);
                PluginRun.Answering(DialogResult.OK, () => run.Click("SaveWeightMenuItem"));
                var root = XDocument.Load(path).Root;
                File.Delete(path);
                Assert.Equal("weights", root.Name.LocalName);
                // Weights point to bones through the "id" attribute, not through the model's bone
                // index, so the bones are looked up by id.
                var bones = root.Element("bones").Elements("bone").ToDictionary(bone => bone.Attribute("id").Value);
                var vertices = root.Element("vertices").Elements("vertex").ToArray();
                Assert.Equal(new[] { "6", "7", "2" }, vertices.Select(vertex => vertex.Attribute("index").Value));
                Assert.Equal(new[] { "SDEF", "QDEF", "BDEF" }, vertices.Select(vertex => vertex.Attribute("weightType").Value));
                // A position is written as its three components joined by commas.
                Assert.Equal("3,14,0", vertices[2].Attribute("position").Value);
                Assert.Equal("1,5,0", vertices[0].Element("sdef").Attribute("c").Value);
                Assert.Null(vertices[1].Element("sdef"));
                var weights = vertices[0].Elements("weight").ToArray();
                Assert.Equal(new[] { "0", "1" }, weights.Select(weight => weight.Attribute("index").Value));
                // The weight's boneId resolves to the bone entry with index 9, knee_L.
                var knee = bones[weights[1].Attribute("boneId").Value];
                Assert.Equal(new[] { "9", "左ひざ", "knee_L" }, new[] { "index", "name", "nameE" }.Select(name => knee.Attribute(name).Value));
                Assert.Equal("0.4", weights[1].Attribute("value").Value);
                // Six bone entries are written for these three vertices.
                Assert.Equal(6, bones.Count);
            }
        }

        /// <summary>
        /// A file of bones 0 (index 3, named 左腕 / arm_L), 1 (a bone the model lacks) and 2 (index
        /// 1, 上半身), and vertices 0 (SDEF), 1 (an unknown weight type) and 3 (a weight on the
        /// missing bone and one that is no number).
        /// </summary>
        private static string WriteFile(float x0 = 1, float x3 = -3)
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<weights>
  <bones>
    <bone id=""0"" index=""3"" name=""左腕"" nameE=""arm_L"" />
    <bone id=""1"" index=""99"" name=""無い"" nameE=""none"" />
    <bone id=""2"" index=""1"" name=""上半身"" nameE=""upper body"" />
  </bones>
  <vertices>
    <vertex index=""0"" position=""" + x0 + @",10,0"" weightType=""SDEF"">
      <sdef c=""1,2,3"" r0=""4,5,6"" r1=""7,8,9"" />
      <weight index=""0"" value=""0.75"" boneId=""0"" />
      <weight index=""1"" value=""0.25"" boneId=""2"" />
    </vertex>
    <vertex index=""1"" position=""-1,10,0"" weightType=""XDEF"" />
    <vertex index=""3"" position=""" + x3 + @",14,0"" weightType=""BDEF"">
      <weight index=""0"" value=""0.5"" boneId=""1"" />
      <weight index=""1"" value=""x"" boneId=""2"" />
      <weight index=""2"" value=""1"" boneId=""2"" />
    </vertex>
  </vertices>
</weights>");
            return path;
        }

        /// <summary>
        /// Answering hands every shown form to this callback, and only the conversion form gets its
        /// radio button and text boxes set.
        /// </summary>
        private static void Set(Form form, string radio, params (string box, string text)[] texts)
        {
            if (form.GetType().Name == "XMLConvertForm")
            {
                PluginRun.Get<RadioButton>(form, radio).Checked = true;
                foreach (var (box, text) in texts)
                {
                    PluginRun.Get<TextBox>(form, box).Text = text;
                }
            }
        }

        [Fact]
        public void LoadByNumberMatchesBonesByTheChosenKeyAndCountsWhatFails()
        {
            using (var run = new PluginRun())
            {
                var path = WriteFile();
                PresetFile(run, path);
                run.SelectVertices(0, 3);
                var messages = new System.Collections.Generic.List<string>();
                // Where a comma is the decimal mark, the file's weights read the same.
                PluginRun.InCulture("de-DE", () => messages = PluginRun.Answering(DialogResult.OK, () => run.Click("LoadWeightMenuItem"), form => Set(form, "BoneNameRadioButton")));
                // The failed bone is id 1, because the model has no bone with index 99. The failed
                // vertex is the one with type XDEF. The two failed weights are the one on bone id
                // 1 and the one whose value is "x".
                Assert.Equal("ウェイトファイルの読み込みに成功しました。\n読み込めなかったボーン: 1\n読み込めなかった頂点: 1\n読み込めなかったウェイト: 2\n対象頂点: 2\n変更した頂点: 2", messages.Single());
                var model = run.Host.Pmx.Model;
                // Matched by name, 左腕 resolves to model bone 2 and 上半身 to bone 1, which gives
                // 2=0.75 and 1=0.25.
                Assert.Equal("2=0.75 1=0.25", run.Weights(0));
                Assert.True(model.Vertex[0].SDEF);
                Assert.Equal(new[] { 1f, 2f, 3f }, new[] { model.Vertex[0].SDEF_C.X, model.Vertex[0].SDEF_C.Y, model.Vertex[0].SDEF_C.Z });
                Assert.Equal(1f, model.Vertex[0].Position.X);
                // Only the third weight of vertex 3 survives, with value 1 on 上半身, which is model
                // bone 1.
                Assert.Equal("1=1", run.Weights(3));

                // Matched by index, file bone 0 maps straight to model bone 3 rather than to the
                // bone named 左腕.
                PluginRun.Answering(DialogResult.OK, () => run.Click("LoadWeightMenuItem"), form => Set(form, "BoneIndexRadioButton"));
                Assert.Equal("3=0.75 1=0.25", run.Weights(0));
                PluginRun.Answering(DialogResult.OK, () => run.Click("LoadWeightMenuItem"), form => Set(form, "BoneNameERadioButton"));
                Assert.Equal("2=0.75 1=0.25", run.Weights(0));

                run.SelectVertices(2);
                var before = run.Weights(2);
                // With Cancel, the load leaves the selected vertex as it was.
                PluginRun.Answering(DialogResult.Cancel, () => run.Click("LoadWeightMenuItem"));
                Assert.Equal(before, run.Weights(2));
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadByPositionScalesMovesAndTakesTheNearestFileVertex()
        {
            using (var run = new PluginRun())
            {
                // Scaled by 2 and moved by (0, -10, 0), file vertex 0 lands on model vertex 0
                // (1, 10, 0) and file vertex 3 lands 0.05 from it.
                var path = WriteFile(0.5f, 0.525f);
                // This moves file vertex 3 onto y = 10, the height of file vertex 0.
                File.WriteAllText(path, File.ReadAllText(path).Replace(",14,0", ",10,0"));
                PresetFile(run, path);
                run.SelectVertices(0, 2);
                // Each file position is multiplied by 2 and then moved by -10 in y. For example,
                // (0.5, 10, 0) becomes (1, 10, 0). Only file vertices within 0.1 of a model vertex
                // count as matches.
                PluginRun.Answering(DialogResult.OK, () => run.Click("LoadWeightMenuItem"), form => Set(form, "VertexPositionRadioButton",
                    ("ExpansionXTextBox", "2"), ("ExpansionYTextBox", "2"), ("ExpansionZTextBox", "2"), ("OffsetYTextBox", "-10"), ("DistanceTextBox", "0.1")));
                // File vertices 0 and 3 are both within 0.1 of model vertex 0, at distances 0 and
                // 0.05. The nearer one, file vertex 0, supplies the weights, with its bones mapped
                // by index.
                Assert.Equal("3=0.75 1=0.25", run.Weights(0));
                // Vertex 2 sat at (3, 14, 0) in the save test, and no scaled file vertex comes
                // within 0.1 of it. Its weights, 0.7 and 0.3, are not values from this file.
                Assert.Equal("2=0.7 4=0.3", run.Weights(2));
                File.Delete(path);
            }
        }
    }
}
