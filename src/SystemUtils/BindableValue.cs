using System.Linq;
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    /// <summary>変更通知付きの値を保持するクラス</summary>
    public class BindableValue<T> : BindableBase
    {
        /// <summary>
        /// Raised beside PropertyChanged: bindings that do not listen to INotifyPropertyChanged
        /// (Mono's) follow this event instead.
        /// </summary>
        public event System.EventHandler ValueChanged;

        private T _value;
        public T Value
        {
            get { return _value; }
            set
            {
                if (SetProperty(ref _value, value) && ValueChanged != null)
                {
                    // While a Binding writes the value, the bindings that write it (the control being
                    // typed in) are not told: Mono's would format it back into that control, which
                    // .NET's does not. Display-only bindings still are.
                    var fromBinding = new System.Diagnostics.StackTrace().GetFrames().Any(frame => frame.GetMethod().DeclaringType == typeof(Binding));
                    foreach (System.EventHandler handler in ValueChanged.GetInvocationList())
                    {
                        var binding = handler.Target as Binding;
                        if (!fromBinding || binding == null || binding.DataSourceUpdateMode == DataSourceUpdateMode.Never)
                        {
                            handler(this, System.EventArgs.Empty);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The initial value is stored directly, so construction raises no change notification.
        /// </summary>
        public BindableValue(T value = default(T))
        {
            _value = value;
        }
    }
}
