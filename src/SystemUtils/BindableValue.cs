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
            set { if (SetProperty(ref _value, value) && ValueChanged != null) { ValueChanged(this, System.EventArgs.Empty); } }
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
