/*
 * Merge option objects whose kind is read through GetMergeType. The base class and its shared
 * Empty instance report Empty, NumberMergeArgs reports Number, and PositionMergeArgs reports
 * Position and carries a Distance that defaults to 0.
 */
namespace BDEFLayerPlugin2.PEUtils
{
	public class MergeArgs
	{
		public static readonly MergeArgs Empty = new MergeArgs();

		public virtual MergeArgsType GetMergeType()
		{
			return MergeArgsType.Empty;
		}
	}

	public class NumberMergeArgs : MergeArgs
	{
		public override MergeArgsType GetMergeType()
		{
			return MergeArgsType.Number;
		}
	}

	public class PositionMergeArgs : MergeArgs
	{
		/// <summary>
		/// マージする際の、ソースを移動させるための完全一致判定時の距離
		/// </summary>
		public float Distance { get; set; }

		public PositionMergeArgs(float distance = 0f)
		{
			this.Distance = distance;
		}

		public override MergeArgsType GetMergeType()
		{
			return MergeArgsType.Position;
		}
	}
}
