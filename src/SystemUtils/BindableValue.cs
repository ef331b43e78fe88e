namespace BDEFLayerPlugin2.SystemUtils
{
    /// <summary>変更通知付きの値を保持するクラス</summary>
    public class BindableValue<T> : BindableBase
    {
        private T _value;
        public T Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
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
