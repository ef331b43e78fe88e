namespace BDEFLayerPlugin2.SystemUtils
{
    using System.Windows.Forms;
    using SystemUtils.Utilities;

    /// <summary>
    /// <see cref="NumericUpDown"/>コントロールで使う拡張メソッド群です。
    /// </summary>
    public static class NumericUpDownExtensions
    {
        /// <summary>
        /// <see cref="NumericUpDown.Minimum"/> <see cref="NumericUpDown.Maximum"/> プロパティを変更した後、<see cref="NumericUpDown.Value"/> を補正した値で変更します。
        /// </summary>
        /// <param name="control"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="value"></param>
        public static void SetRangeAndValue(this NumericUpDown control, decimal minimum, decimal maximum, decimal value)
        {
            // Minimum and Maximum are set before the value so the clamp below uses the new range.
            control.Minimum = minimum;
            control.Maximum = maximum;
            // A value outside the new range is clamped to the nearest bound.
            control.SetClampedValue(value);
        }

        /// <summary>
        /// <see cref="NumericUpDown.Minimum"/>, <see cref="NumericUpDown.Maximum"/> プロパティから値を範囲に収め、<see cref="NumericUpDown.Value"/> を変更します。
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetClampedValue(this NumericUpDown control, decimal value)
        {
            // The value is clamped to the current Minimum and Maximum before it is assigned.
            control.Value = MathUtils.Clamp(value, control.Minimum, control.Maximum);
        }
    }
}
