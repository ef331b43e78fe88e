/*
 * Holds blend operations on two floats in arrays parallel to the Mode enum, so casting a mode to
 * int picks both its display name and its function.
 */
namespace BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin {
    public static class Blend {
        public delegate float BlendDelegate( float source, float dest );

        public enum Mode {
            None,
            Alpha,
            Add,
            Subtract,
            Multiply,
            Division,
            Reduce,
            Maximum,
            Minimum,
        }

        public static readonly string[] JapaneseNames = new string[]
        {
            "無効",
            "通常",
            "加算",
            "減算",
            "乗算",
            "除算",
            "減衰",
            "比較(強)",
            "比較(弱)",
        };

        /// <summary>
        /// Subtract clamps negatives to zero, so 0.3 - 0.5 gives 0; Division divides by 1 when dest
        /// is at most float.Epsilon, so 0.6 over 0 gives 0.6.
        /// </summary>
        public static readonly BlendDelegate[] Functions = new BlendDelegate[]
        {
            (   source,   dest ) => source,
            (   source,   dest ) => dest,
            (   source,   dest ) => source + dest,
            (   source,   dest ) => source - dest > 0 ? source - dest : 0f,
            (   source,   dest ) => source * dest,
            (   source,   dest ) => source / ( dest > float.Epsilon ? dest : 1 ),
            (   source,   dest ) => ( 1 - dest ) * source,
            (   source,   dest ) => ( dest > source ? dest : source ),
            (   source,   dest ) => ( dest < source ? dest : source ),
        };
    }
}
