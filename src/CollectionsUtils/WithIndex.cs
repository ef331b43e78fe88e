/*
 * Pairs each value with its position in a source list. One overload numbers every element in
 * order; the other picks elements by a list of indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MathUtils = BDEFLayerPlugin2.SystemUtils.Utilities.MathUtils;

namespace BDEFLayerPlugin2.CollectionsUtils
{
    public class WithIndex<T>
    {
        public T Value { get; private set; }
        public int Index { get; private set; }


        public WithIndex() { }
        public WithIndex(T value, int index)
        {
            this.Value = value;
            this.Index = index;
        }


        /// <summary>インデックスの群と一致する要素のみを列挙する</summary>
        public static IEnumerable<WithIndex<T>> CreateSequence(IList<T> list, IEnumerable<int> indices)
        {
            // Out-of-range indices are dropped silently, while duplicates and the given order are
            // kept. For example, a 3-item list with indices {2, 5, -1, 0} yields (list[2], 2) and
            // (list[0], 0).
            return indices
                .Where(index => 0 <= index && index < list.Count)
                .Select(index => new WithIndex<T>(list[index], index));
        }
        /// <summary>要素にインデックスを付けて列挙する</summary>
        public static IEnumerable<WithIndex<T>> CreateSequence(IList<T> list)
        {
            return list.Select((value, index) => new WithIndex<T>(value, index));
        }
    }
}
