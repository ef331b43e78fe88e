// Stand-in for the host editor's plugin API (PEPlugin.Pmx): the model objects the plug-in reads
// and edits, held in memory. Not the host's code; only the members the plug-in calls.
using System.Collections.Generic;
using System.Linq;
using PEPlugin.SDX;

namespace PEPlugin.Pmx
{
    /// <summary>
    /// Only the kinds the plug-in names are listed here; the host's own PmxUpdateObject has more,
    /// among them one for morphs.
    /// </summary>
    public enum PmxUpdateObject
    {
        None,
        Vertex,
        Face,
        Bone,
        Joint,
        Material
    }

    public interface IPXPmx
    {
        IList<IPXVertex> Vertex { get; }
        IList<IPXBone> Bone { get; }
        IList<IPXBody> Body { get; }
        IList<IPXJoint> Joint { get; }
        IList<IPXMaterial> Material { get; }
    }

    public interface IPXVertex
    {
        V3 Position { get; set; }
        V3 Normal { get; set; }
        IPXBone Bone1 { get; set; }
        IPXBone Bone2 { get; set; }
        IPXBone Bone3 { get; set; }
        IPXBone Bone4 { get; set; }
        float Weight1 { get; set; }
        float Weight2 { get; set; }
        float Weight3 { get; set; }
        float Weight4 { get; set; }
        bool SDEF { get; set; }
        bool QDEF { get; set; }
        V3 SDEF_C { get; }
        V3 SDEF_R0 { get; }
        V3 SDEF_R1 { get; }
    }

    public interface IPXBone
    {
        string Name { get; set; }
        string NameE { get; set; }
        V3 Position { get; set; }
        IPXBone Parent { get; set; }
        bool IsFixAxis { get; set; }
        V3 FixAxis { get; set; }
        bool IsLocalFrame { get; set; }
        void GetLocalAxis(out V3 x, out V3 y, out V3 z);
        void SetLocalAxis(V3 x, V3 z);
        V3 ToOffset { get; set; }
        IPXBone ToBone { get; set; }
        bool IsAppendRotation { get; set; }
        bool IsAppendTranslation { get; set; }
        IPXBone AppendParent { get; set; }
        bool IsIK { get; set; }
        IPXIK IK { get; }
    }

    public interface IPXIK
    {
        IPXBone Target { get; set; }
        IList<IPXIKLink> Links { get; }
    }

    public interface IPXIKLink
    {
        IPXBone Bone { get; set; }
    }

    public interface IPXBody
    {
        string Name { get; set; }
        string NameE { get; set; }
        V3 Position { get; set; }
        IPXBone Bone { get; set; }
        int Group { get; set; }
        /// <summary>
        /// Indexed by another body's Group: true where this body passes through that group.
        /// </summary>
        bool[] PassGroup { get; }
    }

    public interface IPXJoint
    {
        string Name { get; set; }
        string NameE { get; set; }
        V3 Position { get; set; }
        IPXBody BodyA { get; set; }
        IPXBody BodyB { get; set; }
    }

    public interface IPXMaterial
    {
        string Name { get; set; }
        string NameE { get; set; }
        IList<IPXFace> Faces { get; }
    }

    public interface IPXFace
    {
        IPXVertex Vertex1 { get; set; }
        IPXVertex Vertex2 { get; set; }
        IPXVertex Vertex3 { get; set; }
    }

    // Named by the plug-in only as targets of using aliases.
    public class PXPEPmx { }
    public interface IPXPEMaterial { }
    public interface IPXPEVertex { }
    public interface IPXPEBone { }
    public interface IPXPESdef { }
    /// <summary>
    /// This enum has no members, unlike the host's own MorphType, which names the kinds of morph a
    /// model can hold.
    /// </summary>
    public enum MorphType { }

    public class PXVertex : IPXVertex
    {
        public V3 Position { get; set; } = new V3();
        public V3 Normal { get; set; } = new V3(0, 0, -1);
        public IPXBone Bone1 { get; set; }
        public IPXBone Bone2 { get; set; }
        public IPXBone Bone3 { get; set; }
        public IPXBone Bone4 { get; set; }
        public float Weight1 { get; set; }
        public float Weight2 { get; set; }
        public float Weight3 { get; set; }
        public float Weight4 { get; set; }
        public bool SDEF { get; set; }
        public bool QDEF { get; set; }
        public V3 SDEF_C { get; } = new V3();
        public V3 SDEF_R0 { get; } = new V3();
        public V3 SDEF_R1 { get; } = new V3();
    }

    public class PXBone : IPXBone
    {
        private V3 localX = new V3(1, 0, 0);
        private V3 localZ = new V3(0, 0, 1);

        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public V3 Position { get; set; } = new V3();
        public IPXBone Parent { get; set; }
        public bool IsFixAxis { get; set; }
        public V3 FixAxis { get; set; } = new V3();
        public bool IsLocalFrame { get; set; }
        public V3 ToOffset { get; set; } = new V3();
        public IPXBone ToBone { get; set; }
        public bool IsAppendRotation { get; set; }
        public bool IsAppendTranslation { get; set; }
        public IPXBone AppendParent { get; set; }
        public bool IsIK { get; set; }
        public IPXIK IK { get; } = new PXIK();

        public void GetLocalAxis(out V3 x, out V3 y, out V3 z)
        {
            x = localX.Clone();
            z = localZ.Clone();
            // y = z × x, so x (1,0,0) and z (0,0,1) give y (0,1,0).
            y = new V3(z.Y * x.Z - z.Z * x.Y, z.Z * x.X - z.X * x.Z, z.X * x.Y - z.Y * x.X);
        }

