/*
 * Plugin entry class for the PEPlugin host. Each Run passes the pluginForm field by reference and
 * a factory for a BDEFLayerForm built from the run arguments to a modeless-form helper. If that
 * throws, the message is shown in a dialog and the field is cleared.
 */
using System;
using System.Windows.Forms;

using PEPlugin;

using BDEFLayerPlugin2.PluginForms.BDEFLayer;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils;

namespace BDEFLayerPlugin2
{
    public class PluginController : PEPluginClass
    {
        private Form pluginForm;


        public PluginController()
            : base()
        {
            this.m_option = new PEPluginOption(false, true, string.Format("{0}{1}", Information.Name, Information.Attribute));

            this.pluginForm = null;
        }


        public override void Run(IPERunArgs args)
        {
            base.Run(args);

            try
            {
                WinFormsUtils.CreateAndShowModelessForm(
                    ref this.pluginForm,
                    () => new BDEFLayerForm(args));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Drops any form reference the helper may have stored before the failure.
                this.pluginForm = null;
            }
        }
    }
}
