/*
 * Puts a middle bone M between bones A and B by splitting the weight a vertex shares between A and
 * B across the three bones. For each listed vertex, B's share of the A+B total decides whether M
 * takes A's slot or B's, and the total is kept. Vertices without positive weights on both A and B
 * are left alone.
 */
using System;
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PluginForms.WeightTool.Plugin
{
	public class MiddleBoneTool : WeightToolClass
	{
		public MiddleBoneTool(IPEPluginHost host)
			: base(host)
		{
		}

		/// <summary>
		/// このアルゴリズムは「半分ボーン」を参考に作った為、中間ボーンの位置は２本のボーンのお尻ではなく頭寄りです。
		/// </summary>
		public int[] SetWeight(int[] indices, int indexA, int indexM, int indexB, float balance)
		{
			var pmx = GetPmxModelState();

			// balance is where M sits on the A-to-B scale. Keeping it strictly inside (0, 1) also
			// prevents division by zero through balance and 1 - balance below.
			if (balance <= 0 || balance >= 1)
			{
				throw new ArgumentException("この引数は(0 < x < 1)の範囲で指定してください。", "balance");
			}

			if (!pmx.Bone.InBounds(indexA) || !pmx.Bone.InBounds(indexM) || !pmx.Bone.InBounds(indexB))
			{
				return new int[0];
			}

			var boneA = pmx.Bone[indexA];
			var boneM = pmx.Bone[indexM];
			var boneB = pmx.Bone[indexB];

			Func<IPXVertex, bool> action = vertex =>
			{
				var tuples = VertexUtils.CreateTuplesFromVertex(vertex);
				var targetIndexA = VertexUtils.FirstWeightFromTuples(tuples, boneA);
				var targetIndexB = VertexUtils.FirstWeightFromTuples(tuples, boneB);
				var targetIndexM = VertexUtils.FirstWeightFromTuples(tuples, boneM);

				if (targetIndexA < 0 || targetIndexB < 0)
				{
					return false;
				}

				var tupleA = tuples[targetIndexA];
				var tupleB = tuples[targetIndexB];

				var total = tupleA.Value + tupleB.Value;

				if (tupleA.Value < float.Epsilon || tupleB.Value < float.Epsilon || total < float.Epsilon)
				{
					return false;
				}

				// Any existing M weight is cleared first, since M takes over one of the two slots
				// below.
				if (targetIndexM >= 0)
				{
					tuples[targetIndexM].Initialize();
				}

				var currentBalance = tupleB.Value / total;

				// Example with balance 0.5: A 0.6 and B 0.4 give current 0.4 and newBalance 0.8,
				// so A keeps 0.2 and M gets 0.8. A 0.2 and B 0.8 take the else branch with
				// newBalance 0.6, so M gets 0.4 and B gets 0.6.
				if (currentBalance < balance)
				{
					var newBalance = currentBalance / balance;

					tupleA.Bone = boneA;
					tupleA.Value = (1 - newBalance) * total;

					tupleB.Bone = boneM;
					tupleB.Value = newBalance * total;
				}
				else
				{
					var newBalance = (currentBalance - balance) / (1 - balance);

					tupleA.Bone = boneM;
					tupleA.Value = (1 - newBalance) * total;

					tupleB.Bone = boneB;
					tupleB.Value = newBalance * total;
				}

				VertexUtils.SetWeightsFromTuples(vertex, tuples);

				return true;
			};

			return UpdateVertices(pmx, indices, action);
		}
	}
}
