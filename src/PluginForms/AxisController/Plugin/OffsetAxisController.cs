/*
 * Edits the axis each bone carries as its tail offset (ToOffset), passing filter lambdas built on
 * checkEnabledBone to the base class's change, rotate, find and mirror-copy helpers. Here that
 * check accepts every bone. Reading an axis prefers the tail bone's position over the stored
 * offset. Writes change only ToOffset, except the mirror copy, which also sets ToBone. Enable
 * changes nothing.
 */
using PEPlugin;
using PEPlugin.Pmx;
namespace BDEFLayerPlugin2.PluginForms.AxisController.Plugin
{
    using BDEFLayerPlugin2.CollectionsUtils;
    using BDEFLayerPlugin2.PEUtils;
    using PEPlugin.SDX;
    using System;
    using System.Linq;

    public class OffsetAxisController : AxisControllerClass
    {
        public OffsetAxisController(IPEPluginHost host) : base(host)
        {
        }

        public int[] SendAxis(int[] indices, V3 axis)
        {
            return this.ChangeAndUpdateBones(indices, (state, bone) => checkEnabledBone(bone),
                                                      (state, bone) =>
            {
                bone.ToOffset.Copy(axis);
            });
        }

        public int[] GetFirstAxis(int[] indices, out V3 axis)
        {
            // Only the first bone FindBone returns is read, so the result holds at most one index,
            // and axis is null when none matched.
            var bone = this.FindBone(indices, (state, bone) => checkEnabledBone(bone));
            if (bone != null)
            {
                axis = CreateVector(bone.Value);
                return new int[] { bone.Index };
            }
            else
            {
                axis = null;
                return new int[0];
            }
        }

        public override bool checkEnabledBone(IPXBone bone)
        {
            return true;
        }

        public V3 CreateVector(IPXBone bone)
        {
            // With a tail bone, the axis is tail position minus head position: head (0,1,0) and
            // tail (0,3,0) give (0,2,0).
            if (bone.ToBone != null)
            {
                return bone.ToBone.Position - bone.Position;
            }
            else
            {
                return bone.ToOffset.Clone();
            }
        }
        /// <summary>
        /// Carries the mirrored offset and mirrored tail bone, built from the source bone, to the
        /// step that writes them onto the destination.
        /// </summary>
        public class CopySource
        {
            public V3 ToOffset { get; private set; }
            public IPXBone ToBone { get; private set; }
            public CopySource(V3 offset, IPXBone bone)
            {
                ToOffset = offset;
                ToBone = bone;
            }
        }
        public override int[] Rotate(int[] indices, float radian, GetRefToAxisDelegate getRef)
        {
            return this.RotateAndUpdateBones(indices, radian, (state, bone) => checkEnabledBone(bone),
                                                getRef, (state, bone, quat) =>
            {
                // Only the offset turns, and ToBone stays as it is, so CreateVector keeps reading
                // the tail bone's position for bones that have one.
                bone.ToOffset.ApplyQuaternion(quat);
            });
        }

        public override int[] Scale(int[] indices, V3 scale)
        {
            return this.ChangeAndUpdateBones(indices, 
                                            (state, bone) => checkEnabledBone(bone),
                                            (state, bone) =>
            {
                bone.ToOffset *= scale;
            });
        }

        public override int[] CopyFromMirrored(int[] indices, Language language)
        {
            return this.CopyFromMirroredName(indices, language, 
                (state, dest, source) => checkEnabledBone(dest) && checkEnabledBone(source),
                (state, nameTool, source) =>
                {
                var offset = source.ToOffset.Clone();
                offset.MirroringXAxis();
                IPXBone bone = null;
                if (source.ToBone != null)
                {
                    // The source's tail bone is swapped for the bone whose name is the mirror of
                    // its name. With no mirror name or no such bone, ToBone becomes null and
                    // CreateVector then reads the offset.
                    var mirrorName = nameTool.GetMirrorName(nameTool.GetBoneName(source.ToBone));
                    bone = mirrorName == null ? null : state.Bone.FirstOrDefault(item => nameTool.GetBoneName(item) == mirrorName);
                }
                return new CopySource(offset, bone);
                },
                (state, dest, source) =>
                {
                    // source is the object the previous lambda returned, so this cast gets that
                    // CopySource back.
                    CopySource s = source as CopySource;
                    dest.ToOffset = s.ToOffset;
                    dest.ToBone = s.ToBone;
                });
        }

        /// <summary>
        /// Bones have no offset flag, so no bone changes and no index is returned.
        /// </summary>
        public override int[] Enable(int[] indices, bool enable)
        {
            return new int[0];
        }

        public override int[] Normalize(int[] indices)
        {
            return ChangeAndUpdateBones(indices, (state, bone) => checkEnabledBone(bone), (state, bone) =>
            {
                // Only the offset is normalized, so a bone with a tail bone set still gets the
                // same CreateVector result.
                bone.ToOffset.NormalizeOrInitialize();
            });
        }
    }
}
