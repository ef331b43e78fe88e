/*
 * Angle conversion, clamping and linear interpolation helpers; the int and float Clamp and the
 * float Lerp can also be called as extension methods.
 */
namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    using System;

    /// <summary>算術に関する汎用処理を集めたヘルパです。</summary>
    public static class MathUtils
    {
        /// <summary>ラジアンから度数法に変換する。</summary>
        /// <param name="radian"></param>
        public static float ToDegree(float radian)
        {
            // radian * 180 is computed in float, then divided by the double Math.PI, so π/2 gives
            // 90.
            return (float)(radian * 180 / Math.PI);
        }

        /// <summary>度数法からラジアンに変換する。</summary>
        /// <param name="degree"></param>
        public static float ToRadian(float degree)
        {
            return (float)(degree * Math.PI / 180);
        }

        /// <summary>指定した整数値を指定した範囲でクランプした値を取得する。</summary>
        /// <param name="value">クランプもとの値。</param>
        /// <param name="min">クランプ最小値。</param>
        /// <param name="max">クランプ最大値。</param>
        public static int Clamp(this int value, int min, int max)
        {
            // min is tested first, so when min exceeds max every value returns min or max:
            // anything below min gives min, anything else gives max.
            if (value < min) { return min; } else if (value > max) { return max; } else { return value; }
        }

        /// <summary>指定した実数値を指定した範囲でクランプした値を取得する。</summary>
        /// <param name="value">クランプもとの値。</param>
        /// <param name="min">クランプ最小値。</param>
        /// <param name="max">クランプ最大値。</param>
        public static float Clamp(this float value, float min, float max)
        {
            if (value < min) { return min; } else if (value > max) { return max; } else { return value; }
        }

        /// <summary>指定した実数値を指定した範囲でクランプした値を取得する。</summary>
        /// <param name="value">クランプもとの値。</param>
        /// <param name="min">クランプ最小値。</param>
        /// <param name="max">クランプ最大値。</param>
        public static decimal Clamp(decimal value, decimal min, decimal max)
        {
            // Unlike the int and float overloads, this is not an extension method;
            // NumericUpDownExtensions uses it to keep Value between Minimum and Maximum.
            if (value < min) { return min; } else if (value > max) { return max; } else { return value; }
        }

        /// <summary>指定された整数値で線形補間した値を取得する。</summary>
        /// <param name="min"></param><param name="max"></param><param name="alpha"></param>
        public static int Lerp(int min, int max, float alpha)
        {
            // The int cast truncates toward zero: Lerp(0, 10, 0.55f) gives 5, and Lerp(10, 0,
            // 0.55f) gives 10 + (int)(-5.5) = 5.
            return min + (int)((max - min) * alpha);
        }

        /// <summary>指定された実数値で線形補間した値を取得する。</summary>
        /// <param name="min"></param><param name="max"></param><param name="alpha"></param>
        public static float Lerp(this float min, float max, float alpha)
        {
            // alpha 0 gives min, 1 gives max, and values outside 0 to 1 extrapolate past them.
            return min + ((max - min) * alpha);
        }
    }
}
