/*
 * Computes arrays of PMX model indices (bones, rigid bodies, joints or vertices) related to a
 * given selection. The relations covered are mirrored names, the inverse of the current selection,
 * vertex deformation kind, bone/vertex/body/joint links, and vertex nearness or mirrored position.
 * Most methods follow one pattern: read the model state through the base class, resolve the input
 * indices to objects, gather the related objects into a HashSet to drop duplicates, then turn them
 * back into indices with GetIndicesSequenceByValues. Only the first three methods accept a
 * caller-supplied state; the others read the model themselves on each call.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;


namespace BDEFLayerPlugin2.PluginForms.SubSelector.Plugin
{
    public class UtilitySelector : SelectorClass
    {
        public UtilitySelector(IPEPluginHost host) : base(host) { }

        /// <summary>
        /// Each selected object's name in the chosen language is passed to the name manager's
        /// GetMirrorName, and objects whose mirror name is null are dropped. The result is every
        /// object of the same kind whose name is in that mirrored set. For example, if selected
        /// bone 3 mirrors to a name held by bones 7 and 9, the result holds 7 and 9, but not 3
        /// unless its own name is also a mirror name.
        /// </summary>
        public int[] GetReversedSelectIndicesByName(
            PmxObject type,
            Language language,
            int[] indices,
            IPXPmx state = null
            )
        {
            // A null state falls back to the model's current state, so callers can pass a state
            // they already hold.
            state = state ?? GetPmxModelState();
            var nameManager = NameManagers.GetAsset(language);
            var mirroredNameSet = new HashSet<string>();
            IEnumerable<string> names;
            IEnumerable<int> result;
            switch (type)
            {
                case PmxObject.Bone:
                    names = (
                        from bone in state.Bone.GetSequenceByIndices(indices)
                        select new { bone, name = nameManager.GetMirrorName(nameManager.GetBoneName(bone)) }
                        into a
                        where a.name != null
                        select a.name
                    );
                    result = state.Bone.GetIndicesSequenceByValues(
                        from bone in state.Bone
                        where mirroredNameSet.Contains(nameManager.GetBoneName(bone))
                        select bone
                    );
                    break;

                case PmxObject.Body:
                    names = (
                        from body in state.Body.GetSequenceByIndices(indices)
                        select new { body, name = nameManager.GetMirrorName(nameManager.GetBodyName(body)) }
                        into a
                        where a.name != null
                        select a.name
                    );
                    result = state.Body.GetIndicesSequenceByValues(
                        from body in state.Body
                        where mirroredNameSet.Contains(nameManager.GetBodyName(body))
                        select body
                    );
                    break;

                case PmxObject.Joint:
                    names = (
                        from joint in state.Joint.GetSequenceByIndices(indices)
                        select new { joint, name = nameManager.GetMirrorName(nameManager.GetJointName(joint)) }
                        into a
                        where a.name != null
                        select a.name
                    );
                    result = state.Joint.GetIndicesSequenceByValues(
                        from joint in state.Joint
                        where mirroredNameSet.Contains(nameManager.GetJointName(joint))
                        select joint
                    );
                    break;

                default:
                    // Only Bone, Body and Joint have name-based mirroring here, so any other
                    // PmxObject value, vertices included, throws.
                    throw new InvalidOperationException();
            }
            // The queries above are deferred, so names are read and added here before result is
            // materialized; result's filter reads mirroredNameSet at ToArray, which is why the set
            // may be filled after the switch but must be filled before the return.
            mirroredNameSet.AddRangeInICollection(names);
            return result.ToArray();
        }
        public int[] GetReversedSelectIndices(
            PmxObject type,
            IPXPmx state = null
            )
        {
            state = state ?? GetPmxModelState();
            // The current selection for this type is inverted over the object count in state. With
            // 5 bones and selection {1, 3}, GetReversedIndices receives count 5 and the selection.
            return PluginUtils.GetReversedIndices(GetSelectedIndices(type), PluginUtils.GetObjectCount(state, type));
        }
        public int[] GetVertexIndicesMeetConditions(
            Func<IPXVertex, bool> conditions,
            IPXPmx state = null
            )
        {
            state = state ?? GetPmxModelState();
            // Walks every index from 0 to Count - 1 and keeps those whose vertex passes the
            // predicate, so the result is in ascending order.
            return Enumerable.Range(0, state.Vertex.Count).Where(index => conditions(state.Vertex[index])).ToArray();
        }
        public int[] GetSdefVertexIndices()
        {
            return GetVertexIndicesMeetConditions(vertex => vertex.SDEF);
        }
        public int[] GetQdefVertexIndices()
        {
            return GetVertexIndicesMeetConditions(vertex => vertex.QDEF);
        }
        public int[] GetBdef4VertexIndices()
        {
            // A vertex counts as BDEF4 when Bone3 or Bone4 is set, so a vertex that uses only
            // Bone1 and Bone2 is left out.
            return GetVertexIndicesMeetConditions(vertex => !(vertex.Bone3 == null && vertex.Bone4 == null));
        }
        public int[] GetVertexIndicesByBone(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // Vertices match if any of their four bone slots refers to a selected bone.
            var boneSet = new HashSet<IPXBone>(state.Bone.GetSequenceByIndices(indices));
            return GetVertexIndicesMeetConditions(
                vertex => (
                    boneSet.Contains(vertex.Bone1) ||
                    boneSet.Contains(vertex.Bone2) ||
                    boneSet.Contains(vertex.Bone3) ||
                    boneSet.Contains(vertex.Bone4)
                ),
                state
            );
        }
        /// <summary>
        /// Selects vertices that lie within distance of a selected vertex. Each selected vertex is
        /// checked against a grid of all vertices; selected vertices that find a common vertex form
        /// one group, whose hits are kept only when the group found at least two, so a selected
        /// vertex that only finds itself adds nothing.
        /// </summary>
        public int[] GetOverlappedVertexIndices(
            int[] indices,
            float distance = 0.001f
            )
        {
            // An empty selection returns at once without reading the model.
            if (indices.Length <= 0)
                return new int[] { };
            var state = GetPmxModelState();
            // All vertices go into a position grid as sources. Each selected vertex is a judge,
            // searching a bound built from its position and distance * 2, and CompareDistanceSq
            // with distance filters the candidates. The sources include the selected vertices, so
            // a selected vertex can find itself.
            return (
                MergePoint3.Expand(
                        WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices),
                        judge => new Bound(judge.Value.Position, distance * 2),
                        (judge, source) => V3Utils.CompareDistanceSq(judge.Value.Position, source.Value.Position, distance),
                        MergePoint3.CreateSourceGrid(
                            WithIndex<IPXVertex>.CreateSequence(state.Vertex),
                            source => source.Value.Position
                        )
                    )
                    .GetEnumerableGroupItems()
                    .Select(groupItem => groupItem
                        .GetEnumerableJudgeItems()
                        .SelectMany(judgeItem => judgeItem.GetEnumerableSourceItems())
                        .ToArray()
                    )
                    .Where(sourceItems => sourceItems.Length >= 2)
                    .SelectMany(
                        sourceItems => sourceItems,
                        (sourceItems, sourceItem) => sourceItem.Source.Index
                    )
                    .ToArray()
                );
        }
        public int[] GetMirroredVertexIndices(
            int[] indices,
            float distance = 0.001f
            )
        {
            // As in the overlap search, an empty selection returns before the model is read.
            if (indices.Length <= 0)
                return new int[] { };
            var state = GetPmxModelState();
            // This works like the overlap search, but each bound is centred on the judge's
            // mirrored position and the check is CompareMirroredDistanceSq. There is no minimum
            // group size, so every hit of every group is returned.
            return (
                MergePoint3.Expand(
                        WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices),
                        judge => new Bound(V3Utils.GetMirrored(judge.Value.Position), distance * 2),
                        (judge, source) => V3Utils.CompareMirroredDistanceSq(judge.Value.Position, source.Value.Position, distance),
                        MergePoint3.CreateSourceGrid(
                            WithIndex<IPXVertex>.CreateSequence(state.Vertex),
                            source => source.Value.Position
                        )
                    )
                    .GetEnumerableGroupItems()
                    .SelectMany(
                        groupItem => groupItem.GetEnumerableJudgeItems(),
                        (groupItem, judgeItem) => new { groupItem, judgeItem }
                    )
                    .SelectMany(
                        a => a.judgeItem.GetEnumerableSourceItems(),
                        (a, sourceItem) => sourceItem.Source.Index
                    )
                    .ToArray()
                );
        }
        public int[] GetBoneIndicesByVertex(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // Each selected vertex supplies up to four bone slots. Null slots are skipped, and the
            // set merges bones that several vertices share.
            var boneSet = new HashSet<IPXBone>(
                state.Vertex
                    .GetSequenceByIndices(indices)
                    .SelectMany(
                        vertex => new IPXBone[] { vertex.Bone1, vertex.Bone2, vertex.Bone3, vertex.Bone4 },
                        (vertex, bone) => new { vertex, bone }
                    )
                    .Where(a => a.bone != null)
                    .Select(a => a.bone)
                );
            return state.Bone.GetIndicesSequenceByValues(boneSet).ToArray();
        }
        public int[] GetBoneIndicesByBody(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // Only bodies that have a bone contribute it; the set merges bodies that share a bone.
            var boneSet = new HashSet<IPXBone>(
                state.Body
                    .GetSequenceByIndices(indices)
                    .Where(body => body.Bone != null)
                    .Select(body => body.Bone)
                );
            return state.Bone.GetIndicesSequenceByValues(boneSet).ToArray();
        }
        /// <summary>
        /// Returns the selected bones plus all their descendants through Parent links, found depth
        /// first. Recursion depth grows with the length of the parent chain.
        /// </summary>
        public int[] GetChildBoneIndices(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            var boneSet = new HashSet<IPXBone>();
            Action<IPXBone> recursive = null;
            recursive = parent =>
            {
                // The Contains check is needed because Where is evaluated lazily. A bone added
                // deeper in the recursion is skipped when the outer loop reaches it, and a parent
                // cycle also stops. For example, with A.Parent = B and B.Parent = A, selecting A
                // adds A, then B, and the search ends.
                Func<IPXBone, bool> predicate = bone => bone.Parent == parent && !boneSet.Contains(bone);
                // Only boneSet changes during this enumeration, never state.Bone, so iterating
                // while recursing is allowed.
                foreach (var bone in state.Bone.Where(predicate))
                {
                    boneSet.Add(bone);
                    recursive(bone);
                }
            };
            foreach (var bone in state.Bone.GetSequenceByIndices(indices))
            {
                boneSet.Add(bone);
                recursive(bone);
            }
            return state.Bone.GetIndicesSequenceByValues(boneSet).ToArray();
        }
        public int[] GetAppendParentBoneIndices(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // A bone gives its AppendParent only if it appends rotation or translation and has a
            // parent set. The selected bones themselves are not added.
            var boneSet = new HashSet<IPXBone>(
                state.Bone
                    .GetSequenceByIndices(indices)
                    .Where(bone => (bone.IsAppendRotation || bone.IsAppendTranslation) && bone.AppendParent != null)
                    .Select(bone => bone.AppendParent)
                );
            return state.Bone.GetIndicesSequenceByValues(boneSet).ToArray();
        }
        public int[] GetAppendChildBoneIndices(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            var parents = new HashSet<IPXBone>(state.Bone.GetSequenceByIndices(indices));
            // This is the reverse of the append-parent lookup: every bone in the model that
            // appends from a selected bone. A selected bone appears only if it appends from
            // another selected bone.
            var values = state.Bone.Where(bone => (bone.IsAppendRotation || bone.IsAppendTranslation) && parents.Contains(bone.AppendParent));
            return state.Bone.GetIndicesSequenceByValues(values).ToArray();
        }
        public int[] GetIndicesLinkedOrTargetedBone(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            var boneSet = new HashSet<IPXBone>();
            // Selected bones that are not IK are ignored. Each IK bone adds all of its link bones
            // and, if set, its target.
            foreach (var ik in state.Bone.GetSequenceByIndices(indices).Where(bone => bone.IsIK).Select(bone => bone.IK))
            {
                boneSet.AddRangeInICollection(ik.Links.Select(link => link.Bone));
                if (ik.Target != null)
                    boneSet.Add(ik.Target);
            }
            return state.Bone.GetIndicesSequenceByValues(boneSet).ToArray();
        }
        public int[] GetBodyIndicesByBone(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            var boneSet = new HashSet<IPXBone>(state.Bone.GetSequenceByIndices(indices));
            // A body is kept when its Bone is one of the selected bones.
            var bodySet = new HashSet<IPXBody>(state.Body.Where(body => boneSet.Contains(body.Bone)));
            return state.Body.GetIndicesSequenceByValues(bodySet).ToArray();
        }
        public int[] GetBodyIndicesByJoint(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // Both ends of each selected joint are collected, with null ends skipped.
            var bodySet = new HashSet<IPXBody>(
                state.Joint
                    .GetSequenceByIndices(indices)
                    .SelectMany(
                        joint => new IPXBody[] { joint.BodyA, joint.BodyB },
                        (joint, body) => new { joint, body }
                    )
                    .Where(a => a.body != null)
                    .Select(a => a.body)
                );
            return state.Body.GetIndicesSequenceByValues(bodySet).ToArray();
        }
        public int[] GetBodyIndicesByCollidableBody(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            // For each selected body, a target is kept when it is a different body and neither
            // side's PassGroup flag for the other's group is set. For example, with body.Group = 2
            // and target.Group = 5, the target is kept only if body.PassGroup[5] and
            // target.PassGroup[2] are both false. A selected body can appear in the result when it
            // collides with another selected body.
            var bodySet = new HashSet<IPXBody>(
                from body in state.Body.GetSequenceByIndices(indices)
                from target in state.Body
                where
                    (
                    target != body && 
                    !(target.PassGroup[body.Group] || body.PassGroup[target.Group])
                    )
                select target
                );
            return state.Body.GetIndicesSequenceByValues(bodySet).ToArray();
        }
        public int[] GetJointIndicesByBody(
            int[] indices
            )
        {
            var state = GetPmxModelState();
            var bodySet = new HashSet<IPXBody>(state.Body.GetSequenceByIndices(indices));
            // A joint is kept when either of its bodies is selected, so a joint linking two
            // selected bodies is listed once.
            var jointSet = new HashSet<IPXJoint>(state.Joint.Where(joint => bodySet.Contains(joint.BodyA) || bodySet.Contains(joint.BodyB)));
            return state.Joint.GetIndicesSequenceByValues(jointSet).ToArray();
        }
    }
}
