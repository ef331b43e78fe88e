/*
 * Extension helpers for lists and sequences that chunk, trim, bulk add, and remove, shift or look
 * up elements by index. The index-editing methods sort the indices first, so each edit leaves the
 * pending indices pointing at the right elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BDEFLayerPlugin2.CollectionsUtils
{
	public static class CollectionExtensions
	{
		/// <summary>
		/// As an iterator, this runs the chunkSize check only when enumeration starts, not at the
		/// call. Each chunk is a lazy Take over a growing chain of Skip calls, so source is read
		/// again for every chunk.
		/// </summary>
		public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, int chunkSize)
		{
			if (chunkSize <= 0) throw new ArgumentException("Chunk : チャンクのサイズは0より大きくなければなりません。", "chunkSize");
			while (source.Any())
			{
				yield return source.Take(chunkSize);
				source = source.Skip(chunkSize);
			}
		}

		public static void LimitSize<T>(this List<T> list, int size)
		{
			// Keeps the first size elements; a list already at or under size is left untouched.
			if (list.Count <= size) return;

			list.RemoveRange(size, list.Count - size);
		}

		/// <summary>
		/// 順序保持を必要としない一般的なICollection(特にHashSet)にIter("foreach")を使ったAddRangeを実行できるようにした拡張メソッド。
		/// ListにはAddRange(その最適化が為された)メソッドがあるため、そちらを推奨する。
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="source"></param>
		/// <param name="sequence"></param>
		public static void AddRangeInICollection<T>(this ICollection<T> source, IEnumerable<T> sequence)
		{
			// Any List<T>, subclasses included, throws here before anything is added.
			if (source is List<T>) throw new InvalidOperationException("AddRangeInICollection : AddRange関数を使った方が良いでしょう。");

			foreach (var item in sequence)
			{
				source.Add(item);
			}
		}

		/// <summary>
		/// コレクションからインデックス指定で要素を削除する。
		/// 削除時のインデックスによる前後関係を探らずに連続で削除出来るため、実装しやすい。
		/// </summary>
		/// <param name="source"></param>
		/// <param name="indices"></param>
		public static void RemoveByIndices<T>(this IList<T> source, IEnumerable<int> indices)
		{
			// Indices are removed from highest to lowest, so a removal never shifts the indices
			// still pending. Removing 1 and 3 from [a,b,c,d,e] deletes d and then b, giving
			// [a,c,e]. A repeated index removes two elements.
			foreach (var index in indices.OrderByDescending(index => index))
			{
				source.RemoveAt(index);
			}
		}

		/// <summary>
		/// インデックスによる要素の位置を一つ前にシフトさせる。
		/// 
		/// 正順に見て連続している要素群に関してのみ、指定した場合の挙動は無効である。
		/// </summary>
		/// <param name="source"></param>
		/// <param name="indices">正順で連続しているインデックスは指定できません。(valid[-----------o--o---o--o--]x[o--o---o--o----------------])</param>
		public static void MoveUpOneByIndices<T>(this IList<T> source, IEnumerable<int> indices)
		{
			// An index stays put when its target is off the front, or when the target is held by
			// an element that could not move itself; prevIndex and continuous track this. For
			// [a,b,c,d] with indices 0,1,3, the elements at 0 and 1 stay and 3 moves, giving
			// [a,b,d,c].
			int prevIndex = -1;
			bool continuous = true;

			foreach (var index in indices.OrderBy(index => index))
			{
				var pos = index - 1;
				if (pos < 0 || (pos == prevIndex && !continuous))
				{
					prevIndex = index;
					continuous = false;
				}
				else
				{
					var item = source[index];
					source.RemoveAt(index);
					source.Insert(pos, item);
					prevIndex = index;
					continuous = true;
				}
			}
		}

		/// <summary>
		/// インデックスによる要素の位置を一つ後ろにシフトさせる。
		/// 
		/// 正順に見て連続している要素群に関してのみ、指定した場合の挙動は無効である。
		/// </summary>
		/// <param name="source"></param>
		/// <param name="indices">正順で連続しているインデックスは指定できません。(valid[-----------o--o---o--o--]x[o--o---o--o----------------])</param>
		public static void MoveDownOneByIndices<T>(this IList<T> source, IEnumerable<int> indices)
		{
			// This mirrors the upward shift: indices run from high to low, and a run at the end
			// stays put because its last element cannot pass Count.
			int prevIndex = -1;
			bool continuous = true;

			foreach (var index in indices.OrderByDescending(index => index))
			{
				var pos = index + 1;
				if (pos >= source.Count || (pos == prevIndex && !continuous))
				{
					prevIndex = index;
					continuous = false;
				}
				else
				{
					var item = source[index];
					source.RemoveAt(index);
					source.Insert(pos, item);
					prevIndex = index;
					continuous = true;
				}
			}
		}

		public static bool InBounds<T>(this IList<T> source, int index)
		{
			return (0 <= index) && (index < source.Count);
		}

		/// <summary>
		/// 条件に適う最初の特定の要素のインデックスを探し出して返します。見つからなければ-1。
		/// </summary>
		/// <typeparam name="T">要素の型</typeparam>
		/// <param name="predicate">適うかどうかを判定する比較メソッド</param>
		/// <returns>見つかった位置か-1(見つからなかった)</returns>
		public static int FirstIndexOf<T>(this IList<T> source, Func<T, int, bool> predicate)
		{
			// The predicate receives each element together with its position; the result is -1
			// when nothing matches, including on an empty list.
			var index = 0;
			foreach (var element in source)
			{
				if (predicate(element, index))
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		public static IEnumerable<int> GetIndicesSequenceByValues<T>(this IList<T> source, IEnumerable<T> sequence)
		{
			// Lazily maps each value to its first index via IndexOf, keeps the order of sequence
			// and drops values that are not found.
			return sequence
				.Select(element => new { element, index = source.IndexOf(element) })
				.Where(a => a.index >= 0)
				.Select(a => a.index);
		}

		public static IEnumerable<T> GetSequenceByIndices<T>(this IList<T> source, IEnumerable<int> sequence)
		{
			return sequence.Where(index => source.InBounds(index)).Select(index => source[index]);
		}
	}
}
