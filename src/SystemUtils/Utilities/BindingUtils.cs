namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Bindingに使う処理をまとめたクラスです。
    /// </summary>
    public static class BindingUtils
    {
        /// <summary>
        /// 指定した変換メソッドを、<see cref="Binding"/>クラスのフォーマット処理後に適用するコールバックを作成します。
        /// NullReferenceExceptionに気をつけて下さい。
        /// 例:CreateValueConverter(string.IsNullOrEmpty)
        /// </summary>
        /// <typeparam name="T">入力型です。</typeparam>
        /// <typeparam name="U">出力型です。</typeparam>
        /// <param name="func"></param>
        /// <returns></returns>
        public static ConvertEventHandler CreateValueConverter<T, U>(Func<T, U> func)
        {
            return (sender, e) => {
                // The cast throws when e.Value is not a T, and func receives null as it is.
                e.Value = func((T)e.Value);
            };
        }

        /// <summary>
        /// <see cref="Binding.Parse"/>コールバックを作成します。
        /// 例:CreateExistsCheckConverter()
        /// </summary>
        /// <param name="request">nullではない参照かどうかの判定で、trueなら参照、falseならnullを期待します。</param>
        /// <returns></returns>
        public static ConvertEventHandler CreateExistsCheckConverter(bool request = true)
        {
            return (sender, e) => {
                // The result is true when the null check matches request. Example: with request
                // false, a null value gives true.
                e.Value = (e.Value != null) == request;
            };
        }

        /// <summary>
        /// 指定した整数をそのまま<see cref="Control.Text"/>にセットするためのコールバックを作成します。 <see cref="Binding.Format"/>
        /// </summary>
        /// <returns></returns>
        public static ConvertEventHandler CreateIntegerToStringConverter()
        {
            return (sender, e) => {
                // The cast throws unless e.Value is a boxed int.
                e.Value = ((int)e.Value).ToString();
            };
        }

        /// <summary>
        /// <see cref="string"/>を整数に変換するコールバックを作成します。 <see cref="Binding.Parse"/>
        /// </summary>
        /// <param name="defaultValue"></param>
        public static ConvertEventHandler CreateStringToIntegerConverter(int defaultValue)
        {
            return (sender, e) => {
                // Text that is not an integer becomes defaultValue instead of a binding error.
                e.Value = ValueUtils.ConvertStringToInt((string)e.Value, defaultValue);
            };
        }

        /// <summary>
        /// 指定した実数をそのまま<see cref="Control.Text"/>にセットするためのコールバックを作成します。 <see cref="Binding.Format"/>
        /// </summary>
        public static ConvertEventHandler CreateFloatToStringConverter()
        {
            return (sender, e) => {
                e.Value = ((float)e.Value).ToString();
            };
        }

        /// <summary>
        /// <see cref="string"/>を実数に変換するコールバックを作成します。 <see cref="Binding.Parse"/>
        /// </summary>
        /// <param name="defaultValue"></param>
        public static ConvertEventHandler CreateStringToFloatConverter(float defaultValue)
        {
            return (sender, e) => {
                e.Value = ValueUtils.ConvertStringToFloat((string)e.Value, defaultValue);
            };
        }
    }
}
