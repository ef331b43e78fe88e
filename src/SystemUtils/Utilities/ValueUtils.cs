using System;
using System.Globalization;

namespace BDEFLayerPlugin2.SystemUtils.Utilities
{
    /// <summary>変数型どうしの変換</summary>
    public static class ValueUtils
    {
        /// <summary>文字から整数に変換</summary>
        /// <param name="source">文字値</param>
        /// <param name="defaultValue">無効値だった場合の既定値</param>
        public static int ConvertStringToInt(this string source, int defaultValue = 0)
        {
            int result;
            // Null, empty or out-of-range text returns defaultValue. Parsing uses the current
            // culture.
            if (!int.TryParse(source, out result)) { return defaultValue; }
            return result;
        }

        /// <summary>文字から実数に変換</summary>
        /// <param name="source">文字値</param>
        /// <param name="defaultValue">無効値だった場合の既定値</param>
        /// <param name="provider">数値の書式（nullなら現在のカルチャ）</param>
        public static float ConvertStringToFloat(this string source, float defaultValue = 0f, IFormatProvider provider = null)
        {
            float result;
            // Parsing uses the current culture unless a provider is given, so text typed by the
            // user follows the user's locale while files are read with the invariant culture.
            if (!float.TryParse(source, NumberStyles.Float | NumberStyles.AllowThousands, provider, out result)) { return defaultValue; }
            return result;
        }

        /// <summary>文字列からEnumをパース</summary>
        /// <typeparam name="T">列挙型</typeparam>
        /// <param name="source">解析される文字列</param>
        /// <param name="result">解析された結果</param>
        public static bool TryParseToEnum<T>(this string source, out T result) where T : struct
        {
            if (!typeof(T).IsEnum) { throw new InvalidOperationException("TryParseToEnum : Enum型のみ使用できます。"); }
            // IsDefined rejects numeric strings that name no member, such as "99". Flag
            // combinations are rejected too.
            return Enum.TryParse(source, out result) && Enum.IsDefined(typeof(T), result);
        }
    }
}
