/*
 * Reads names, counts and positions of one kind of element from a PMX model state, switching on
 * PmxObject and throwing InvalidOperationException for any kind a method does not handle.
 * Positions are gathered from index arrays, with indices out of range skipped. The Face case of
 * GetPositionReferences uses the face search, which keeps faces with enough of their three
 * vertices in the selected vertex set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BDEFLayerPlugin2.CollectionsUtils;

namespace BDEFLayerPlugin2.PEUtils.Utilities
{
	public static class PluginUtils
	{
		/*
		 * 関数
		 */

		// 反転インデックス取得
		public static int[] GetReversedIndices(
			int[] baseIndices,
			int elementCount)
		{
			// The complement of baseIndices within 0..elementCount-1, ascending and without
			// duplicates: elementCount 5 with baseIndices {1, 3} gives {0, 2, 4}; entries outside
			// that range have no effect.
			return Enumerable.Range(0, elementCount)
				.Except(baseIndices)
				.ToArray();
		}

		// 対象名の取得
		public static string[] GetObjectNames(
			PEPlugin.Pmx.IPXPmx state,
			PmxObject type,
			Language language)
		{
			// 名前管理の取得
			var nameTool = NameManagers.GetAsset(language);

			// 値を取得して返す
			switch (type)
			{
				case PmxObject.Bone:
					return state.Bone.Select(item => nameTool.GetBoneName(item)).ToArray();
				case PmxObject.Body:
					return state.Body.Select(item => nameTool.GetBodyName(item)).ToArray();
				case PmxObject.Joint:
					return state.Joint.Select(item => nameTool.GetJointName(item)).ToArray();
				case PmxObject.Material:
					return state.Material.Select(item => nameTool.GetMaterialName(item)).ToArray();
				// Only bones, bodies, joints and materials have names here; Vertex and Face end up
				// in this throw.
				default:
					throw new InvalidOperationException();
			}
		}

		// 対象数の取得
		public static int GetObjectCount(
			PEPlugin.Pmx.IPXPmx state,
			PmxObject type)
		{
			// 値を取得して返す
			switch (type)
			{
				case PmxObject.Vertex:
					return state.Vertex.Count;
				case PmxObject.Face:
					// Faces are kept per material, so the face count is the sum over all
					// materials.
					return state.Material.Select(material => material.Faces.Count).Sum();
				case PmxObject.Bone:
					return state.Bone.Count;
				case PmxObject.Body:
					return state.Body.Count;
				case PmxObject.Joint:
					return state.Joint.Count;
				case PmxObject.Material:
					return state.Material.Count;
				default:
					throw new InvalidOperationException();
			}
		}

		// 位置の取得
		public static PEPlugin.SDX.V3[] GetPositionReferences(
			PEPlugin.Pmx.IPXPmx state,
			PmxObject type,
			int[] indices)
		{
			// 値を取得して返す
			switch (type)
			{
				case PmxObject.Vertex:
					// Indices out of range are dropped, so the result may be shorter than indices;
					// order and repeats follow indices.
					return indices
						.Where(index => state.Vertex.InBounds(index))
						.Select(index => state.Vertex[index].Position)
						.ToArray();
				case PmxObject.Bone:
					return indices
						.Where(index => state.Bone.InBounds(index))
						.Select(index => state.Bone[index].Position)
						.ToArray();
				case PmxObject.Body:
					return indices
						.Where(index => state.Body.InBounds(index))
						.Select(index => state.Body[index].Position)
						.ToArray();
				case PmxObject.Joint:
					return indices
						.Where(index => state.Joint.InBounds(index))
						.Select(index => state.Joint[index].Position)
						.ToArray();
				case PmxObject.Face:
					// A number of 3 keeps only faces whose three vertices are all selected; each
					// face adds its three positions, so a vertex shared by several faces appears
					// more than once.
					return GetFacesFromVertexIndices(state, 3, indices)
						.SelectMany(
							face => new[] { face.Vertex1, face.Vertex2, face.Vertex3 },
							(face, vertex) => vertex.Position)
						.ToArray();
				default:
					throw new InvalidOperationException();
			}
		}

		// 条件を満たす面の取得
		public static PEPlugin.Pmx.IPXFace[] GetFacesFromVertexIndices(
			PEPlugin.Pmx.IPXPmx state,
			int number,
			int[] indices)
		{
			// 補助変数
			var vertexSet = new HashSet<PEPlugin.Pmx.IPXVertex>(
				indices
					.Where(index => state.Vertex.InBounds(index))
					.Select(index => state.Vertex[index]));

			// 値を取得して返す
			return (
				from material in state.Material
				from face in material.Faces
				let vertices = new[] { face.Vertex1, face.Vertex2, face.Vertex3 }
				where vertices.Count(vertexSet.Contains) >= number
				select face)
				.ToArray();
		}
	}
}
