/*
 * Base class for the axis editors, which change bone axes in the host's PMX model. Each edit is
 * built from a protected helper. The helper takes the model state, picks bones among the given
 * indices with a condition delegate, and changes them through another delegate. It then passes the
 * state back to UpdateModelState and returns the touched indices. Subclasses decide which axis a
 * bone has and how that axis is edited.
 */
namespace BDEFLayerPlugin2.PluginForms.AxisController.Plugin
{
    using System;
    using System.Linq;
    using BDEFLayerPlugin2.CollectionsUtils;
    using BDEFLayerPlugin2.PEUtils;
    using Utilities = BDEFLayerPlugin2.PEUtils.Utilities;

    public abstract class AxisControllerClass : PluginClass
    {
        protected AxisControllerClass(PEPlugin.IPEPluginHost host)
            : base(host)
        {
        }

        /// <summary>
        /// Returns the matching pair with the lowest bone index, not the first in the order of
        /// indices, or null when no pair matches; for indices {7, 2} where both match, the bone at
        /// 2 wins.
        /// </summary>
        protected WithIndex<PEPlugin.Pmx.IPXBone> FindBone(int[] indices, ConditionsDelegate conditions)
        {
            var state = this.GetPmxModelState();
            return WithIndex<PEPlugin.Pmx.IPXBone>.CreateSequence(state.Bone, indices).OrderBy(pair => pair.Index).FirstOrDefault(pair => conditions(state, pair.Value));
        }

        /// <summary>
        /// ToArray ends the selection before any change, so every condition is tested on unedited
        /// bones. A change to one bone cannot alter whether another is picked. UpdateModelState is
        /// called even when nothing matched.
        /// </summary>
        protected int[] ChangeAndUpdateBones(int[] indices, ConditionsDelegate conditions, ChangeAxisDelegate changeAxis)
        {
            var state = this.GetPmxModelState();
            var bones_and_indices = WithIndex<PEPlugin.Pmx.IPXBone>.CreateSequence(state.Bone, indices).Where(pair => conditions(state, pair.Value)).ToArray();
            foreach (var bone_and_index in bones_and_indices)
            {
                changeAxis(state, bone_and_index.Value);
            }
            var updated_bone_indices = bones_and_indices.Select(pair => pair.Index).ToArray();

            this.UpdateModelState(state, PmxObject.Bone, updated_bone_indices);

            return updated_bone_indices;
        }

        protected int[] RotateAndUpdateBones(int[] indices, float radian, ConditionsDelegate conditions, GetRefToAxisDelegate getRefToAxis, RotateAxisDelegate rotateAxis)
        {
            // An angle of about zero leaves every axis as it is, so an empty array comes back
            // without reading or writing the model state.
            if (Math.Abs(radian) < float.Epsilon) { return new int[0]; }

            // A bone is rotated only when its reference axis is non-null and its squared length is
            // above float.Epsilon, because a zero vector gives no direction to rotate about.
            return this.ChangeAndUpdateBones(indices, (state, bone) =>
            {
                if (conditions(state, bone))
                {
                    var rotatingAxis = getRefToAxis(state, bone);
                    if (rotatingAxis != null && rotatingAxis.LengthSq() > float.Epsilon)
                    {
                        return true;
                    }
                }
                return false;
            }, (state, bone) =>
            {
                // getRefToAxis runs a second time here, and the cloned axis is normalized so that
                // CreateFromAxisAngle receives a unit-length axis.
                var rotatingAxis = getRefToAxis(state, bone).Clone();
                rotatingAxis.Normalize();

                rotateAxis(state, bone, Utilities.QUtils.CreateFromAxisAngle(rotatingAxis, radian));
            }
            );
        }

        /// <summary>
        /// Finds each target's mirror by turning the target's name into its mirrored name. It then
        /// searches the whole model for the first bone with exactly that name.
        /// </summary>
        protected int[] CopyFromMirroredName(int[] indices, Language language, CopyConditionsDelegate conditions, GetCopySourceDelegate getSource, SetCopySourceDelegate setSource)
        {
            var state = this.GetPmxModelState();
            var nameTool = NameManagers.GetAsset(language);

            // Targets are dropped when no mirror is found, when conditions fail, or when getSource
            // returns null. ToArray makes getSource run for every pair before any setSource. When
            // both bones of a mirrored pair are requested, neither source is read after its bone
            // was written.
            var updated_bone_and_indices = WithIndex<PEPlugin.Pmx.IPXBone>.CreateSequence(state.Bone, indices)
                .Select(
                    pair => new
                    {
                        Name = nameTool.GetMirrorName(nameTool.GetBoneName(pair.Value)),
                        Target = pair,
                    }
                )
                .Select(
                    a => new
                    {
                        Mirror = state.Bone.FirstOrDefault(bone => nameTool.GetBoneName(bone) == a.Name),
                        Target = a.Target,
                    }
                )
                .Where(
                    a => a.Mirror != null && conditions(state, a.Target.Value, a.Mirror)
                )
                .Select(
                    a => new
                    {
                        Target = a.Target,
                        Source = getSource(state, nameTool, a.Mirror),

                    }
                )
                .Where(
                    a => a.Source != null
                )
                .Select(
                    a => new Tuple<int, PEPlugin.Pmx.IPXBone, object>(a.Target.Index, a.Target.Value, a.Source)
                )
                .ToArray();

            foreach (var updated_bone_and_index in updated_bone_and_indices)
            {
                setSource(state, updated_bone_and_index.Item2, updated_bone_and_index.Item3);
            }

            var updated_bone_indices = updated_bone_and_indices.Select(pair => pair.Item1).ToArray();
            // Unlike ChangeAndUpdateBones, the state is sent back only when at least one bone was
            // written.
            if (updated_bone_indices.Length > 0)
            {
                this.UpdateModelState(state, PmxObject.Bone, updated_bone_indices);
            }

            return updated_bone_indices;
        }

        public delegate void RotateAxisDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone bone, PEPlugin.SDX.Q quaternion);
        public delegate void ChangeAxisDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone bone);
        public delegate bool ConditionsDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone bone);
        public delegate PEPlugin.SDX.V3 GetRefToAxisDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone bone);
        public delegate bool CopyConditionsDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone dest, PEPlugin.Pmx.IPXBone source);
        /// <summary>
        /// The base class passes the object from GetCopySourceDelegate unchanged to
        /// SetCopySourceDelegate, so both must agree on its type.
        /// </summary>
        public delegate object GetCopySourceDelegate(PEPlugin.Pmx.IPXPmx state, NameManagerBase nameManager, PEPlugin.Pmx.IPXBone source);
        public delegate void SetCopySourceDelegate(PEPlugin.Pmx.IPXPmx state, PEPlugin.Pmx.IPXBone dest, object source);

        public abstract bool checkEnabledBone(PEPlugin.Pmx.IPXBone bone);

        public abstract int[] Rotate(int[] indices, float radian, GetRefToAxisDelegate getRef);
        public abstract int[] Scale(int[] indices, PEPlugin.SDX.V3 scale);
        public abstract int[] CopyFromMirrored(int[] indices, Language language);
        public abstract int[] Enable(int[] indices, bool enable);
        public abstract int[] Normalize(int[] indices);
    }
}
