using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PEPlugin;
using PEHost;
using BDEFLayerPlugin2.SystemUtils.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BDEFLayerPlugin2.Tests
{
    /// <summary>
    /// Starts the plug-in the way the host does: a host with the sample model, then
    /// PluginController.Run, which opens the main window.
    /// </summary>
    public sealed class PluginRun : IDisposable
    {
        public PEPluginHost Host { get; } = new PEPluginHost(SampleModel.Create());
        public Form Main { get; }

        public PluginRun()
        {
            Host.Pmx.CurrentPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sample.pmx");
            new PluginController().Run(new PERunArgs { Host = Host, ModulePath = typeof(PluginController).Assembly.Location });
            Main = Application.OpenForms.Cast<Form>().Last(form => form.Name == "BDEFLayerForm");
        }

        /// <summary>
        /// A member of the main window or of another of the plug-in's objects, by its field name.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Main, name);
        }

        public void Click(string name)
        {
            var member = Get<object>(name);
            if (member is ToolStripItem item)
            {
                item.PerformClick();
            }
            else
            {
                ((Button)member).PerformClick();
            }
        }

        /// <summary>
        /// Runs an action as a user would, answering each modal window it opens once: fill sets the
        /// window's fields, then the button for the given result is clicked (a window still open
        /// after that is cancelled). Returns the messages shown.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Action<Form> fill = null)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToArray())
                    {
                        if (!answered.Add(form))
                        {
                            form.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        if (form is CustomMessageBox)
                        {
                            messages.Add(Get<Label>(form, "MessageLabel").Text);
                        }
                        fill?.Invoke(form);
                        var button = Controls(form).OfType<Button>().FirstOrDefault(control => control.DialogResult == answer && control.Visible)
                            ?? (answer == DialogResult.OK ? form.AcceptButton : form.CancelButton) as Button;
                        // Clicked after this tick returns, so that the timer goes on ticking in any
                        // window the click opens.
                        form.BeginInvoke(new Action(() =>
                        {
                            if (button != null)
                            {
                                button.PerformClick();
                            }
                            else
                            {
                                form.DialogResult = answer;
                            }
                        }));
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        /// <summary>
        /// Clicks a button of a tool window as a user would: its tab page is brought forward first.
        /// </summary>
        public static void Press(Form form, string name)
        {
            var button = Get<Button>(form, name);
            for (Control control = button; control != null; control = control.Parent)
            {
                if (control is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            button.PerformClick();
        }

        /// <summary>
        /// Opens a control's context menu on it, as a right click does, and clicks an item.
        /// </summary>
        public static void ContextMenu(Form form, string control, string item)
        {
            var source = Get<Control>(form, control);
            // Mono's menu learns its source control from the right click itself, not from Show.
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(source.ContextMenuStrip, new object[] { source });
            source.ContextMenuStrip.Show(source, System.Drawing.Point.Empty);
            Get<ToolStripMenuItem>(form, item).PerformClick();
            source.ContextMenuStrip.Close();
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(Controls(control)));
        }

        /// <summary>
        /// A vertex's bone slots in the host's model, as "bone=weight" for each slot with a bone.
        /// </summary>
        public string Weights(int vertex)
        {
            var model = Host.Pmx.Model;
            var v = model.Vertex[vertex];
            return string.Join(" ", new[] { (v.Bone1, v.Weight1), (v.Bone2, v.Weight2), (v.Bone3, v.Weight3), (v.Bone4, v.Weight4) }
                .Where(slot => slot.Item1 != null).Select(slot => model.Bone.IndexOf(slot.Item1) + "=" + slot.Item2.ToString("0.###")));
        }

        /// <summary>
        /// Types into a row of number boxes: one value goes into the row's own box ("Rate" →
        /// RateTextBox), three into its X, Y and Z boxes ("Scale" → ScaleXTextBox …).
        /// </summary>
        public static void Row(Form form, string row, params string[] values)
        {
            var boxes = values.Length == 1 ? new[] { row } : new[] { "X", "Y", "Z" }.Select(axis => row + axis);
            foreach (var (box, value) in boxes.Zip(values, (box, value) => (box, value)))
            {
                Get<TextBox>(form, box + "TextBox").Text = value;
            }
        }

        /// <summary>
        /// The texts of a row's X, Y and Z boxes.
        /// </summary>
        public static string[] RowText(Form form, string row)
        {
            return new[] { "X", "Y", "Z" }.Select(axis => Get<TextBox>(form, row + axis + "TextBox").Text).ToArray();
        }

        public static string Text(PEPlugin.SDX.V3 v)
        {
            return string.Format("{0:0.###},{1:0.###},{2:0.###}", v.X, v.Y, v.Z);
        }

        /// <summary>
        /// Runs an action under a culture, as on a machine with that number format.
        /// </summary>
        public static void InCulture(string name, Action action)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        public void SelectVertices(params int[] indices)
        {
            Host.View.PMDView.SetSelectedVertexIndices(indices);
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Name != "" && !form.IsDisposed).ToArray())
            {
                form.Dispose();
            }
        }
    }

    public class StartTests
    {
        [Fact]
        public void RunOpensTheMainWindowWithTitleAndBoneNames()
        {
            using (var run = new PluginRun())
            {
                Assert.True(run.Main.Visible);
                Assert.Equal("BDEFLayer(64bit)", run.Main.Text);
                run.Get<TextBox>("BoneNumberTextBox").Text = "1,2";
                Assert.Equal("上半身,左腕", run.Get<Label>("BoneNameLabel").Text);
                run.Host.Pmx.Model.Bone[2].Name = "ひだりうで";
                run.Click("BoneNameUpdateButton");
                Assert.Equal("上半身,ひだりうで", run.Get<Label>("BoneNameLabel").Text);
            }
        }

        [Fact]
        public void EachToolsItemOpensItsWindowOnce()
        {
            using (var run = new PluginRun())
            {
                foreach (var (item, field) in new[] { ("SelectPluginMenuItem", "selectPluginForm"), ("AxisPluginMenuItem", "axisPluginForm"),
                    ("WeightPluginMenuItem", "weightPluginForm"), ("NormalPluginMenuItem", "normalPluginForm") })
                {
                    run.Click(item);
                    var form = run.Get<Form>(field);
                    Assert.True(form.Visible);
                    run.Click(item);
                    Assert.Same(form, run.Get<Form>(field));
                    Assert.Equal(1, Application.OpenForms.Cast<Form>().Count(open => open.GetType() == form.GetType()));
                }
            }
        }
    }
}
