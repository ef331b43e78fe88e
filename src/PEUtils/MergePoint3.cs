/*
 * Groups judge objects by the source objects they match. CreateSourceGrid indexes sources by their
 * centers in a uniform grid. Expand queries that grid with each judge's bound and keeps pairs
 * whose compare value is zero or less. From these pairs it builds a tree of root, groups, judges
 * and sources. Judges that share any source end up in one group, and each source sits under the
 * judge with the lowest compare value, the earlier judge winning ties.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using PEPlugin.SDX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BDEFLayerPlugin2.PEUtils
{
	public static class MergePoint3
	{
		private const float DefaultExpansion = 1f / 1000f;
		private const int DefaultBaseDivision = 32;
		private const float DefaultMinDivisionSize = 1f / 1000f;

		/// <summary>
		/// ソースとなるグリッドの作成
		/// </summary>
		public static UniformGrid3<SourceItem<S>> CreateSourceGrid<S>(
			this IEnumerable<S> sourceSequence,
			Func<S, V3> getCenter,
			float expansionAmount = DefaultExpansion,
			int baseDivision = DefaultBaseDivision,
			float minDivisionSize = DefaultMinDivisionSize)
			where S : class
		{
			if (!sourceSequence.Any())
				throw new ArgumentException("CreateSourceGrid : シーケンスに要素が含まれていません。", "sourceSequence");

			var grid = new UniformGrid3<SourceItem<S>>();

			var sourceItemsAndCenter = sourceSequence
				.Select(value => new { node = new SourceItem<S>(value), position = getCenter(value) })
				.ToArray();

			// The box around all centers is grown by expansionAmount in total per axis, half on
			// each side, so the outermost centers lie inside it rather than on its faces.
			var sourceBound = new Bound();
			sourceBound.Encapsulate(sourceItemsAndCenter.Select(obj => obj.position));
			sourceBound.Expand(expansionAmount);

			grid.Initialize(
				UniformGrid3<SourceItem<S>>.GetGridNumber(sourceBound, baseDivision, minDivisionSize),
				sourceBound);

			foreach (var sourceObj in sourceItemsAndCenter)
			{
				grid.Register(sourceObj.position, sourceObj.node);
			}

			return grid;
		}

		/// <summary>
		/// 対象の数え上げ、グループ化
		/// </summary>
		public static RootItem<J, S> Expand<J, S>(
			this IEnumerable<J> judgeSequence,
			Func<J, Bound> getJudgeBound,
			Func<J, S, float> compare,
			UniformGrid3<SourceItem<S>> grid)
			where J : class
			where S : class
		{
			var tree = new RootItem<J, S>();
			// An empty grid yields a root with no groups.
			if (grid.Count <= 0) return tree;

			var judgeItems = judgeSequence.Select(value => new JudgeItem<J, S>(value));

			// Pairs are produced lazily. A compare value above zero means no match and lower
			// values rank closer, so the Where keeps only matches.
			var expandItems = judgeItems
				.Select(judge => new { judge, resultItems = grid.GetEnumerable(getJudgeBound(judge.Source)) })
				.SelectMany(judgeAndSrc => judgeAndSrc.resultItems, (judgeAndSrc, sourceItem) => new { judgeAndSrc.judge, source = sourceItem })
				.Select(a => new { a, distance = compare(a.judge.Source, a.source.Source) })
				.Where(a => a.distance <= 0)
				.Select(a => new { judge = a.a.judge, source = a.a.source, distance = a.distance });

			foreach (var value in expandItems)
			{
				// The source is already under a judge, so source.Node.Parent.Parent is that
				// judge's group. The current judge joins that group, or, if it already sits in
				// another group, that group's children move over and the old group is removed.
				if (value.source.Node.hasParent)
				{
					var newGroup = value.source.Node.Parent.Parent;
					var oldGroup = value.judge.Node.Parent;

					if (!value.judge.Node.hasParent)
					{
						newGroup.AppendChild(value.judge.Node);
					}
					else if (newGroup != oldGroup)
					{
						newGroup.TakeChildren(oldGroup);
						oldGroup.Remove();
					}

					// The source moves only for a strictly lower value. For example, if A matches
					// s at -0.5 and then B at -0.8, s is first placed under A, then B joins A's
					// group and s moves to B with Distance -0.8.
					if (value.source.Node.Parent != value.judge.Node && value.source.Distance > value.distance)
					{
						value.judge.Node.AppendChild(value.source.Node);
						value.source.Distance = value.distance;
					}
				}
				else
				{
					// This is the source's first match: an ungrouped judge gets a new group under
					// the root, and Distance starts at this pair's value.
					if (!value.judge.Node.hasParent)
					{
						var group = new GroupItem<J, S>();
						group.Node.AppendChild(value.judge.Node);
						tree.Node.AppendChild(group.Node);
					}
					value.judge.Node.AppendChild(value.source.Node);
					value.source.Distance = value.distance;
				}
			}

			return tree;
		}

		#region internal class

		/// <summary>
		/// Each item owns one TreeNode that wraps it. GetEnumerableLowerItems casts each value
		/// yielded by GetSequence to T, so a node of another type throws during enumeration.
		/// </summary>
		public abstract class ItemBase
		{
			public TreeNode<ItemBase> Node { get; private set; }

			public ItemBase() { this.Node = new TreeNode<ItemBase>(this); }

			protected IEnumerable<T> GetEnumerableLowerItems<T>() where T : ItemBase
			{
				return this.Node.GetSequence().Select(value => (T)value.Value);
			}
		}

		public class RootItem<J, S> : ItemBase where J : class where S : class
		{
			public IEnumerable<GroupItem<J, S>> GetEnumerableGroupItems()
			{
				return this.GetEnumerableLowerItems<GroupItem<J, S>>();
			}
		}

		public class GroupItem<J, S> : ItemBase where J : class where S : class
		{
			public IEnumerable<JudgeItem<J, S>> GetEnumerableJudgeItems()
			{
				return this.GetEnumerableLowerItems<JudgeItem<J, S>>();
			}
		}

		public class JudgeItem<J, S> : ItemBase where J : class where S : class
		{
			public J Source { get; private set; }

			public JudgeItem(J source) : base() { this.Source = source; }

			public IEnumerable<SourceItem<S>> GetEnumerableSourceItems()
			{
				return this.GetEnumerableLowerItems<SourceItem<S>>();
			}
		}

		public class SourceItem<S> : ItemBase where S : class
		{
			public S Source { get; private set; }
			public float Distance { get; set; }

			public SourceItem(S source) : base()
			{
				this.Source = source;
				// Positive infinity marks a source that has not yet been matched.
				this.Distance = float.PositiveInfinity;
			}
		}

		#endregion internal class
	}
}
