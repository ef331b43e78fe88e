/*
 * Holds a bone's three local axis vectors, so they can be scaled, normalized or rotated together
 * and then written back to a bone.
 */
using BDEFLayerPlugin2.PEUtils.Utilities;
using PEPlugin.Pmx;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PEUtils
{
	public class LocalAxisSet
	{
		public V3 Vx { get; set; }
		public V3 Vy { get; set; }
		public V3 Vz { get; set; }

		public LocalAxisSet(IPXBone bone)
		{
			V3 vx, vy, vz;
			bone.GetLocalAxis(out vx, out vy, out vz);
			// A null axis from the bone is replaced by a default V3, so the other methods always
			// get a vector.
			this.Vx = vx ?? new V3();
			this.Vy = vy ?? new V3();
			this.Vz = vz ?? new V3();
		}

		/// <summary>
		/// 現在のローカル軸値に倍率を掛けて格納しなおすメソッド。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		public void ScaleEachAxis(float x, float y, float z)
		{
			this.Vx *= x;
			this.Vy *= y;
			this.Vz *= z;
		}

		public void Normalize()
		{
			V3Utils.NormalizeAxesKeepZ(this.Vx, this.Vy, this.Vz);
		}

		public void ApplyQuaternion(Q quat)
		{
			this.Vx.ApplyQuaternion(quat);
			this.Vy.ApplyQuaternion(quat);
			this.Vz.ApplyQuaternion(quat);
		}

		public void SendToBone(IPXBone bone)
		{
			// Only Vx and Vz are passed, so changes made to Vy here never reach the bone.
			bone.SetLocalAxis(this.Vx, this.Vz); // Vyは自動補完でセットされる
		}
	}
}
