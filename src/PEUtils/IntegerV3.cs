/*
 * A mutable integer triple; Clone returns a separate instance with equal components, and SetValues
 * overwrites all three at once.
 */
namespace BDEFLayerPlugin2.PEUtils
{
	public class IntegerV3
	{
		public int X { get; set; }
		public int Y { get; set; }
		public int Z { get; set; }

		public IntegerV3()
		{
			
		}

		public IntegerV3(int x, int y, int z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}

		public IntegerV3 Clone()
		{
			return new IntegerV3(this.X, this.Y, this.Z);
		}

		public void SetValues(int x, int y, int z)
		{
			this.X = x;
			this.Y = y;
			this.Z = z;
		}
	}
}
