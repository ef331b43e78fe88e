/*
 * Computes bone weights that fade with a vertex's position. CreateConverter builds a delegate that
 * turns a point into a factor, based on its distance from a bone segment or from a single point.
 * SetGradation scales that factor by a rate and enters it as one bone's weight on each listed
 * vertex. It drops vertices whose scaled factor is under the threshold and returns what
 * UpdateVertices returns.
 */
using System;
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PluginForms.WeightTool.Plugin
{
	public class GradationWeightTool : WeightToolClass
	{
		public delegate float GradationConverter(V3 point);

		public enum Sharp
		{
			Linear,
			Capsule,
			Sphere,
		}

		public GradationWeightTool(IPEPluginHost host)
			: base(host)
		{
		}

		/// <summary>
		/// Returns an empty array without touching the model when the bone index is out of range or
		/// the rate is zero or negative.
		/// </summary>
		public int[] SetGradation(int[] indices, int boneIndex, float rate, float threshold, bool inputRatio, bool compare, GradationConverter converter)
		{
			var pmx = GetPmxModelState();

			if (!pmx.Bone.InBounds(boneIndex) || rate < float.Epsilon)
			{
				return new int[0];
			}

			var targetBone = pmx.Bone[boneIndex];

			Func<IPXVertex, bool> action = vertex =>
			{
				var value = converter(vertex.Position) * rate;

				if (value < threshold)
				{
					return false;
				}

				var tuples = VertexUtils.CreateTuplesFromVertex(vertex);
				VertexUtils.AddDuplicatesTuples(tuples, WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone);

				if (VertexUtils.InputTuple(tuples, new WeightTuple(targetBone, -1, value), WeightTuple.IsEnabledByBone, WeightTuple.EqualByBone, inputRatio, compare, true))
				{
					// The vertex is rewritten, and the action reports true, only when InputTuple
					// returns true.
					VertexUtils.SetWeightsFromTuples(vertex, tuples);
					return true;
				}

				return false;
			};

			return UpdateVertices(pmx, indices, action);
		}

		public static GradationConverter CreateConverter(V3 startPosition, V3 endPosition, float radius, Sharp sharp, bool easingYContrast, EasingUtils.EasingFunction easingX, EasingUtils.EasingFunction easingY)
		{
			GradationConverter linear = null;
			GradationConverter sphere = null;

			{ // 先に必要な情報を整理
				var isCapsule = sharp == Sharp.Capsule;

				var vector = endPosition - startPosition;
				var start = startPosition.Clone();

				var vectorLength = vector.Length();

				// A zero-length segment would make the projection below divide by zero, so the
				// shape falls back to a sphere around the start point.
				if (vectorLength < float.Epsilon)
				{ // ボーンの座標が一致していたら球体計算に切り替える
					sharp = Sharp.Sphere;
				}

				switch (sharp)
				{
					case Sharp.Linear:
					case Sharp.Capsule:

						if (linear == null)
						{
							linear = point =>
							{
								var p = point - start;

								var n = vector.Clone();
								n.Normalize();

								// angle is the fraction of the way along the segment and distance
								// is the perpendicular length to the axis. For example, start
								// (0,0,0), end (0,10,0) and point (3,5,0) give dot 5, angle 0.5
								// and distance 3, so with radius 6, x is 0.5.
								var angle = V3Utils.GetDot(n, p) / vectorLength;
								var distance = (vector * angle - p).Length();

								if (isCapsule)
								{ // ボーンの内・外で処理を切り替える
									if (angle <= 0)
									{
										distance = p.Length();
									}
									else if (angle > 1)
									{
										distance = (p - vector).Length();
									}
								}

								var x = MathUtils.Clamp(distance / radius, 0f, 1f);
								var y = MathUtils.Clamp(angle, 0f, 1f);

								// Folding makes y 0 at the segment's midpoint and 1 at both ends:
								// angle 0.25 or 0.75 gives 0.5, and angle 0.5 gives 0.
								if (easingYContrast)
								{ // 値を拡張して折り返す
									y *= 2;

									if (y > 1)
									{
										y = 2 - y;
									}

									y = 1 - y;
								}

								return (1 - easingX(x)) * (1 - easingY(y));
							};
						}

						return linear;

					case Sharp.Sphere:

						if (sphere == null)
						{
							sphere = point =>
							{
								// Only the distance from the start point counts here; easingY and
								// easingYContrast have no effect on the sphere shape.
								var x = MathUtils.Clamp((point - start).Length() / radius, 0f, 1f);

								return 1 - easingX(x);
							};
						}

						return sphere;

					default:
						throw new InvalidOperationException();
				}
			}
		}
	}
}
