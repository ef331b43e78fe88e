/*
 * Edits the fixed axis of bones, reading and writing each bone's FixAxis vector through the base
 * helpers. Every edit except Enable selects only bones whose IsFixAxis flag is set.
 */
namespace BDEFLayerPlugin2.PluginForms.AxisController.Plugin
{
    using System;
    using BDEFLayerPlugin2.PEUtils;

    public class FixAxisController : AxisControllerClass
    {
        public FixAxisController(PEPlugin.IPEPluginHost host)
            : base(host)
        {
        }

        /// <summary>
        /// Writes the one given axis into the FixAxis of every enabled bone among indices and
        /// returns their indices.
        /// </summary>
        public int[] SendAxis(int[] indices, PEPlugin.SDX.V3 axis)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        bone.FixAxis.Copy(axis);
                    }
            );
        }

        /// <summary>
        /// Reports the axis of the lowest-indexed enabled bone and returns only that index. When no
        /// requested bone has a fixed axis, axis is null and the array is empty.
        /// </summary>
        public int[] GetFirstAxis(int[] indices, out PEPlugin.SDX.V3 axis)
        {
            var bone = this.FindBone(indices, (state, _bone) => this.checkEnabledBone(_bone));
            if (bone != null)
            {
                axis = bone.Value.FixAxis.Clone();
                return new[] { bone.Index };
            }
            else
            {
                axis = null;
                return new int[0];
            }
        }

        public override bool checkEnabledBone(PEPlugin.Pmx.IPXBone bone)
        {
            return bone.IsFixAxis;
        }

        public override int[] Rotate(int[] indices, float radian, GetRefToAxisDelegate getRef)
        {
            return this.RotateAndUpdateBones(indices, radian,
                (state, bone) => this.checkEnabledBone(bone),
                getRef,
                (state, bone, quat) =>
                    {
                        bone.FixAxis.ApplyQuaternion(quat);
                    }
            );
        }

        public override int[] Scale(int[] indices, PEPlugin.SDX.V3 scale)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        bone.FixAxis *= scale;
                    }
            );
        }

        public override int[] CopyFromMirrored(int[] indices, Language language)
        {
            // Both the target and its mirror must have a fixed axis. The mirror's axis is cloned
            // and passed through MirroringXAxis before it is assigned.
            return this.CopyFromMirroredName(indices, language,
                (state, dest, source) => this.checkEnabledBone(dest) && this.checkEnabledBone(source),
                (state, nameTool, source) =>
                    {
                        var orig = source.FixAxis.Clone();
                        orig.MirroringXAxis();
                        return orig;
                    },
                (state, dest, source) =>
                    {
                        // The object is the V3 returned by the source lambda above, and it becomes
                        // the target's FixAxis.
                        dest.FixAxis = source as PEPlugin.SDX.V3;
                    }
            );
        }

        public override int[] Enable(int[] indices, bool enable)
        {
            // Only bones whose flag differs from enable are picked, so the result lists just the
            // bones that switched. For enable true, bones already fixed are left out.
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => bone.IsFixAxis != enable,
                (state, bone) =>
                    {
                        bone.IsFixAxis = enable;
                    }
            );
        }

        public override int[] Normalize(int[] indices)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        bone.FixAxis.NormalizeOrInitialize();
                    }
            );
        }
    }
}
