/*
 * Vector helpers for dot and cross products, X mirroring, squared distances, re-orthogonalizing
 * three axes and averaging positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PEUtils.Utilities
{
	public static class V3Utils
	{
		/*
		 * 関数
		 */

		// 2つの内積の取得
		public static float GetDot(
			V3 a,
			V3 b)
		{
			return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
		}

		// 2つの外積の取得
		public static V3 GetCross(
			V3 a,
			V3 b)
		{
			return new V3(
				a.Y * b.Z - a.Z * b.Y,
				a.Z * b.X - a.X * b.Z,
				a.X * b.Y - a.Y * b.X);
		}

		// 反転した座標の取得
		public static V3 GetMirrored(
			this V3 a)
		{
			return new V3(a.X * -1, a.Y, a.Z);
		}

		// 2つの差の二乗の取得
		public static float CompareDistanceSq(
			V3 a,
			V3 b,
			float distance)
		{
			// Compares squared values, so no square root is needed: negative when closer than
			// distance, zero at it, positive beyond.
			return GetDistanceSq(a, b) - (distance * distance);
		}
		
		// Xを反転した2つの差の二乗の取得
		public static float CompareMirroredDistanceSq(
			this V3 a,
			V3 b,
			float distance)
		{
			// Distance from a to b mirrored in X: a.X - (-b.X) becomes a sum.
			var x = a.X + b.X;
			var y = a.Y - b.Y;
			var z = a.Z - b.Z;
			return (x * x + y * y + z * z) - (distance * distance);
		}

		// 2つの差の二乗の取得
		public static float GetDistanceSq(
			V3 a,
			V3 b)
		{
			var x = a.X - b.X;
			var y = a.Y - b.Y;
			var z = a.Z - b.Z;
			return x * x + y * y + z * z;
		}

		// Zの軸を優先して座標軸を丸める
		public static void NormalizeAxesKeepZ(
			V3 vx,
			V3 vy,
			V3 vz)
		{
			// Z is kept as is; Y is rebuilt from Z × X, then X from the new Y and Z, so the three
			// come out perpendicular before normalizing.
			vy.Copy(GetCross(vz, vx));
			vx.Copy(GetCross(vy, vz));

			vx.NormalizeOrInitialize();
			vy.NormalizeOrInitialize();
			vz.NormalizeOrInitialize();
		}

		// 平均座標の取得
		public static V3 GetAverage(
			AverageType average,
			IList<V3> positions)
		{
			if (positions.Count <= 0)
				throw new ArgumentException("GetAverage : 座標の要素数がゼロです。");

			switch (average)
			{
				case AverageType.Arithmetic:
					{
						V3 result = new V3();
						// Each position is scaled by 1/n before adding.
						var share = 1f / positions.Count;
						
						foreach (var position in positions)
						{
							result += position * share;
						}

						return result;
					}
				case AverageType.MinMax:
					{
						V3 min = positions[0];
						V3 max = positions[0];

						foreach (var position in positions)
						{
							min = V3.Min(min, position);
							max = V3.Max(max, position);
						}
						
						// Center of the bounding box: X values 0, 1 and 4 give 2, where the
						// arithmetic mean gives 5/3.
						return (min + max) / 2f;
					}
				default:
					throw new InvalidOperationException();
			}
		}
	}
}
