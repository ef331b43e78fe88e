/*
 * Edits the local frame of bones whose IsLocalFrame flag is set. Each change reads the bone's axes
 * into a LocalAxisSet, edits that set and writes it back with SendToBone. This happens inside the
 * base helpers, which take the model state, change it and pass it back. Enable alone selects by a
 * differing flag rather than by an enabled frame.
 */
namespace BDEFLayerPlugin2.PluginForms.AxisController.Plugin
{
    using System;
    using BDEFLayerPlugin2.PEUtils;

    public class LocalAxisController : AxisControllerClass
    {
        public LocalAxisController(PEPlugin.IPEPluginHost host)
            : base(host)
        {
        }

        /// <summary>
        /// Only Vx and Vz are replaced before SendToBone; Vy keeps the value the set was built
        /// with.
        /// </summary>
        public int[] SendAxis(int[] indices, PEPlugin.SDX.V3 axisX, PEPlugin.SDX.V3 axisZ)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        var localAxis = new LocalAxisSet(bone);
                        localAxis.Vx.Copy(axisX);
                        localAxis.Vz.Copy(axisZ);
                        localAxis.SendToBone(bone);
                    }
            );
        }

        public override bool checkEnabledBone(PEPlugin.Pmx.IPXBone bone)
        {
            return bone.IsLocalFrame;
        }

        /// <summary>
        /// Returns clones of all three axes of the lowest-indexed enabled bone, while SendAxis
        /// takes only X and Z. With no enabled bone, all three outputs are null and the array is
        /// empty.
        /// </summary>
        public int[] GetFirstAxis(int[] indices, out PEPlugin.SDX.V3 axisX, out PEPlugin.SDX.V3 axisY, out PEPlugin.SDX.V3 axisZ)
        {
            var bone = this.FindBone(indices, (state, _bone) => this.checkEnabledBone(_bone));
            if (bone != null)
            {
                var localAxis = new LocalAxisSet(bone.Value);

                axisX = localAxis.Vx.Clone();
                axisY = localAxis.Vy.Clone();
                axisZ = localAxis.Vz.Clone();

                return new[] { bone.Index };
            }
            else
            {
                axisX = null;
                axisY = null;
                axisZ = null;

                return new int[0];
            }
        }

        public override int[] Rotate(int[] indices, float radian, GetRefToAxisDelegate getRef)
        {
            return this.RotateAndUpdateBones(indices, radian,
                (state, bone) => this.checkEnabledBone(bone),
                getRef,
                (state, bone, quat) =>
                    {
                        // The quaternion is applied to the whole set, and the result reaches the
                        // bone only through SendToBone.
                        var localAxis = new LocalAxisSet(bone);
                        localAxis.ApplyQuaternion(quat);
                        localAxis.SendToBone(bone);
                    }
            );
        }

        public override int[] Scale(int[] indices, PEPlugin.SDX.V3 scale)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        var localAxis = new LocalAxisSet(bone);
                        // Each axis gets its own factor, one per component of scale, in the order
                        // X, Y, Z.
                        localAxis.ScaleEachAxis(scale.X, scale.Y, scale.Z);
                        localAxis.SendToBone(bone);
                    }
            );
        }

        public override int[] CopyFromMirrored(int[] indices, Language language)
        {
            return this.CopyFromMirroredName(indices, language,
                (state, dest, source) => this.checkEnabledBone(dest) && this.checkEnabledBone(source),
                (state, nameTool, source) =>
                    {
                        // The set read from the mirror bone has all three vectors passed through
                        // MirroringXAxis. That set is itself the copy source, which setSource
                        // casts back to LocalAxisSet and sends to the target.
                        var axis = new LocalAxisSet(source);
                        axis.Vx.MirroringXAxis();
                        axis.Vy.MirroringXAxis();
                        axis.Vz.MirroringXAxis();
                        return axis;
                    },
                (state, dest, source) =>
                    {
                        (source as LocalAxisSet).SendToBone(dest);
                    }
            );
        }

        /// <summary>
        /// Only bones whose IsLocalFrame differs from enable are changed and returned.
        /// </summary>
        public override int[] Enable(int[] indices, bool enable)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => bone.IsLocalFrame != enable,
                (state, bone) =>
                    {
                        bone.IsLocalFrame = enable;
                    }
            );
        }

        public override int[] Normalize(int[] indices)
        {
            return this.ChangeAndUpdateBones(indices,
                (state, bone) => this.checkEnabledBone(bone),
                (state, bone) =>
                    {
                        // The set is normalized as a whole and written back, for each bone with an
                        // enabled frame.
                        var axis = new LocalAxisSet(bone);
                        axis.Normalize();
                        axis.SendToBone(bone);
                    }
            );
        }
    }
}