        public void SetLocalAxis(V3 x, V3 z)
        {
            localX = x.Clone();
            localZ = z.Clone();
        }
    }

    public class PXIK : IPXIK
    {
        public IPXBone Target { get; set; }
        public IList<IPXIKLink> Links { get; } = new List<IPXIKLink>();
    }

    public class PXIKLink : IPXIKLink
    {
        public IPXBone Bone { get; set; }
    }

    public class PXBody : IPXBody
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public V3 Position { get; set; } = new V3();
        public IPXBone Bone { get; set; }
        public int Group { get; set; }
        public bool[] PassGroup { get; } = new bool[16];
    }

    public class PXJoint : IPXJoint
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public V3 Position { get; set; } = new V3();
        public IPXBody BodyA { get; set; }
        public IPXBody BodyB { get; set; }
    }

    public class PXMaterial : IPXMaterial
    {
        public string Name { get; set; } = "";
        public string NameE { get; set; } = "";
        public IList<IPXFace> Faces { get; } = new List<IPXFace>();
    }

    public class PXFace : IPXFace
    {
        public IPXVertex Vertex1 { get; set; }
        public IPXVertex Vertex2 { get; set; }
        public IPXVertex Vertex3 { get; set; }
    }

    public class PXPmx : IPXPmx
    {
        public IList<IPXVertex> Vertex { get; } = new List<IPXVertex>();
        public IList<IPXBone> Bone { get; } = new List<IPXBone>();
        public IList<IPXBody> Body { get; } = new List<IPXBody>();
        public IList<IPXJoint> Joint { get; } = new List<IPXJoint>();
        public IList<IPXMaterial> Material { get; } = new List<IPXMaterial>();

        /// <summary>
        /// A deep copy whose references point at the copy's own objects.
        /// </summary>
        public PXPmx Copy()
        {
            var copy = new PXPmx();
            var bones = Bone.ToDictionary(bone => bone, bone => (IPXBone)new PXBone());
            var vertices = Vertex.ToDictionary(vertex => vertex, vertex => (IPXVertex)new PXVertex());
            var bodies = Body.ToDictionary(body => body, body => (IPXBody)new PXBody());
            IPXBone Map(IPXBone bone) => bone != null && bones.ContainsKey(bone) ? bones[bone] : null;
            IPXBody MapBody(IPXBody body) => body != null && bodies.ContainsKey(body) ? bodies[body] : null;
            foreach (var source in Bone)
            {
                var bone = bones[source];
                bone.Name = source.Name;
                bone.NameE = source.NameE;
                bone.Position = source.Position.Clone();
                bone.Parent = Map(source.Parent);
                bone.IsFixAxis = source.IsFixAxis;
                bone.FixAxis = source.FixAxis.Clone();
                bone.IsLocalFrame = source.IsLocalFrame;
                source.GetLocalAxis(out V3 x, out V3 y, out V3 z);
                bone.SetLocalAxis(x, z);
                bone.ToOffset = source.ToOffset.Clone();
                bone.ToBone = Map(source.ToBone);
                bone.IsAppendRotation = source.IsAppendRotation;
                bone.IsAppendTranslation = source.IsAppendTranslation;
                bone.AppendParent = Map(source.AppendParent);
                bone.IsIK = source.IsIK;
                bone.IK.Target = Map(source.IK.Target);
                foreach (var link in source.IK.Links)
                {
                    bone.IK.Links.Add(new PXIKLink { Bone = Map(link.Bone) });
                }
                copy.Bone.Add(bone);
            }
            foreach (var source in Vertex)
            {
                var vertex = vertices[source];
                vertex.Position = source.Position.Clone();
                vertex.Normal = source.Normal.Clone();
                vertex.Bone1 = Map(source.Bone1);
                vertex.Bone2 = Map(source.Bone2);
                vertex.Bone3 = Map(source.Bone3);
                vertex.Bone4 = Map(source.Bone4);
                vertex.Weight1 = source.Weight1;
                vertex.Weight2 = source.Weight2;
                vertex.Weight3 = source.Weight3;
                vertex.Weight4 = source.Weight4;
                vertex.SDEF = source.SDEF;
                vertex.QDEF = source.QDEF;
                Set(vertex.SDEF_C, source.SDEF_C);
                Set(vertex.SDEF_R0, source.SDEF_R0);
                Set(vertex.SDEF_R1, source.SDEF_R1);
                copy.Vertex.Add(vertex);
            }
            foreach (var source in Body)
            {
                var body = bodies[source];
                body.Name = source.Name;
                body.NameE = source.NameE;
                body.Position = source.Position.Clone();
                body.Bone = Map(source.Bone);
                body.Group = source.Group;
                source.PassGroup.CopyTo(body.PassGroup, 0);
                copy.Body.Add(body);
            }
            foreach (var source in Joint)
            {
                copy.Joint.Add(new PXJoint
                {
                    Name = source.Name,
                    NameE = source.NameE,
                    Position = source.Position.Clone(),
                    BodyA = MapBody(source.BodyA),
                    BodyB = MapBody(source.BodyB)
                });
            }
            foreach (var source in Material)
            {
                var material = new PXMaterial { Name = source.Name, NameE = source.NameE };
                foreach (var face in source.Faces)
                {
                    material.Faces.Add(new PXFace
                    {
                        Vertex1 = vertices[face.Vertex1],
                        Vertex2 = vertices[face.Vertex2],
                        Vertex3 = vertices[face.Vertex3]
                    });
                }
                copy.Material.Add(material);
            }
            return copy;
        }

        private static void Set(V3 target, V3 source)
        {
            target.X = source.X;
            target.Y = source.Y;
            target.Z = source.Z;
        }
    }
}
