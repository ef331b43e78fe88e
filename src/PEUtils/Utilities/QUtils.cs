/*
 * Builds rotation quaternions from an axis and a radian angle, or as the turn taking one direction
 * onto another.
 */
using PEPlugin.SDX;
using System;

namespace BDEFLayerPlugin2.PEUtils.Utilities
{
	public static class QUtils
	{
		/*
		 * 関数
		 */

		// 任意軸回りWに変換
		public static Q CreateFromAxisAngle(
			V3 axis,
			float angle)
		{
			var halfAngle = angle / 2f;
			var sin = (float)Math.Sin(halfAngle);
			return new Q(axis.X * sin, axis.Y * sin, axis.Z * sin, (float)Math.Cos(halfAngle));
		}

		// 回転量からWに変換
		public static Q CreateFromRotation(
			V3 vFrom,
			V3 vTo)
		{
			Q q = new Q();

			// For unit vectors this is 1 + cos θ; normalized together with the cross product, it
			// gives the half-angle rotation.
			var r = V3Utils.GetDot(vFrom, vTo) + 1;

			// Opposite vectors have no cross product, so a perpendicular of vFrom serves as the
			// axis with W 0, a half turn.
			if (r < float.Epsilon)
			{
				r = 0;

				if (Math.Abs(vFrom.X) > Math.Abs(vFrom.Z))
				{
					q.X = -vFrom.Y;
					q.Y = vFrom.X;
					q.Z = 0;
					q.W = r;
				}
				else
				{
					q.X = 0;
					q.Y = -vFrom.Z;
					q.Z = vFrom.Y;
					q.W = r;
				}

			}
			else
			{
				q.X = vFrom.Y * vTo.Z - vFrom.Z * vTo.Y;
				q.Y = vFrom.Z * vTo.X - vFrom.X * vTo.Z;
				q.Z = vFrom.X * vTo.Y - vFrom.Y * vTo.X;
				q.W = r;
			}

			q.Normalize();
			return q;
		}
	}
}
