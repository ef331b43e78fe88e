using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PEPlugin;
using PEHost;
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
