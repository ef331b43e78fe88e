/*
 * Edits vertex normals of the PMX model held by the plugin host. ChangeByWeight turns each chosen
 * vertex's normal toward, or pushes it along, a given vector, by a strength that is either fixed
 * or scaled by one bone's weight on that vertex. XMirrorCopy pairs vertices across the X = 0 plane
 * and copies the normals from one side onto the other with X flipped. Both methods take an
 * optional model state, write back only the changed vertices, and return the indices of the
 * vertices they changed.
 */
using System;
using System.Linq;

using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;

using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.NormalTool.Plugin
{
    public class NormalToolPlugin : PluginClass
    {
        public NormalToolPlugin(IPEPluginHost host) : base(host)
        {
        }

        //頂点法線の法線を一定のウエイト値でブレンドする
        public int[] ChangeByWeight(int[] indices, int boneIndex, float rate, V3 vector,
                WeightMethod weightMethod, ChangeMethod changeMethod, IPXPmx state = null)
        {
            // When no state is passed, the current model is fetched from the host; callers can
            // pass one in to chain several edits on the same model.
            state = state ?? GetPmxModelState();

            Func<IPXVertex, float> getWeight;
            switch (weightMethod)
            {
            case WeightMethod.None:
                getWeight = vertex => rate;
                break;
            case WeightMethod.BoneWeight:
                if (!state.Bone.InBounds(boneIndex))
                    throw new InvalidOperationException(PluginResource.Error_NotEnoughBones);
                var bone = state.Bone[boneIndex];
                // A vertex not weighted to the bone gets 0, so the filter below skips it;
                // otherwise the rate is scaled by the bone's weight, e.g. rate 0.5 and bone weight
                // 0.4 give 0.2.
                getWeight = vertex =>
                {
                    var tuples = vertex.CreateTuplesFromVertex();
                    var slot = tuples.FirstWeightFromTuples(bone);
                    return slot < 0 ? 0 : rate * tuples[slot].Value;

                };
                break;
            default:
                throw new InvalidOperationException(); //IMPOSSIBLE
            }

            Func<IPXVertex, float, bool> tryChange;
            switch (changeMethod)
            {
            case ChangeMethod.Rotation:
                {
                    // The direction is normalized once, outside the lambda, so every vertex turns
                    // toward the same unit vector.
                    var normalVector = vector.Clone();
                    normalVector.Normalize();
                    tryChange = (vertex, weight) =>
                        {
                            // The normal is renormalized only when the call reports a change, and
                            // a vertex whose normal did not change is left out of the result.
                            var changed = vertex.Normal.SphereLinear(normalVector, weight); //slerp
                            if (changed)
                                vertex.Normal.NormalizeOrInitialize();
                            return changed;
                        };
                }
                break;
            case ChangeMethod.Slide:
                // Slide adds the weighted vector and renormalizes, so it always counts as a change
                // even when the weight barely moves the normal.
                tryChange = (vertex, weight) =>
                    {
                        vertex.Normal += vector * weight;
                        vertex.Normal.NormalizeOrInitialize();
                        return true;
                    };
                break;
            default:
                throw new InvalidOperationException(); //IMPOSSIBLE
            }

            // Weights are clamped to [0, 1], and weights at or below float.Epsilon are dropped
            // before tryChange runs. ToArray is what actually runs the lazy query and applies the
            // edits.
            var changedIndices = WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices)
                    .Select(pair => new { pair, weight = getWeight(pair.Value).Clamp(0, 1) })
                    .Where(a => a.weight > float.Epsilon)
                    .Where(a => tryChange(a.pair.Value, a.weight))
                    .Select(a => a.pair.Index)
                    .ToArray();

            // The host update runs only when at least one vertex changed.
            if (changedIndices.Length > 0)
                UpdateModelState(state, PmxObject.Vertex, changedIndices);

            return changedIndices;
        }

        public int[] XMirrorCopy(int[] indices, float distance, MirrorMethod mirror, IPXPmx state = null)
        {
            state = state ?? GetPmxModelState();

            var pairs = WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices).ToArray();
            // Vertices with X exactly 0 fall into neither side. If either side is empty, nothing
            // is mirrored and an empty array is returned.
            var positiveX = pairs.Where(pair => pair.Value.Position.X > 0).ToArray();
            var negativeX = pairs.Where(pair => pair.Value.Position.X < 0).ToArray();
            if (!positiveX.Any() || !negativeX.Any()) return new int[0];
            WithIndex<IPXVertex>[] fold, target;
            switch (mirror)
            {
            case MirrorMethod.LeftToRight:
                fold = positiveX;
                target = negativeX;
                break;
            case MirrorMethod.RightToLeft:
                fold = negativeX;
                target = positiveX;
                break;
            default:
                throw new InvalidOperationException();
            }

            // Each fold vertex's mirrored position is given a bound of twice the distance, and it
            // is tested against a grid built from the target positions.
            var root = fold.Expand(judge => new Bound(judge.Value.Position.GetMirrored(), distance * 2),
                (judge, source) => judge.Value.Position.CompareMirroredDistanceSq(source.Value.Position, distance),
                target.CreateSourceGrid(source => source.Value.Position));

            // Every matched pair, with the fold vertex's normal cloned, is collected into an array
            // before any normal is written.
            var after = root.GetEnumerableGroupItems()
                    .SelectMany(groupItem => groupItem.GetEnumerableJudgeItems(),
                            (groupItem, judgeItem) => new { groupItem, judgeItem })
                    .SelectMany(a => a.judgeItem.GetEnumerableSourceItems(),
                            (a, sourceItem) => new { sourceItem, normal = a.judgeItem.Source.Value.Normal.Clone() })
                    .ToArray();
            
            foreach (var set in after)
            {
                set.sourceItem.Source.Value.Normal = set.normal;
                // The copied normal has its X component flipped to match the mirrored side.
                set.sourceItem.Source.Value.Normal.MirroringXAxis();
            }
            var mirroredIndices = after.Select(pair => pair.sourceItem.Source.Index).ToArray();
            if (mirroredIndices.Length > 0)
                UpdateModelState(state, PmxObject.Vertex, mirroredIndices);

            return mirroredIndices;
        }
    }
}
