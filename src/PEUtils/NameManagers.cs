/*
 * Gives per-language access to PMX item names and left/right mirroring. GetAsset picks a manager
 * by language. The Japanese manager reads and writes Name and mirrors a leading 左 or 右. The
 * English manager uses NameE and mirrors a trailing _L or _R. Callers can switch languages without
 * branching on which name field to use.
 */
using System;
using System.Text.RegularExpressions;
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PEUtils
{
	public static class NameManagers
	{
		// Japanese, English
		static readonly NameManagerBase[] Managers = new NameManagerBase[] {
			new JapaneseNameManager(),
			new EnglishNameManager()
		};

		public static NameManagerBase GetAsset(Language language)
		{
			// The enum value is used directly as an array index, so Language values must match the
			// array order, with Japanese at 0 and English at 1; any other value throws
			// IndexOutOfRangeException.
			return Managers[(int)language];
		}
	}

	/// <summary>
	/// <para>PMXを扱う上で、利用する名前に関する言語の差を吸収するプロパティ。</para>
	/// </summary>
	public abstract class NameManagerBase
	{
		/// <summary>
		/// Each subclass constructor sets these fields, and GetMirrorName depends on them being
		/// set.
		/// </summary>
		protected Regex leftRegex, rightRegex;
		protected string leftMirrored, rightMirrored;

		public abstract string GetBoneName(IPXBone item);
		public abstract void SetBoneName(IPXBone item, String name);

		public abstract String GetBodyName(IPXBody item);
		public abstract void SetBodyName(IPXBody item, String name);

		public abstract String GetJointName(IPXJoint item);
		public abstract void SetJointName(IPXJoint item, String name);

		public abstract String GetMaterialName(IPXMaterial item);
		public abstract void SetMaterialName(IPXMaterial item, String name);

		public string GetMirrorName(String name)
		{
			// The left pattern is tried first, and only the first match is replaced. For example,
			// "arm_L" becomes "arm_R" and "左腕" becomes "右腕". Null means the name carries no side
			// marker.
			if (leftRegex.IsMatch(name))
				return leftRegex.Replace(name, leftMirrored, 1);
			if (rightRegex.IsMatch(name))
				return rightRegex.Replace(name, rightMirrored, 1);
			return null;
		}
	}

	public class JapaneseNameManager : NameManagerBase
	{
		public JapaneseNameManager()
		{
			this.leftRegex = new Regex("^左");
			this.rightRegex = new Regex("^右");
			this.leftMirrored = "右";
			this.rightMirrored = "左";
		}

		public override string GetBoneName(IPXBone item) { return item.Name; }
		public override void SetBoneName(IPXBone item, string name) { item.Name = name; }

		public override string GetBodyName(IPXBody item) { return item.Name; }
		public override void SetBodyName(IPXBody item, string name) { item.Name = name; }

		public override string GetJointName(IPXJoint item) { return item.Name; }
		public override void SetJointName(IPXJoint item, string name) { item.Name = name; }

		public override string GetMaterialName(IPXMaterial item) { return item.Name; }
		public override void SetMaterialName(IPXMaterial item, string name) { item.Name = name; }
	}

	public class EnglishNameManager : NameManagerBase
	{
		public EnglishNameManager()
		{
			// These patterns are anchored at the end, so names such as "L_arm" or "arm_L2" get no
			// mirror.
			this.leftRegex = new Regex("_L$");
			this.rightRegex = new Regex("_R$");
			this.leftMirrored = "_R";
			this.rightMirrored = "_L";
		}

		public override string GetBoneName(IPXBone item) { return item.NameE; }
		public override void SetBoneName(IPXBone item, string name) { item.NameE = name; }

		public override string GetBodyName(IPXBody item) { return item.NameE; }
		public override void SetBodyName(IPXBody item, string name) { item.NameE = name; }

		public override string GetJointName(IPXJoint item) { return item.NameE; }
		public override void SetJointName(IPXJoint item, string name) { item.NameE = name; }

		public override string GetMaterialName(IPXMaterial item) { return item.NameE; }
		public override void SetMaterialName(IPXMaterial item, string name) { item.NameE = name; }
	}
}
