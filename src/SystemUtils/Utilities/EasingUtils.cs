/*
 * Maps each EasingNumber, by its numeric value, to a curve from progress k in 0 to 1 to an output,
 * so Easing[(int)n](k) evaluates curve n. Each InOut entry doubles k and uses the In shape on the
 * first half and the Out shape on the second, giving 0.5 at k = 0.5.
 */
using System;

namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    /// <summary>Easing関数を格納したユーティリティ</summary>
    public static class EasingUtils
    {
        /// <summary>
        /// Easing計算に使われる列挙。以下に in/out/inOut のサフィックスが付くもの
        /// In は始点から時間経過と共に変動していき、Out は時間経過と共に変動が収まり終点が求まり、inOut は中間地点がわかる公式となっている。
        /// Quad:２乗グラフ、Quint:５乗グラフ、Sinusoidal:正弦波を使ったグラフ、
        /// Circular:半円を使ったグラフ
        /// </summary>
        public enum EasingNumber
        {
            /// <summary>
            /// This order must match the Easing array; Plane gives 0 for every k. Quad_InOut at k =
            /// 0.75 doubles to 1.5, shifts to 0.5 and returns -0.5 * (0.5 * (0.5 - 2) - 1) = 0.875.
            /// </summary>
            Plane, Linear, Quad_In, Quad_Out, Quad_InOut, Quint_In, Quint_Out, Quint_InOut, Sinusoidal_In, Sinusoidal_Out, Sinusoidal_InOut, Circular_In, Circular_Out, Circular_InOut
        }

        /// <summary>
        /// Easing つまり kからy軸の値を計算する関数
        /// </summary>
        /// <param name="k">0～1のパラメータ</param>
        /// <returns>0～1の範囲の出力値</returns>
        public delegate float EasingFunction(float k);

        /// <summary>
        /// グラフ情報の配列
        /// </summary>
        public static readonly EasingFunction[] Easing =
        {
            k => 0.0f,
            k => k,
            k => k * k,
            k => k * (2.0f - k),
            k => { if ((k *= 2.0f) < 1) return 0.5f * k * k; --k; return -0.5f * (k * (k - 2) - 1); },
            k => k * k * k * k * k,
            k => { --k; return k * k * k * k * k + 1; },
            k => { if ((k *= 2.0f) < 1) return 0.5f * k * k * k * k * k; k -= 2; return 0.5f * (k * k * k * k * k + 2);},
            k => 1.0f - (float)Math.Cos(k * Math.PI / 2.0f),
            k => (float)Math.Sin(k * Math.PI / 2.0f),
            k => 0.5f * (1.0f - (float)Math.Cos(Math.PI * k)),
            k => 1f - (float)Math.Sqrt(1f -  k * k),
            k => { --k; return (float)Math.Sqrt(1f - k * k); },
            k => { if ((k *= 2f) < 1) return  - 0.5f * ((float)Math.Sqrt(1f - k * k) - 1); k -= 2; return  0.5f * ((float)Math.Sqrt(1f - k * k) + 1);},
        };
    }
}
