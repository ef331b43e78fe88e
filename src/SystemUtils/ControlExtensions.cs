using System.Windows.Forms;


namespace BDEFLayerPlugin2.SystemUtils
{
    public static class ControlExtensions
    {
        /// <summary>コントロールにBindingを追加する</summary>
        /// <param name="control">Bindingを追加するコントロール</param>
        /// <param name="bind">追加するBinding</param>
        /// <param name="format">Bindingのフォーマット方法</param>
        /// <param name="parse">BidningのParse方法</param>
        public static void AddBinding(this Control control, Binding bind,
            ConvertEventHandler format = null, ConvertEventHandler parse = null)
        {
            // Handlers are attached before the binding is added so the first value shown is
            // already formatted.
            if (format != null) { bind.Format += format; }
            if (parse != null) { bind.Parse += parse; }

            control.DataBindings.Add(bind);
        }
    }
}
