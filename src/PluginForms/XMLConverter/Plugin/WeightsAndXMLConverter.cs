/*
 * Writes the weights of chosen model vertices to an XML file and applies such a file back onto the
 * model. SaveVertices writes a "weights" root holding a bones list and a vertices list. Each bone
 * gets a file-local id, and each weight element refers to its bone by that id. LoadVertex reads
 * the same layout in order: it first maps file bone ids to model bones, then builds detached
 * vertices whose weights resolve through that map, then pairs them with target vertices by index
 * or by position and copies deform data onto the targets.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using V3 = PEPlugin.SDX.V3;

namespace BDEFLayerPlugin2.PluginForms.XMLConverter.Plugin
{
    public class WeightsAndXMLConverter : PluginClass
    {
        /// <summary>
        /// Version, encoding and standalone values written into the XML declaration of every saved
        /// file.
        /// </summary>
        public static readonly string Version = "1.0";

        public static readonly string Encoding = "utf-16";

        public static readonly string Standalone = "yes";
        
        public WeightsAndXMLConverter(IPEPluginHost host)
            : base(host)
        {

        }

        /// <summary>
        /// When state is null the current model state is fetched. Only the vertices named by
        /// indices are written.
        /// </summary>
        public bool SaveVertices(string fullPath, int[] indices, IPXPmx state = null)
        {
            state = state ?? GetPmxModelState();
            var arrayPair = WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices).ToArray();
            var boneCount = 0;
            // Collects the distinct non-null bones used by the selected vertices. Each bone gets
            // an id counted up from 0 as the dictionary is built, so three distinct bones get ids
            // 0, 1 and 2. It also records the bone's position in the model bone list.
            var boneDictionary = (from vertexPair in arrayPair
                                  from weight in vertexPair.Value.CreateTuplesFromVertex()
                                  select new { vertexPair, weight }).Where(a => a.weight.Bone != null)
                                                                    .Select(a => a.weight.Bone)
                                                                    .Distinct()
                                                                    .ToDictionary(bone => bone, bone => new
                                                                    {
                                                                        id = boneCount++,
                                                                        boneIndex = state.Bone.IndexOf(bone)
                                                                    });
            // Weight index attributes keep the slot position from before null-bone slots are
            // filtered out. A vertex using slots 1 and 3 therefore writes indices 0 and 2, and the
            // loader puts them back in the same slots. The sdef child is null for non-SDEF
            // vertices, and XElement drops null content, so only SDEF vertices get it.
            var xDoc = new XDocument(
                new XDeclaration(Version, Encoding, Standalone),
                new XElement("weights",
                    new XElement("bones",
                        from pair in boneDictionary
                        select new XElement("bone",
                            new XAttribute("id", pair.Value.id),
                            new XAttribute("index", pair.Value.boneIndex),
                            new XAttribute("name", pair.Key.Name),
                            new XAttribute("nameE", pair.Key.NameE)
                        )
                    ),
                    new XElement("vertices",
                        from vertexPair in arrayPair
                        select new XElement("vertex",
                            new XAttribute("index", vertexPair.Index),
                            new XAttribute("position", vertexPair.Value.Position.ToJoinedString(",")),
                            new XAttribute("weightType", vertexPair.Value.GetWeightType().ToString()),
                            !vertexPair.Value.SDEF ? null : new XElement("sdef",
                                new XAttribute("c", vertexPair.Value.SDEF_C.ToJoinedString(",")),
                                new XAttribute("r0", vertexPair.Value.SDEF_R0.ToJoinedString(",")),
                                new XAttribute("r1", vertexPair.Value.SDEF_R1.ToJoinedString(","))
                            ),
                            from weightPair in vertexPair.Value.CreateTuplesFromVertex().Select((tuple, index) => new { tuple, index })
                                                                                        .Where(weightPair => weightPair.tuple.Bone != null)
                            select new XElement("weight",
                                new XAttribute("index", weightPair.index),
                                new XAttribute("value", weightPair.tuple.Value),
                                new XAttribute("boneId", boneDictionary.ContainsKey(weightPair.tuple.Bone) ? boneDictionary[weightPair.tuple.Bone].id : -1)
                            )
                        )
                    )
                )
            );
            // Returns true whenever Save completes; any exception from Save or from building the
            // document propagates to the caller.
            xDoc.Save(fullPath, SaveOptions.None);
            return true;
        }

        /// <summary>
        /// The distance argument matters only for position matching. morphJudgeVertex, if given,
        /// sees each parsed file vertex before matching. Skipped bones, vertices and weights are
        /// counted in the returned result rather than thrown.
        /// </summary>
        public LoadingResult LoadVertex(string fullPath, int[] indices, float distance, Action<IPXVertex> morphJudgeVertex, VertexConditions vertexConditions,
                                        BoneConditions boneConditions)
        {
            var result = new LoadingResult();
            result.TargetVertexCount = indices.Length;
            var state = GetPmxModelState();
            // These lambdas capture result so the failure counters can be bumped from inside the
            // loops.
            Action incrementVertexFailed = () => result.XmlVertexLoadFailedCount++;
            Action incrementWeightFailed = () => result.XmlWeightLoadFailedCount++;
            Action incrementBoneFailed = () => result.XmlBoneLoadFailedCount++;

            //0, Load
            XDocument xDoc;
            // A DTD in the file makes loading throw, and no external resources are resolved.
            using (var reader = XmlReader.Create(fullPath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                xDoc = XDocument.Load(reader);
            }
            // If the root is not named "weights", xWeights is null and the following Element call
            // throws. Any bone, vertex or sdef element missing a read attribute also throws,
            // because Value is read on null.
            var xWeights = xDoc.Element("weights");

            //1, Bone
            var boneDictionary = new Dictionary<int, IPXBone>();
            var xBones = xWeights.Element("bones");
            foreach (var xBoneObj in xBones.Elements("bone").Select(xBone => new
            {
                id = xBone.Attribute("id").Value,
                index = xBone.Attribute("index").Value,
                name = xBone.Attribute("name").Value,
                nameE = xBone.Attribute("nameE").Value
            }))
            {
                // An unparsable id becomes -1, and any negative id is counted as a failed bone. A
                // duplicate id makes Dictionary.Add throw.
                var id = xBoneObj.id.ConvertStringToInt(-1);
                IPXBone bone = null;
                switch (boneConditions)
                {
                    case BoneConditions.Index:
                        {
                            var index = xBoneObj.index.ConvertStringToInt(-1);
                            // An out-of-range or unparsable index leaves bone null, so the entry
                            // counts as failed.
                            bone = state.Bone.InBounds(index) ? state.Bone[index] : null;
                        }
                        break;

                    case BoneConditions.Name:
                        // When several model bones share a name, the first one in the bone list
                        // wins.
                        bone = state.Bone.FirstOrDefault(value => value.Name == xBoneObj.name);
                        break;

                    case BoneConditions.NameE:
                        bone = state.Bone.FirstOrDefault(value => value.NameE == xBoneObj.nameE);
                        break;

                    default:
                        throw new InvalidOperationException();
                }
                if (bone == null || id < 0)
                {
                    incrementBoneFailed();
                    continue;
                }
                boneDictionary.Add(id, bone);
            }

            //2, Vertex
            var vertices = new List<WithIndex<IPXVertex>>();
            var xVertices = xWeights.Element("vertices");
            foreach (var xVertexObj in xVertices.Elements("vertex").Select(xVertex => new
            {
                weights = xVertex.Elements("weight"),
                sdef = xVertex.Element("sdef"),
                index = xVertex.Attribute("index").Value,
                position = xVertex.Attribute("position").Value,
                weightType = xVertex.Attribute("weightType").Value
            }))
            {
                // Each file vertex becomes a fresh, unattached vertex from the builder. An
                // unparsable index becomes -1, which the index matching later rejects.
                var vertexPair = new WithIndex<IPXVertex>(Host.Builder.Pmx.Vertex(), xVertexObj.index.ConvertStringToInt(-1));
                vertexPair.Value.Position.FromJoinedString(xVertexObj.position, ",");
                WeightType weightType;
                // A weightType text that does not parse to the enum skips the whole vertex.
                if (!xVertexObj.weightType.TryParseToEnum(out weightType))
                {
                    incrementVertexFailed();
                    continue;
                }
                switch (weightType)
                {
                    case WeightType.SDEF:
                        // An SDEF vertex without its sdef child cannot get its C, R0 and R1
                        // vectors, so it is counted as failed.
                        if (xVertexObj.sdef == null)
                        {
                            incrementVertexFailed();
                            continue;
                        }
                        vertexPair.Value.SDEF = true;
                        var sdefXObj = new
                        {
                            c = xVertexObj.sdef.Attribute("c"),
                            r0 = xVertexObj.sdef.Attribute("r0"),
                            r1 = xVertexObj.sdef.Attribute("r1")
                        };
                        vertexPair.Value.SDEF_C.FromJoinedString(sdefXObj.c.Value, ",");
                        vertexPair.Value.SDEF_R0.FromJoinedString(sdefXObj.r0.Value, ",");
                        vertexPair.Value.SDEF_R1.FromJoinedString(sdefXObj.r1.Value, ",");
                        break;

                    case WeightType.QDEF:
                        vertexPair.Value.QDEF = true;
                        break;

                    // BDEF leaves the SDEF and QDEF flags as the builder created them.
                    case WeightType.BDEF:
                        break;

                    default:
                        incrementVertexFailed();
                        continue;
                }
                // Each slot is reset by Initialize before the file's weights fill it, so slots the
                // file does not mention stay in that reset state.
                var weightTuples = VertexUtils.CreateWeights();
                for (int i = 0, imax = weightTuples.Length; i < imax; ++i)
                {
                    weightTuples[i].Initialize();
                }
                foreach (var weightXObj in xVertexObj.weights.Select(xWeight => new
                {
                    index = xWeight.Attribute("index"),
                    value = xWeight.Attribute("value"),
                    boneId = xWeight.Attribute("boneId")
                }))
                {
                    // Unparsable numbers fall back to -1, and the checks below catch them. For
                    // example, the value "abc" becomes -1 and is rejected as negative. A weight of
                    // exactly 0 is accepted. A later weight with the same index overwrites an
                    // earlier one.
                    var i = weightXObj.index.Value.ConvertStringToInt(-1);
                    var weight = weightXObj.value.Value.ConvertStringToFloat(-1, CultureInfo.InvariantCulture);
                    var id = weightXObj.boneId.Value.ConvertStringToInt(-1);
                    if (weight < 0 || !weightTuples.InBounds(i) || !boneDictionary.ContainsKey(id))
                    {
                        incrementWeightFailed();
                        continue;
                    }
                    weightTuples[i].Bone = boneDictionary[id];
                    weightTuples[i].Value = weight;
                }
                vertexPair.Value.SetWeightsFromTuples(weightTuples);
                if (morphJudgeVertex != null)
                {
                    morphJudgeVertex(vertexPair.Value);
                }
                vertices.Add(vertexPair);
            }

            // The targets are the model vertices named by indices; only these can receive data.
            var destVertices = WithIndex<IPXVertex>.CreateSequence(state.Vertex, indices).ToArray();
            List<VertexInputPair> tuples;
            switch (vertexConditions)
            {
                // A file vertex must both fit inside the model vertex list and match the index of
                // a selected target. If several file vertices carry the same index, the same
                // target is written several times and the last one in file order wins.
                case VertexConditions.Index:
                    {
                        tuples = new List<VertexInputPair>();
                        tuples.AddRange(from source in vertices.Where(source => state.Vertex.InBounds(source.Index))
                                        select new
                                        {
                                            source,
                                            dest = destVertices.FirstOrDefault(pair => pair.Index == source.Index)
                                        } into a
                                        where a.dest != null
                                        select new VertexInputPair(a.source, a.dest));
                    }
                    break;

                // File vertices act as judges searched against a grid built from cloned target
                // positions. The compare delegate tests squared distance against the given
                // distance. Every pairing the merge yields becomes a pair, so one file vertex can
                // feed several targets.
                case VertexConditions.Position:
                    {
                        tuples = new List<VertexInputPair>();
                        var mergeResult = MergePoint3.Expand(vertices,
                            judge => new Bound(judge.Value.Position, distance * 2),
                            (judge, source) => V3Utils.CompareDistanceSq(judge.Value.Position, source.Value.Position, distance),
                            MergePoint3.CreateSourceGrid(destVertices, source => source.Value.Position.Clone()));
                        tuples.AddRange(from a in mergeResult.GetEnumerableGroupItems()
                                        from judgeItem in a.GetEnumerableJudgeItems()
                                        from sourceItem in judgeItem.GetEnumerableSourceItems()
                                        select new VertexInputPair(judgeItem.Source, sourceItem.Source));
                    }
                    break;

                default:
                    throw new InvalidOperationException();
            }
            // Bones copied here are model bones resolved through boneDictionary, not file data.
            // When the source is not SDEF, only the flag is cleared, and the target's old C, R0
            // and R1 vectors are left as they were.
            foreach (var tuple in tuples)
            {
                var dest = tuple.Destination.Value;
                var source = tuple.Source.Value;
                dest.SDEF = source.SDEF;
                dest.QDEF = source.QDEF;
                if (source.SDEF)
                {
                    dest.SDEF_C.Copy(source.SDEF_C);
                    dest.SDEF_R0.Copy(source.SDEF_R0);
                    dest.SDEF_R1.Copy(source.SDEF_R1);
                }
                dest.Bone1 = source.Bone1;
                dest.Bone2 = source.Bone2;
                dest.Bone3 = source.Bone3;
                dest.Bone4 = source.Bone4;
                dest.Weight1 = source.Weight1;
                dest.Weight2 = source.Weight2;
                dest.Weight3 = source.Weight3;
                dest.Weight4 = source.Weight4;
            }
            // A target paired more than once appears here more than once. The model is pushed back
            // only when at least one target changed.
            var changedIndices = tuples.Select(tuple => tuple.Destination.Index).ToArray();
            if (changedIndices.Length > 0)
            {
                UpdateModelState(state, PmxObject.Vertex, changedIndices);
            }
            result.ChangedIndices = changedIndices;
            return result;
        }

        /// <summary>
        /// Chooses how file vertices are paired with targets: by stored index, or by nearness of
        /// position.
        /// </summary>
        public enum VertexConditions
        {
            Index,
            Position
        }

        /// <summary>
        /// Chooses which stored bone attribute is matched against the model's bones.
        /// </summary>
        public enum BoneConditions
        {
            Index,
            Name,
            NameE
        }

        /// <summary>
        /// Counts of skipped file entries, plus the number of requested targets and the indices
        /// actually written.
        /// </summary>
        public class LoadingResult
        {
            public int XmlVertexLoadFailedCount { get; set; }
            public int XmlWeightLoadFailedCount { get; set; }
            public int XmlBoneLoadFailedCount { get; set; }
            public int TargetVertexCount { get; set; }
            public int[] ChangedIndices { get; set; }
        }

        /// <summary>
        /// Source is a detached vertex parsed from the file, and Destination is a model vertex with
        /// its index.
        /// </summary>
        public class VertexInputPair
        {
            public WithIndex<IPXVertex> Source { get; set; }
            public WithIndex<IPXVertex> Destination { get; set; }

            public VertexInputPair(WithIndex<IPXVertex> source, WithIndex<IPXVertex> dest)
            {
                this.Source = source;
                this.Destination = dest;
            }
        }
    }
}
