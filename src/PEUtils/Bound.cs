/*
 * An axis-aligned box held as mutable Minimum and Maximum corners, with helpers that grow it
 * evenly, fit it around points and read its size and center.
 */
using System;
using System.Collections.Generic;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PEUtils
{
	public class Bound
	{
		public V3 Minimum { get; set; }
		public V3 Maximum { get; set; }

		public Bound()
		{
			this.Minimum = new V3();
			this.Maximum = new V3();
		}

		public Bound(V3 min, V3 max, float expansion = 0f)
		{
			this.Minimum = min.Clone();
			this.Maximum = max.Clone();

			if (Math.Abs(expansion) > float.Epsilon) this.Expand(expansion);
		}

		public Bound(V3 center, float expansion = 0f)
		{
			this.Minimum = center.Clone();
			this.Maximum = center.Clone();

			if (Math.Abs(expansion) > float.Epsilon) this.Expand(expansion);
		}

		public Bound Clone()
		{
			return new Bound(this.Minimum, this.Maximum, 0f);
		}

		public V3 GetSize()
		{
			return this.Maximum - this.Minimum;
		}

		public V3 GetCenter()
		{
			return (this.Maximum + this.Minimum) / 2f;
		}

		public void Expand(float amount)
		{
			// amount is the total growth per axis, split between the two sides: Expand(2) on 0..10
			// gives -1..11, so the size grows by 2, and a negative amount shrinks the box.
			amount /= 2f;
			this.Maximum.X += amount;
			this.Maximum.Y += amount;
			this.Maximum.Z += amount;
			this.Minimum.X -= amount;
			this.Minimum.Y -= amount;
			this.Minimum.Z -= amount;
		}

		public void Encapsulate(IEnumerable<V3> points)
		{
			// Replaces the current corners with the per-axis extremes of points rather than
			// merging with them; with no points, Minimum ends at +infinity and Maximum at
			// -infinity.
			float tmpMaxX, tmpMaxY, tmpMaxZ;
			tmpMaxZ = tmpMaxY = tmpMaxX = float.NegativeInfinity;

			float tmpMinX, tmpMinY, tmpMinZ;
			tmpMinZ = tmpMinY = tmpMinX = float.PositiveInfinity;

			foreach (var point in points)
			{
				if (point.X > tmpMaxX) tmpMaxX = point.X;
				if (point.Y > tmpMaxY) tmpMaxY = point.Y;
				if (point.Z > tmpMaxZ) tmpMaxZ = point.Z;
				if (point.X < tmpMinX) tmpMinX = point.X;
				if (point.Y < tmpMinY) tmpMinY = point.Y;
				if (point.Z < tmpMinZ) tmpMinZ = point.Z;
			}

			this.Minimum.SetValues(tmpMinX, tmpMinY, tmpMinZ);
			this.Maximum.SetValues(tmpMaxX, tmpMaxY, tmpMaxZ);
		}
	}
}
