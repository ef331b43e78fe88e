// The stand-in host program: it does the host editor's part for the plug-in. It makes the
// in-memory host with the sample model, shows the host window, calls PluginController.Run as the
// host's plug-in menu would, and runs the message loop.
using System;
using System.IO;
using System.Windows.Forms;
using PEPlugin;
using BDEFLayerPlugin2;

namespace PEHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var host = new PEPluginHost(SampleModel.Create());
            host.Pmx.CurrentPath = Path.Combine(folder, "sample.pmx");
            host.System.DefaultPluginFolderPath = folder;
            var form = new HostForm(host);
            var plugin = new PluginController();
            form.Shown += (sender, e) => plugin.Run(new PERunArgs { Host = host, ModulePath = typeof(PluginController).Assembly.Location });
            Application.Run(form);
        }
    }
}
