using PEPlugin.SDX;
using System;
using System.Globalization;
using System.Linq;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PEUtils
{
    /// <summary>
    /// PEPlugin.SDX.V3構造体の拡張メソッド群
    /// </summary>
    public static class V3Extensions
    {
        /// <summary>
        /// 文字列連結時の区切り文字
        /// </summary>
        private const string DefaultSeparator = ",";

        /// <summary>
        /// デフォルトで正規化などの失敗時に設定する値
        /// </summary>
        private static readonly V3 DefaultV3 = new V3(0, 0, 1);

        /// <summary>
        /// 全要素の値を設定します。
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="x">X要素の値</param>
        /// <param name="y">Y要素の値</param>
        /// <param name="z">Z要素の値</param>
        public static void SetValues(this V3 target, float x, float y, float z)
        {
            target.X = x;
            target.Y = y;
            target.Z = z;
        }

        /// <summary>
        /// 3軸方向の値のうち、最大の値を取得します。
        /// </summary>
        /// <param name="a">対象</param>
        /// <returns></returns>
        public static float GetMaxComponent(this V3 a)
        {
            // Starting at negative infinity lets any finite component replace it; a NaN component
            // never compares greater and is skipped.
            float ret = float.NegativeInfinity;
            if (a.X > ret)
            {
                ret = a.X;
            }
            if (a.Y > ret)
            {
                ret = a.Y;
            }
            if (a.Z > ret)
            {
                ret = a.Z;
            }
            return ret;
        }

        /// <summary>
        /// ベクトルをコピーします。
        /// </summary>
        /// <param name="target">コピー先</param>
        /// <param name="source">コピー元</param>
        public static void Copy(this V3 target, V3 source)
        {
            target.SetValues(source.X, source.Y, source.Z);
        }

        /// <summary>
        /// X軸方向の値を正負反転します
        /// </summary>
        /// <param name="target"></param>
        public static void MirroringXAxis(this V3 target)
        {
            target.X *= -1;
        }

        /// <summary>
        /// 正規化に失敗（値が0）の場合はdefaultV3の値を代入します
        /// </summary>
        /// <param name="target"></param>
        /// <param name="defaultV3">正規化に失敗した場合の値（nullの場合はV3(0,0,1)を設定する）</param>
        public static void NormalizeOrInitialize(this V3 target, V3 defaultV3 = null)
        {
            // A zero vector still has near-zero squared length after Normalize, which is the
            // failure this check detects.
            target.Normalize();
            if (target.LengthSq() < float.Epsilon)
            {
                // The fallback is the shared static (0, 0, 1); it is only read through Copy, never
                // modified.
                defaultV3 = defaultV3 ?? DefaultV3;
                target.Copy(defaultV3);
            }
        }

        /// <summary>
        /// ベクトルaとベクトルbの球面線形補完
        /// （https://keisan.casio.jp/exec/system/1370396028　の式をそのまま実装）
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="alpha"></param>
        /// <returns></returns>
        public static bool SphereLinear(this V3 a, V3 b, float alpha)
        {
            // The length of a is kept so the interpolated direction can be scaled back to it at
            // the end.
            float matchLength = a.Length();

            V3 na = a.Clone();
            na.Normalize();

            // The dot product uses the normalized copy of a but b as given, so theta is only the
            // angle between them when b is already unit length; float rounding can put the dot
            // just outside [-1, 1], so it is kept within that range before Acos.
            double theta = Math.Acos(Math.Max(-1.0, Math.Min(1.0, V3Utils.GetDot(na, b))));

            // sin(θ)がゼロ付近の場合は補間できないため何もしない
            double sinTheta = Math.Sin(theta);
            // Parallel or opposite vectors give sin(theta) near zero within float precision
            // (2^-23), which would divide by zero below; a stays unchanged and false is returned.
            if (Math.Abs(sinTheta) < 1.1920929e-7)
            {
                return false;
            }

            // alpha 1.0以上の場合aにbを代入して終了
            if (alpha >= 1)
            {
                a.Copy(b);
                // b is rescaled to the original length of a, so a result at alpha 1 has a's length
                // and b's direction.
                a.Copy(a * matchLength);
                return true;
            }

            // alpha ゼロ以下の場合は何もしない
            if (alpha < float.Epsilon)
            {
                return false;
            }

            // 球面上を線形補間する
            float sinLeftOfTheta = (float)Math.Sin(theta * (1.0 - alpha));
            float sinRightOfTheta = (float)Math.Sin(theta * alpha);
            // Weights are sin((1-alpha)theta)/sin(theta) and sin(alpha theta)/sin(theta); for
            // theta = 90 degrees and alpha = 0.5 both are about 0.707.
            na = ((sinLeftOfTheta * na) + (sinRightOfTheta * b)) / (float)sinTheta;
            // A near-zero result cannot carry a direction, so a is left unchanged rather than
            // collapsed to zero.
            if (na.LengthSq() < float.Epsilon)
            {
                return false;
            }
            na *= matchLength;

            a.Copy(na);

            return true;
        }

        /// <summary>
        /// クォータニオンでベクトルを回転させます。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="q"></param>
        public static void ApplyQuaternion(this V3 a, Q q)
        {
            q.ApplyToV3(a);
        }

        /// <summary>
        /// V3をfloat配列に変換します。
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static float[] ToArray(this V3 a)
        {
            return (new float[] { a.X, a.Y, a.Z });
        }

        /// <summary>
        /// float配列からV3に値を設定します。
        /// </summary>
        /// <param name="source"></param>
        /// <param name="array"></param>
        public static void FromArray(this V3 source, float[] array)
        {
            // Only the first three elements are read; longer arrays are accepted.
            if (array.Length < 3)
            {
                throw new ArgumentException("FromArray : 要素の数は3つ以上である必要があります。", "array");
            }
            source.SetValues(array[0], array[1], array[2]);
        }

        /// <summary>
        /// V3の各要素をseparatorで区切った文字列で結合します。
        /// </summary>
        /// <param name="target"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string ToJoinedString(this V3 target, string separator = DefaultSeparator)
        {
            // The invariant culture keeps "." as the decimal mark, so the default "," separator
            // stays unambiguous on parsing whatever the user's locale.
            return string.Join(separator,
                target.X.ToString(CultureInfo.InvariantCulture), target.Y.ToString(CultureInfo.InvariantCulture), target.Z.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// separatorで文字列が区切られていると想定して値を設定します。
        /// 要素の数が3つに満たない場合、不足する要素には0を設定します。
        /// </summary>
        /// <param name="target"></param>
        /// <param name="str"></param>
        /// <param name="separator"></param>
        public static void FromJoinedString(this V3 target, string str, string separator = DefaultSeparator)
        {
            // The limit of 3 puts any further separators into the third piece, so "1,2,3,4" yields
            // a third value parsed from "3,4".
            string[] strSplitedValues = str.Split(new string[] { separator }, 3, StringSplitOptions.None);

            // Unparsable pieces become 0 through the supplied default.
            float[] valuesFloatArray = strSplitedValues.Select(splited => ValueUtils.ConvertStringToFloat(splited, 0f, CultureInfo.InvariantCulture))
                .ToArray();
            int valuesFloatArrayLength = valuesFloatArray.Length;
            target.SetValues(
                (valuesFloatArrayLength > 0) ? valuesFloatArray[0] : 0,
                (valuesFloatArrayLength > 1) ? valuesFloatArray[1] : 0,
                (valuesFloatArrayLength > 2) ? valuesFloatArray[2] : 0);
        }
    }
}
