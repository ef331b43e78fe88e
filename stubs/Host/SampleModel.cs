// Part of the stand-in host program: the small model it opens, built in code. It holds each thing
// the plug-in's jobs work on (see the README).
using PEPlugin.Pmx;
using PEPlugin.SDX;

namespace PEHost
{
    public static class SampleModel
    {
        public static PXPmx Create()
        {
            var model = new PXPmx();
            PXBone Bone(string name, string nameE, float x, float y, IPXBone parent)
            {
                var bone = new PXBone { Name = name, NameE = nameE, Position = new V3(x, y, 0), Parent = parent };
                model.Bone.Add(bone);
                return bone;
            }
            var center = Bone("センター", "center", 0, 0, null);
            var upper = Bone("上半身", "upper body", 0, 10, center);
            var armL = Bone("左腕", "arm_L", 2, 14, upper);
            var armR = Bone("右腕", "arm_R", -2, 14, upper);
            var elbowL = Bone("左ひじ", "elbow_L", 5, 14, armL);
            var elbowR = Bone("右ひじ", "elbow_R", -5, 14, armR);
            var wristL = Bone("左手首", "wrist_L", 8, 14, elbowL);
            var wristR = Bone("右手首", "wrist_R", -8, 14, elbowR);
            var legL = Bone("左足", "leg_L", 1, 8, center);
            var kneeL = Bone("左ひざ", "knee_L", 1, 4, legL);
            var ikL = Bone("左足IK", "leg IK_L", 1, 0, center);
            var head = Bone("頭", "head", 0, 16, upper);
            var headTip = Bone("頭先", "head tip", 0, 18, head);
            var twistL = Bone("左腕捩", "arm twist_L", 3.5f, 14, armL);
            foreach (var arm in new[] { armL, armR })
            {
                arm.IsLocalFrame = true;
                arm.SetLocalAxis(new V3(arm.Position.X > 0 ? 1 : -1, 0, 0), new V3(0, 0, 1));
            }
            elbowL.IsFixAxis = true;
            elbowL.FixAxis = new V3(1, 0, 0);
            elbowR.IsFixAxis = true;
            elbowR.FixAxis = new V3(-1, 0, 0);
            wristL.ToOffset = new V3(1, 0, 0);
            wristR.ToOffset = new V3(-1, 0, 0);
            armL.ToBone = elbowL;
            armR.ToBone = elbowR;
            head.ToBone = headTip;
            ikL.IsIK = true;
            ikL.IK.Target = kneeL;
            ikL.IK.Links.Add(new PXIKLink { Bone = kneeL });
            ikL.IK.Links.Add(new PXIKLink { Bone = legL });
            twistL.IsAppendRotation = true;
            twistL.AppendParent = armL;

            PXVertex Vertex(float x, float y, float nx, params (IPXBone bone, float weight)[] weights)
            {
                var vertex = new PXVertex { Position = new V3(x, y, 0), Normal = new V3(nx, 0, -1) };
                vertex.Normal.Normalize();
                var tuples = new (IPXBone bone, float weight)[4];
                weights.CopyTo(tuples, 0);
                vertex.Bone1 = tuples[0].bone; vertex.Weight1 = tuples[0].weight;
                vertex.Bone2 = tuples[1].bone; vertex.Weight2 = tuples[1].weight;
                vertex.Bone3 = tuples[2].bone; vertex.Weight3 = tuples[2].weight;
                vertex.Bone4 = tuples[3].bone; vertex.Weight4 = tuples[3].weight;
                model.Vertex.Add(vertex);
                return vertex;
            }
            var v0 = Vertex(1, 10, 0, (upper, 1));
            var v1 = Vertex(-1, 10, 0, (upper, 1));
            var v2 = Vertex(3, 14, 1, (armL, 0.7f), (elbowL, 0.3f));
            var v3 = Vertex(-3, 14, -1, (armR, 0.7f), (elbowR, 0.3f));
            var v4 = Vertex(6, 14, 0, (elbowL, 0.4f), (wristL, 0.3f), (armL, 0.2f), (upper, 0.1f));
            var v5 = Vertex(-6, 14, 0, (elbowR, 0.4f), (wristR, 0.3f), (armR, 0.2f), (upper, 0.1f));
            var v6 = Vertex(1, 6, 0, (legL, 0.6f), (kneeL, 0.4f));
            var v7 = Vertex(-1, 6, 0, (center, 0.5f), (upper, 0.5f));
            var v8 = Vertex(0, 17, 0, (head, 1));
            var v9 = Vertex(0, 17, 0, (head, 1));
            v6.SDEF = true;
            v6.SDEF_C.X = 1; v6.SDEF_C.Y = 5;
            v6.SDEF_R0.X = 1; v6.SDEF_R0.Y = 8;
            v6.SDEF_R1.X = 1; v6.SDEF_R1.Y = 4;
            v7.QDEF = true;

            var body = new PXMaterial { Name = "体", NameE = "body" };
            body.Faces.Add(new PXFace { Vertex1 = v0, Vertex2 = v2, Vertex3 = v4 });
            body.Faces.Add(new PXFace { Vertex1 = v1, Vertex2 = v5, Vertex3 = v3 });
            body.Faces.Add(new PXFace { Vertex1 = v0, Vertex2 = v1, Vertex3 = v8 });
            var leg = new PXMaterial { Name = "足", NameE = "leg" };
            leg.Faces.Add(new PXFace { Vertex1 = v6, Vertex2 = v7, Vertex3 = v9 });
            model.Material.Add(body);
            model.Material.Add(leg);

            PXBody Body(string name, string nameE, IPXBone bone, int group, params int[] passGroups)
            {
                var item = new PXBody { Name = name, NameE = nameE, Bone = bone, Group = group, Position = bone.Position.Clone() };
                foreach (var passGroup in passGroups)
                {
                    item.PassGroup[passGroup] = true;
                }
                model.Body.Add(item);
                return item;
            }
            var upperBody = Body("上半身", "upper body", upper, 0);
            var armBodyL = Body("左腕", "arm_L", armL, 1, 0);
            var armBodyR = Body("右腕", "arm_R", armR, 1, 0);
            var headBody = Body("頭", "head", head, 2);

            void Joint(string name, string nameE, IPXBody a, IPXBody b)
            {
                model.Joint.Add(new PXJoint { Name = name, NameE = nameE, BodyA = a, BodyB = b, Position = b.Position.Clone() });
            }
            Joint("左肩", "shoulder_L", upperBody, armBodyL);
            Joint("右肩", "shoulder_R", upperBody, armBodyR);
            Joint("首", "neck", upperBody, headBody);
            return model;
        }
    }
}
