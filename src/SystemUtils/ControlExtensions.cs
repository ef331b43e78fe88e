/*
 * Adds a Binding to a control after attaching the optional Format and Parse handlers, skipping any
 * that are null. The handlers are attached first so they are in place when the control takes its
 * first value from the source.
 */
using System.Windows.Forms;


namespace BDEFLayerPlugin2.SystemUtils
{
    public static class ControlExtensions
    {
        /// <summary>コントロールにBindingを追加する</summary>
        /// <param name="control">Bindingを追加するコントロール</param>
        /// <param name="binding">追加するBinding</param>
        /// <param name="format">Bindingのフォーマット方法</param>
        /// <param name="unformat">BidningのParse方法</param>
        public static void AddBinding(this Control control, Binding binding,
            ConvertEventHandler format = null, ConvertEventHandler unformat = null)
        {
            if (format != null) { binding.Format += format; }
            if (unformat != null) { binding.Parse += unformat; }

            control.DataBindings.Add(binding);
        }
    }
}
