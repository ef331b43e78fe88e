using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    /// <summary>変更通知付きの値を保持するクラス</summary>
    public class BindableValue<T> : BindableBase
    {
        /// <summary>
        /// Raised beside PropertyChanged: bindings that do not listen to INotifyPropertyChanged
        /// (Mono's) follow this event instead. A Binding that subscribes is watched for its Parse,
        /// which it raises just before it writes the value.
        /// </summary>
        public event System.EventHandler ValueChanged
        {
            add
            {
                valueChanged += value;
                var binding = value.Target as Binding;
                if (binding != null) binding.Parse += OnParse;
            }
            remove
            {
                valueChanged -= value;
                var binding = value.Target as Binding;
                if (binding != null) binding.Parse -= OnParse;
            }
        }
        private System.EventHandler valueChanged;

        /// <summary>The Binding that is writing the value from its control, if any.</summary>
        private Binding writer;
        /// <summary>True while the bindings are being told of a change.</summary>
        private bool notifying;

        private T _value;
        public T Value
        {
            get { return _value; }
            set
            {
                var from = writer;
                writer = null;
                // Mono's Binding writes a control's value back while it pushes a value into that
                // control (a slider's rounded value, for one); .NET's ignores that write, and so
                // does this.
                if (notifying && from != null) return;
                if (SetProperty(ref _value, value) && valueChanged != null)
                {
                    // The Binding that wrote the value is not told, so the control being typed in
                    // keeps its text; .NET's does not format it back either. Every other binding is.
                    notifying = true;
                    try
                    {
                        foreach (System.EventHandler handler in valueChanged.GetInvocationList())
                        {
                            if (from == null || handler.Target != from)
                            {
                                handler(this, System.EventArgs.Empty);
                            }
                        }
                    }
                    finally
                    {
                        notifying = false;
                    }
                }
            }
        }

        private void OnParse(object sender, ConvertEventArgs e)
        {
            writer = sender as Binding;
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
