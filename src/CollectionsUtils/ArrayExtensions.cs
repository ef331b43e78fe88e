/*
 * Array helpers: Fill writes one value into every slot, and InBounds tests whether an index is
 * valid.
 */
namespace BDEFLayerPlugin2.CollectionsUtils
{
	public static class ArrayExtensions
	{
		public static void Fill<T>(this T[] source, T value)
		{
			for (int i = 0, max = source.Length; i < max; i++)
			{
				source[i] = value;
			}
		}

		public static bool InBounds<T>(this T[] source, int index)
		{
			return index >= 0 && index < source.Length;
		}
	}
}
