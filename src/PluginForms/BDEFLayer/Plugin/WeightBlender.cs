/*
 * Keeps a project of selected model vertices, with one weight per vertex in each layer, and moves
 * those weights between the project, a PMX model's bone weights and an XML file. The reconfirm
 * methods rebuild the vertex list from a new selection of indices. They carry old layer weights
 * over by vertex index or by nearby position. StartDrawWeight writes a layer into the model as a
 * two-bone weight so it can be painted in the editor's weight view, and EndDrawWeight follows to
 * end painting and read the painted values back. BlendWeights combines all layers per bone and
 * level and writes the final bone weights to each in-range project vertex.
 */
using System;
using System.Globalization;
using System.Linq;

using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;
using Utilities = BDEFLayerPlugin2.PEUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin
{
	public class WeightBlender : PluginClass
	{
		public WeightBlender(IPEPluginHost host)
			: base(host)
		{
		}

		/// <summary>
		/// Written into the XML declaration of saved project files.
		/// </summary>
		public static readonly string Version = "1.0";
		public static readonly string Encoding = "utf-16";
		public static readonly string Standalone = "yes";
		/// <summary>
		/// SplitSeparator is used when loading and JoinSeparator when saving, so they must stay the
		/// same character for saved lists to split back correctly.
		/// </summary>
		public static readonly char SplitSeparator = ',';
		public static readonly string JoinSeparator = ",";
		/// <summary>
		/// Model bone indices used for weight painting: DrawBoneIndex carries the layer weight and
		/// NullBoneIndex the remainder. They are also the slot numbers in the tuple array built by
		/// StartDrawWeight, so painting needs a model with at least two bones.
		/// </summary>
		public static readonly int DrawBoneIndex = 1;
		public static readonly int NullBoneIndex = 0;

		/// <summary>
		/// Snapshot of one project vertex taken before reconfirmation: its model index, its
		/// position, and its weight in each layer, in the order of project.Layers.
		/// </summary>
		class MergeInfo
		{
			public int Index { get; private set; }
			public PEPlugin.SDX.V3 Position { get; private set; }
			public float[] Weights { get; private set; }

			public MergeInfo(int index, PEPlugin.SDX.V3 position, float[] weights)
			{
				Index = index;
				Position = position;
				Weights = weights;
			}
		}

		/// <summary>
		/// Replaces the vertex list with the given indices, dropping duplicates and indices outside
		/// the model and sorting the rest ascending. Every layer then gets a fresh array of that
		/// length, so old weights are not kept. For example, indices {5, 2, 5, 9999} on a
		/// 100-vertex model give vertices 2 and 5.
		/// </summary>
		public void EasyReconfirmProject(int[] indices, WeightProject project, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();

			project.Vertices.Clear();
			project.Vertices.AddRange(
					indices.Distinct()
						.Where(index => state.Vertex.InBounds(index))
						.OrderBy(index => index)
						.Select(index => new WeightProject.VertexInfo(index, state.Vertex[index].Position))
				);

			var weightCount = project.VertexCount;
			foreach (var layer in project.Layers)
			{
				layer.Weights = new float[weightCount];
				layer.InitializeWeights();
			}
		}

		/// <summary>
		/// Like EasyReconfirmProject, but carries old weights over to the new selection. Each
		/// current vertex is first snapshotted as a MergeInfo, and a lookup from new model index to
		/// snapshot is built according to the merge type. Each new vertex then takes its snapshot's
		/// weights, or zero in every layer when nothing matched.
		/// </summary>
		public void ReconfirmProject(int[] indices, MergeArgs args, WeightProject project, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();
			var distinctedIndices = indices.Distinct().ToArray();

			var layerCount = project.Layers.Count;
			var mergeDictionary = new System.Collections.Generic.Dictionary<int, MergeInfo>();
			// The query reads project.Vertices and the layer weights lazily, so it has to be
			// enumerated inside the switch, before project.Vertices is cleared further down.
			var infos = Enumerable.Range(0, project.VertexCount)
				.Select(editIndex => new { editIndex = editIndex, info = project.Vertices[editIndex] })
				.Select(a => new MergeInfo(a.info.Index, a.info.Position, project.Layers.Select(layer => layer.Weights[a.editIndex]).ToArray()));

			var mergeType = args.GetMergeType();
			switch (mergeType)
			{
				case MergeArgsType.Number:
					// Number mode: a new index keeps the weights of the old entry with the same
					// model index.
					mergeDictionary.AddRangeInICollection(infos.Select(info => new System.Collections.Generic.KeyValuePair<int, MergeInfo>(info.Index, info)));
					break;
				case MergeArgsType.Position:
					{
						// Position mode: old entries are the judge items and the model vertices of
						// the new selection are the source items. MergePoint3 matches them using a
						// bound twice Distance wide and CompareDistanceSq against Distance, and
						// each source vertex index is then keyed to its judge's MergeInfo.
						var positionArgs = args as PositionMergeArgs;
						var distance = positionArgs.Distance;
						var root = MergePoint3.Expand(
								infos.ToList(),
								item => new Bound(item.Position, distance * 2),
								(item, source) => Utilities.V3Utils.CompareDistanceSq(item.Position, source.Value.Position, distance),
								MergePoint3.CreateSourceGrid(WithIndex<IPXVertex>.CreateSequence(state.Vertex, distinctedIndices), source => source.Value.Position)
							);
						mergeDictionary.AddRangeInICollection(root.GetEnumerableGroupItems()
							.SelectMany(groupItem => groupItem.GetEnumerableJudgeItems(), (groupItem, judgeItem) => new { groupItem = groupItem, judgeItem = judgeItem })
							.SelectMany(a => a.judgeItem.GetEnumerableSourceItems(), (a, sourceItem) => new System.Collections.Generic.KeyValuePair<int, MergeInfo>(sourceItem.Source.Index, a.judgeItem.Source))
							);
					}
					break;
				default:
					throw new InvalidOperationException();
			}

			// Shared array for vertices that matched nothing, with one element per layer; it is
			// only read.
			var zeroWeights = new float[layerCount];
			// New vertices are sorted and filtered to the model's bounds just as in
			// EasyReconfirmProject, so both methods give the same vertex order.
			var mergedArray = distinctedIndices.OrderBy(index => index)
				.Where(index => state.Vertex.InBounds(index))
				.Select(index => new { index = index, vertex = state.Vertex[index] })
				.Select(entry =>
					new { entry = entry, mergeInfo = mergeDictionary.ContainsKey(entry.index) ? mergeDictionary[entry.index] : null })
				.Select(entry => new { entry = entry.entry, weights = entry.mergeInfo != null ? entry.mergeInfo.Weights : zeroWeights })
				.ToArray();

			project.Vertices.Clear();
			project.Vertices.AddRange(mergedArray.Select(a => new WeightProject.VertexInfo(a.entry.index, a.entry.vertex.Position)));

			var weightCount = project.VertexCount;
			foreach (var pair in WithIndex<WeightProject.Layer>.CreateSequence(project.Layers))
			{
				// Rebuilds each layer column by column: pair.Index is the layer's position in the
				// list, which matches the order in which the MergeInfo weights were captured.
				pair.Value.Weights = Enumerable.Range(0, weightCount).Select(editIndex => mergedArray[editIndex].weights[pair.Index]).ToArray();
			}
		}

		/// <summary>
		/// Returns the model indices of project vertices whose weight in the given layer satisfies
		/// the predicate; the layer's Weights array must be parallel to project.Vertices.
		/// </summary>
		public int[] GetVertexIndicesFromLayer(WeightProject project, WeightProject.Layer layer, Func<WeightProject.VertexInfo, float, bool> predicate)
		{
			var vertices = project.Vertices;
			var weights = layer.Weights;
			return Enumerable.Range(0, project.VertexCount)
				.Where(i => predicate(vertices[i], weights[i]))
				.Select(i => vertices[i].Index)
				.ToArray();
		}

		/// <summary>
		/// Applies the predicate to the model vertex behind each project vertex and returns the
		/// indices that pass.
		/// </summary>
		public int[] GetVertexIndicesFromModel(WeightProject project, Func<IPXVertex, bool> predicate, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();
			return WithIndex<IPXVertex>.CreateSequence(state.Vertex, project.Vertices.Select(info => info.Index))
				.Where(pair => predicate(pair.Value))
				.Select(pair => pair.Index)
				.ToArray();
		}

		/// <summary>
		/// Reads one bone's weight from the model into the layer. For each project vertex it takes
		/// the value of the first weight tuple naming that bone, clamped to 0..1, or 0 when the
		/// vertex is out of range or has no such tuple.
		/// </summary>
		public void ReplaceWeightsByModelState(WeightProject project, WeightProject.Layer layer, IPXBone bone, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();
			Func<IPXVertex, float> callback = vertex =>
			{
				if (vertex == null)
					return 0;
				var tuples = Utilities.VertexUtils.CreateTuplesFromVertex(vertex);
				var index = Utilities.VertexUtils.FirstWeightFromTuples(tuples, bone);
				if (index < 0)
					return 0;
				return tuples[index].Value.Clamp(0, 1);
			};
			layer.Weights = project.Vertices
				.Select(info => callback(state.Vertex.InBounds(info.Index) ? state.Vertex[info.Index] : null))
				.ToArray();
		}

		/// <summary>
		/// Flattens the layers into one. A clone of the first layer is the base, and each later
		/// layer mixes its blend-function result into the base through Lerp, using the layer's
		/// Opacity. Returns null for an empty sequence.
		/// </summary>
		public WeightProject.Layer CreateBlendedLayer(System.Collections.Generic.IEnumerable<WeightProject.Layer> layers)
		{
			if (!layers.Any())
				return null;

			var newLayer = layers.First().Clone();
			var newWeights = newLayer.Weights;
			var layerCount = newWeights.Length;

			foreach (var layer in layers.Skip(1))
			{
				// Layers in None (無効) mode are skipped entirely, so they never contribute to the
				// blend. The first layer is used as the base whatever its mode, and the rest
				// assume the same weight count as the base.
				if (layer.BlendMode == Blend.Mode.None)
					continue;

				var weights = layer.Weights;
				var blend = Blend.Functions[(int)layer.BlendMode];
				for (var weightIndex = 0; weightIndex < layerCount; weightIndex++)
					newWeights[weightIndex] = newWeights[weightIndex].Lerp(blend(newWeights[weightIndex], weights[weightIndex]), layer.Opacity);
			}
			return newLayer;
		}

		/// <summary>
		/// Projects a layer onto the model for painting. Each in-range project vertex gets weight w
		/// on the draw bone and 1 − w on the null bone, for example 0.3 and 0.7, which overwrites
		/// the model's weights on those vertices. The draw bone is then selected, the weight view
		/// is made visible and drawing begins. Finally the given indices, or all written vertices,
		/// are selected.
		/// </summary>
		public void StartDrawWeight(WeightProject project, WeightProject.Layer layer, int[] indices = null, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();
			if (!(state.Bone.InBounds(DrawBoneIndex) && state.Bone.InBounds(NullBoneIndex)))
				throw new InvalidOperationException(PluginResource.Error_NotEnoughBones);

			var targets = project.Vertices;
			var layerWeights = layer.Weights;
			var weightVertices = Enumerable.Range(0, targets.Count)
					.Select(index => new { index = index, vertexIndex = targets[index].Index })
					.Where(a => state.Vertex.InBounds(a.vertexIndex))
					.Select(a => new { index = a.index, vertexIndex = a.vertexIndex, weight = layerWeights[a.index], vertex = state.Vertex[a.vertexIndex] })
					.ToArray();

			// One tuple array is reused for every vertex; only the two values change from vertex
			// to vertex.
			var tuples = Utilities.VertexUtils.CreateWeights();
			tuples[DrawBoneIndex].Bone = state.Bone[DrawBoneIndex];
			tuples[NullBoneIndex].Bone = state.Bone[NullBoneIndex];

			foreach (var vw in weightVertices)
			{
				tuples[DrawBoneIndex].Value = vw.weight;
				tuples[NullBoneIndex].Value = 1f - vw.weight;
				Utilities.VertexUtils.SetWeightsFromTuples(vw.vertex, tuples);
			}

			var vertexIndices = weightVertices.Select(obj => obj.vertexIndex).ToArray();
			UpdateModelState(state, PmxObject.Vertex, vertexIndices);
			SetSelectedIndices(PmxObject.Bone, new[] { DrawBoneIndex });
			{
				var weightEdit = Connector.View.PMDViewHelper.WeightEdit;
				if (!weightEdit.Visible)
					weightEdit.Visible = true;
				weightEdit.BeginDraw();
				SetSelectedIndices(PmxObject.Vertex, indices ?? vertexIndices);
			}
		}

		/// <summary>
		/// Ends painting started by StartDrawWeight. When a layer is given, the painted draw-bone
		/// weights are read back into it through ReplaceWeightsByModelState.
		/// </summary>
		public void EndDrawWeight(WeightProject project, WeightProject.Layer layer = null, IPXPmx state = null)
		{
			Connector.View.PMDViewHelper.WeightEdit.EndDraw();
			if (layer != null)
			{
				state = state ?? GetPmxModelState();
				if (!state.Bone.InBounds(DrawBoneIndex))
					throw new InvalidOperationException(PluginResource.Error_NotEnoughBones);
				ReplaceWeightsByModelState(project, layer, state.Bone[DrawBoneIndex], state);
			}
		}

		/// <summary>
		/// Combines all layers into final bone weights. Layers are grouped by Level, and each level
		/// holds one accumulator array per in-range bone named by any of its layers; None-mode
		/// layers still add their bones. Each active layer blends into its own bones' accumulators,
		/// or into every accumulator of its level when it names no bones. Levels are then stacked
		/// from highest to lowest, and each takes whatever weight remains.
		/// </summary>
		public void BlendWeights(WeightProject project, IPXPmx state = null)
		{
			state = state ?? GetPmxModelState();

			var editCount = project.VertexCount;

			Func<int, IPXBone> GetWeightGroupKey = index =>
			{
				if (!state.Bone.InBounds(index))
					return null;
				return state.Bone[index];
			};

			var levelWeights = project.Layers
				.GroupBy(layer => layer.Level)
				.Select(layers => new { layers = layers, level = layers.Key })
				.ToDictionary(
					group => group.level,
					group => group.layers
						.SelectMany(layer => layer.BoneIndices, (layer, index) => new { layer = layer, index = index })
						.Select(a => new { a = a, key = GetWeightGroupKey(a.index) })
						.Where(a => a.key != null)
						.Select(a => a.key)
						.Distinct()
						.ToDictionary(bone => bone, bone => new float[editCount])
				);

			foreach (var layer in project.Layers)
			{
				if (layer.BlendMode == Blend.Mode.None)
					continue;

				System.Collections.Generic.Dictionary<IPXBone, float[]> level = levelWeights[layer.Level];
				var layerWeights = layer.Weights;
				var opacity = layer.Opacity;
				var blend = Blend.Functions[(int)layer.BlendMode];

				var boneCount = layer.BoneIndices.Length;
				// Bones named by the layer are always keys in this level's dictionary, because
				// that dictionary was built from the same layers with the same in-range filter.
				var weights = (boneCount > 0 ? layer.BoneIndices.Select(index => new { index = index, key = GetWeightGroupKey(index) }).Where(a => a.key != null).Select(a => level[a.key]) : level.Values);

				foreach (var boneWeights in weights)
				{
					for (var editIndex = 0; editIndex < editCount; editIndex++)
						boneWeights[editIndex] = boneWeights[editIndex].Lerp(blend(boneWeights[editIndex], layerWeights[editIndex]), opacity);
				}
			}
			// Higher levels come first, so they claim weight before lower ones; within a level,
			// the tuples are sorted by value, highest first.
			var levelArray = levelWeights
				.OrderByDescending(level => level.Key)
				.Select(level => level.Value.ToArray())
				.ToArray();

			var tuples = Enumerable.Range(0, editCount)
				.Select(editIndex => levelArray
					.Select(weights => weights
						.Select(weight => new { weight = weight, tuple = new WeightTuple(weight.Key, -1, weight.Value[editIndex]) })
						.OrderByDescending(a => a.tuple.Value)
						.Select(a => a.tuple)
						.ToList()
					)
					.ToList()
				)
				.ToList();

			var vertices = project.Vertices;
			var threshold = project.Threshold;
			var limit = project.LimitTotal;
			var slotCount = Utilities.VertexUtils.WeightNumber;

			for (var index = 0; index < editCount; index++)
			{
				var vertexIndex = vertices[index].Index;
				if (!state.Vertex.InBounds(vertexIndex))
					continue;

				var newTuples = new System.Collections.Generic.List<WeightTuple>();
				var w = 1f; // 残りの重み率

				// Each level takes the smaller of its sum and the remaining weight, and spreads
				// that over its bones in proportion. Example: with 1 remaining, level A summing
				// 0.6 gives 0.6 and leaves 0.4. Level B holding 0.5 and 0.3 (sum 0.8) then gets z
				// = 0.4, so 0.25 and 0.15. Values below threshold are dropped without lowering the
				// remainder.
				foreach (var all in tuples[index])
				{
					if (w < float.Epsilon)
						break;

					var v = all.Sum(tuple => tuple.Value);
					if (v < float.Epsilon)
						continue;

					var z = Math.Min(v, w);
					foreach (var tuple in all)
					{
						var nv = tuple.Value * z / v;
						if (nv < threshold)
							continue;
						w -= nv;
						newTuples.Add(new WeightTuple(tuple.Bone, -1, nv));
					}
				}
				// Trims the list to the slot count and pads it with empty tuples. Higher levels
				// were added first, so trimming removes entries from lower levels or smaller
				// values.
				newTuples.LimitSize(slotCount);
				while (newTuples.Count < slotCount)
					newTuples.Add(new WeightTuple());

				var vertexTuples = newTuples.ToArray();

				// Clears slots from limit upward, so only the first LimitTotal slots survive. With
				// four slots and limit 2, slots 3 and 2 are cleared; a limit at or above the slot
				// count clears nothing.
				for (var i = slotCount - 1; i >= limit && i >= 0; i--)
					vertexTuples[i].Initialize();
				// A bone that appears in several levels is merged into one tuple before the
				// weights are normalized and written to the vertex.
				Utilities.VertexUtils.AddDuplicatesTuples(vertexTuples, WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone);
				Utilities.VertexUtils.NormalizeTuples(vertexTuples, WeightTuple.IsEnabledByBone);
				Utilities.VertexUtils.SetWeightsFromTuples(state.Vertex[vertexIndex], vertexTuples);
			}
			// Only in-range vertices were written, and only those are reported to the model
			// update.
			var changed = project.Vertices.Where(info => state.Vertex.InBounds(info.Index)).Select(info => info.Index).ToArray();
			UpdateModelState(state, PmxObject.Vertex, changed);
		}

		/// <summary>
		/// Writes the project as XML: first the settings, with vertex indices and flattened x,y,z
		/// positions as comma lists, then one element per layer. Opacity and weights use the
		/// invariant culture so that LoadProject reads them back the same on any locale. Element
		/// and attribute names, including "selecter", must match LoadProject.
		/// </summary>
		public void SaveProject(string fullPath, WeightProject project)
		{
			var document = new System.Xml.Linq.XDocument(
				new System.Xml.Linq.XDeclaration(Version, Encoding, Standalone),
				new System.Xml.Linq.XElement("project",
					new System.Xml.Linq.XElement("setting",
						new System.Xml.Linq.XAttribute("vertexCount", project.VertexCount.ToString()),
						new System.Xml.Linq.XAttribute("limitTotal", project.LimitTotal.ToString()),
						new System.Xml.Linq.XAttribute("threshold", project.Threshold),
						new System.Xml.Linq.XElement("vertexIndices", new System.Xml.Linq.XText(string.Join(JoinSeparator, project.Vertices.Select(info => info.Index)))),
						new System.Xml.Linq.XElement("vertexPositions", new System.Xml.Linq.XText(string.Join(JoinSeparator, project.Vertices.Select(info => info.Position.ToJoinedString(JoinSeparator)))))
					),
					new System.Xml.Linq.XElement("layers",
						project.Layers.Select(layer => {
							return new System.Xml.Linq.XElement("layer",
								new System.Xml.Linq.XAttribute("blend", layer.BlendMode.ToString()),
								new System.Xml.Linq.XAttribute("opacity", layer.Opacity.ToString(CultureInfo.InvariantCulture)),
								new System.Xml.Linq.XAttribute("level", layer.Level.ToString()),
								new System.Xml.Linq.XAttribute("selecter", layer.Selector.ToString()),
								new System.Xml.Linq.XElement("boneIndices", new System.Xml.Linq.XText(string.Join(JoinSeparator, layer.BoneIndices.Select(index => index.ToString())))),
								new System.Xml.Linq.XElement("weights", new System.Xml.Linq.XText(string.Join(JoinSeparator, layer.Weights.Select(value => value.ToString(CultureInfo.InvariantCulture)))))
								);
						}))
				));
			document.Save(fullPath, System.Xml.Linq.SaveOptions.None);
		}

		/// <summary>
		/// Reads a file written by SaveProject. Values that fail to parse fall back to the
		/// project's or layer's current value, or to 0 for list items. Positions are read three
		/// floats at a time into vectors and paired with the indices by Zip, so the shorter of the
		/// two lists sets the vertex count.
		/// </summary>
		public WeightProject LoadProject(string fullPath)
		{
			var project = new WeightProject();
			var document = System.Xml.Linq.XDocument.Load(fullPath);
			var xproject = document.Element("project");
			var xsetting = xproject.Element("setting");

			var setting = new { vertexCountText = xsetting.Attribute("vertexCount").Value, limitTotal = xsetting.Attribute("limitTotal").Value, threshold = xsetting.Attribute("threshold").Value, indicesText = xsetting.Element("vertexIndices").Value, positionsText = xsetting.Element("vertexPositions").Value };

			project.LimitTotal = ValueUtils.ConvertStringToInt(setting.limitTotal, project.LimitTotal);
			project.Threshold = ValueUtils.ConvertStringToFloat(setting.threshold, project.Threshold, CultureInfo.InvariantCulture);

			Func<System.Collections.Generic.IEnumerable<float>, PEPlugin.SDX.V3> converter = values => { var v = new PEPlugin.SDX.V3(); v.FromArray(values.ToArray()); return v; };
			var vertices = project.Vertices;
			var indicesText = setting.indicesText.Split(new[] { SplitSeparator }, StringSplitOptions.RemoveEmptyEntries);
			var indices = indicesText.Select(text => ValueUtils.ConvertStringToInt(text, 0)).Distinct();
			var positionsText = setting.positionsText.Split(new[] { SplitSeparator }, StringSplitOptions.RemoveEmptyEntries);
			vertices.AddRange(indices.Zip(positionsText.Select(text => ValueUtils.ConvertStringToFloat(text, 0, CultureInfo.InvariantCulture)).Chunk(3).Select(converter), (index, position) => new WeightProject.VertexInfo(index, position)));

			var xlayers = xproject.Element("layers");
			var layers = xlayers.Elements("layer");
			foreach (var layerTexts in layers.Select(xLayer => new { blendText = xLayer.Attribute("blend").Value, opacityText = xLayer.Attribute("opacity").Value, levelText = xLayer.Attribute("level").Value, selecterText = xLayer.Attribute("selecter").Value, boneIndicesText = xLayer.Element("boneIndices").Value, weightsText = xLayer.Element("weights").Value })) {
				// Layers are created after the vertices are loaded, and each layer's Weights then
				// receive the saved values through Array.Copy.
				var layer = project.CreateLayer();
				var blendMode = layer.BlendMode;
				ValueUtils.TryParseToEnum<Blend.Mode>(layerTexts.blendText, out blendMode);
				layer.BlendMode = blendMode;
				layer.Opacity = ValueUtils.ConvertStringToFloat(layerTexts.opacityText, layer.Opacity, CultureInfo.InvariantCulture);
				layer.Level = ValueUtils.ConvertStringToInt(layerTexts.levelText, layer.Level);
				layer.Selector = ValueUtils.ConvertStringToInt(layerTexts.selecterText, layer.Selector);
				var boneIndicesText = layerTexts.boneIndicesText.Split(new[] { SplitSeparator }, StringSplitOptions.RemoveEmptyEntries);
				layer.BoneIndices = boneIndicesText.Select(text => ValueUtils.ConvertStringToInt(text, 0)).Distinct().ToArray();
				var weightsText = layerTexts.weightsText.Split(SplitSeparator);
				var weights = weightsText.Select(text => ValueUtils.ConvertStringToFloat(text, 0, CultureInfo.InvariantCulture)).ToArray();
				// Copies only as many values as both arrays hold: extra saved values are dropped,
				// and a shorter list leaves the rest of the layer's weights as they were created.
				Array.Copy(weights, layer.Weights, Math.Min(layer.Weights.Length, weights.Length));
				project.AddLayer(layer);
			}

			return project;
		}
	}
}
