/*
 * Bulk edits of vertex weights over a set of vertex indices: dropping small weights, moving one
 * bone's weights to another bone, and setting a bone's weight either raw or as a ratio. Three
 * methods give UpdateVertexWeights a test on each weight tuple and an edit for the tuples that
 * pass. The ratio method builds its own per-vertex action for UpdateVertices instead. Each returns
 * what its helper returns, or an empty array when a bone index is out of range.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PluginForms.WeightTool.Plugin
{
	public class ReplaceWeightTool : WeightToolClass
	{
		public ReplaceWeightTool(IPEPluginHost host)
			: base(host)
		{
		}

		/// <summary>
		/// Every tuple whose value is below the threshold is reset with Initialize; the threshold
		/// itself is not range-checked.
		/// </summary>
		public int[] Clean(int[] indices, float threshold)
		{
			var pmx = GetPmxModelState();

			return UpdateVertexWeights(pmx, indices,
				tuple => tuple.Value < threshold,
				tuple => { tuple.Initialize(); }
			);
		}

		public int[] ReplaceBone(int[] indices, int targetIndex, int replaceIndex)
		{
			var pmx = GetPmxModelState();

			if (!pmx.Bone.InBounds(targetIndex) || !pmx.Bone.InBounds(replaceIndex))
			{
				return new int[0];
			}

			var targetBone = pmx.Bone[targetIndex];
			var replaceBone = pmx.Bone[replaceIndex];

			return UpdateVertexWeights(pmx, indices,
				tuple => tuple.Bone == targetBone,
				tuple => { tuple.Bone = replaceBone; }
			);
		}

		public int[] ReplaceWeight(int[] indices, int targetIndex, float replaceWeight)
		{
			var pmx = GetPmxModelState();

			if (!pmx.Bone.InBounds(targetIndex))
			{
				return new int[0];
			}

			var targetBone = pmx.Bone[targetIndex];

			// The value is written as given, with no change to the vertex's other weights.
			return UpdateVertexWeights(pmx, indices,
				tuple => tuple.Bone == targetBone,
				tuple => { tuple.Value = replaceWeight; }
			);
		}

		public int[] ReplaceWeightRatio(int[] indices, int targetIndex, float replaceWeight)
		{
			var pmx = GetPmxModelState();

			if (!pmx.Bone.InBounds(targetIndex))
			{
				return new int[0];
			}

			var targetBone = pmx.Bone[targetIndex];

			// Unlike ReplaceWeight, this passes true for normalize so the new value is entered as
			// a ratio against the other weights rather than written raw.
			System.Func<IPXVertex, bool> action = vertex =>
			{
				var tuples = VertexUtils.CreateTuplesFromVertex(vertex);

				// Vertices with no weight for the target bone are skipped, so the ratio is only
				// entered where the bone already has a weight.
				if (VertexUtils.FirstWeightFromTuples(tuples, targetBone) < 0)
				{
					return false;
				}

				VertexUtils.AddDuplicatesTuples(tuples, WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone);

				var tuple = new WeightTuple(targetBone, -1, replaceWeight);

				if (VertexUtils.InputTuple(tuples, tuple, WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone, true, false, true))
				{
					VertexUtils.SetWeightsFromTuples(vertex, tuples);
					return true;
				}

				return false;
			};

			return UpdateVertices(pmx, indices, action);
		}
	}
}
