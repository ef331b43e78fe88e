/*
 * Applies per-vertex edits to a model and registers only the vertices that actually changed.
 * UpdateVertices runs a callback over the selected vertex indices, keeps those for which it
 * returns true and passes them to UpdateModelState in one call. UpdateVertexWeights builds on it
 * by splitting each vertex into weight tuples, editing the matching tuples and writing them back.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using SysIO = System.IO;
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;

using BDEFLayerPlugin2;
using BDEFLayerPlugin2.PEUtils;

using BDEFLayerPlugin2.SystemUtils;

using CollectionUtils = BDEFLayerPlugin2.CollectionsUtils;

namespace BDEFLayerPlugin2.PluginForms.WeightTool.Plugin
{
	public class WeightToolClass : PluginClass
	{
		public WeightToolClass(IPEPluginHost host) : base(host)
		{
		}

		public int[] UpdateVertices(IPXPmx state, int[] indices, Func<IPXVertex, bool> callback)
		{
			// ToArray forces the lazy Where here, so every callback has run before
			// UpdateModelState sees the result.
			var changedIndices =
				CollectionUtils.WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices)
				.Where(pair => callback(pair.Value))
				.Select(pair => pair.Index).ToArray();

			// An empty result skips the model update but is still returned.
			if (changedIndices.Length > 0)
				UpdateModelState(state, PmxObject.Vertex, changedIndices);
			return changedIndices;
		}

		public int[] UpdateVertexWeights
			(IPXPmx state, int[] indices,
				Func<WeightTuple, bool> predicate, Action<WeightTuple> callback)
		{
			return UpdateVertices(state, indices, vertex =>
			{
				// Returns how many tuples matched; the vertex counts as changed only if at least
				// one did.
				Func<WeightTuple[], int> applyChanges = vertexTuples =>
				{
					var count = 0;
					foreach (var tuple in vertexTuples.Where(predicate))
					{
						count++;
						callback(tuple);
					}
					// Weights are written back to the vertex only when a tuple was edited, so
					// vertices with no match are left untouched.
					if (count > 0)
					{
						BDEFLayerPlugin2.PEUtils.Utilities.VertexUtils.
							AddDuplicatesTuples(vertexTuples, WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone);
						BDEFLayerPlugin2.PEUtils.Utilities.VertexUtils.SetWeightsFromTuples(vertex, vertexTuples);
					}
					return count;
				};

				var resultCount = applyChanges(BDEFLayerPlugin2.PEUtils.Utilities.VertexUtils.CreateTuplesFromVertex(vertex));
				return resultCount > 0;
			});
		}
	}
}
