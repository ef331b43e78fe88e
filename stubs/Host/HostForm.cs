// Part of the stand-in host program: a plain window that lists the host's model and keeps the
// view's selection in step with the rows the user selects. Not the host editor.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PEPlugin;
using PEPlugin.Pmx;

namespace PEHost
{
    public class HostForm : Form
    {
        private readonly PEPluginHost host;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private readonly ListView vertices, faces, bones, bodies, joints;
        private IPXPmx shown;
        private bool refreshing;

        public HostForm(PEPluginHost host)
        {
            this.host = host;
            Text = "Host (stand-in): " + host.Pmx.CurrentPath;
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(600, 0);
            vertices = AddList("頂点", (l, s) => host.View.PMDView.SetSelectedVertexIndices(s), "#", "位置", "法線", "種類", "ボーン:ウェイト");
            faces = AddList("面", (l, s) => host.View.PMDView.SetSelectedFaceIndices(s.SelectMany(f => new[] { f * 3, f * 3 + 1, f * 3 + 2 }).ToArray()), "#", "材質", "頂点");
            bones = AddList("ボーン", (l, s) => host.View.PMDView.SetSelectedBoneIndices(s), "#", "名前", "英名", "位置", "親", "軸");
            bodies = AddList("剛体", (l, s) => host.View.PMDView.SetSelectedBodyIndices(s), "#", "名前", "英名", "ボーン", "グループ", "非衝突");
            joints = AddList("ジョイント", (l, s) => host.View.PMDView.SetSelectedJointIndices(s), "#", "名前", "英名", "剛体A", "剛体B");
            Controls.Add(tabs);
            Controls.Add(status);
            host.Changed += (sender, e) => RefreshLists();
            RefreshLists();
        }

        private ListView AddList(string title, Action<ListView, int[]> select, params string[] columns)
        {
            var list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };
            foreach (var column in columns)
            {
                list.Columns.Add(column, column == "#" ? 40 : 140);
            }
            list.SelectedIndexChanged += (sender, e) =>
            {
                if (!refreshing)
                {
                    select(list, list.SelectedIndices.Cast<int>().ToArray());
                }
            };
            var page = new TabPage(title);
            page.Controls.Add(list);
            tabs.TabPages.Add(page);
            return list;
        }

        private static string BoneName(IPXBone bone, IPXPmx model)
        {
            return bone == null ? "-" : model.Bone.IndexOf(bone) + ":" + bone.Name;
        }

        private void RefreshLists()
        {
            refreshing = true;
            var model = host.Pmx.Model;
            if (shown != model)
            {
                shown = model;
                Fill(vertices, model.Vertex.Select(v => new[] { v.Position.ToString(), v.Normal.ToString(), v.SDEF ? "SDEF" : v.QDEF ? "QDEF" : "BDEF",
                    string.Join(" ", new[] { (v.Bone1, v.Weight1), (v.Bone2, v.Weight2), (v.Bone3, v.Weight3), (v.Bone4, v.Weight4) }
                        .Where(w => w.Item1 != null).Select(w => BoneName(w.Item1, model) + "=" + w.Item2.ToString("0.###"))) }));
                Fill(faces, model.Material.SelectMany(m => m.Faces.Select(f => new[] { m.Name,
                    string.Join(",", new[] { f.Vertex1, f.Vertex2, f.Vertex3 }.Select(v => model.Vertex.IndexOf(v))) })));
                Fill(bones, model.Bone.Select(b => new[] { b.Name, b.NameE, b.Position.ToString(), BoneName(b.Parent, model), Axes(b) }));
                Fill(bodies, model.Body.Select(b => new[] { b.Name, b.NameE, BoneName(b.Bone, model), b.Group.ToString(),
                    string.Join(",", Enumerable.Range(0, b.PassGroup.Length).Where(g => b.PassGroup[g])) }));
                Fill(joints, model.Joint.Select(j => new[] { j.Name, j.NameE, j.BodyA?.Name ?? "-", j.BodyB?.Name ?? "-" }));
            }
            var view = host.View.PMDView;
            Select(vertices, view.GetSelectedVertexIndices());
            Select(faces, view.GetSelectedFaceIndices().Where(slot => slot % 3 == 0).Select(slot => slot / 3).ToArray());
            Select(bones, view.GetSelectedBoneIndices());
            Select(bodies, view.GetSelectedBodyIndices());
            Select(joints, view.GetSelectedJointIndices());
            var weightEdit = host.View.PMDViewHelper.WeightEdit;
            status.Text = weightEdit.Drawing ? "ウェイト描画中: ボーン " + BoneName(model.Bone.ElementAtOrDefault(1), model) : "";
            refreshing = false;
        }

        private static string Axes(IPXBone bone)
        {
            bone.GetLocalAxis(out var x, out var y, out var z);
            return (bone.IsLocalFrame ? "ローカル X" + x + " Z" + z + " " : "")
                + (bone.IsFixAxis ? "制限 " + bone.FixAxis + " " : "")
                + "表示先 " + (bone.ToBone != null ? bone.ToBone.Name : bone.ToOffset.ToString());
        }

        private static void Fill(ListView list, System.Collections.Generic.IEnumerable<string[]> rows)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var row in rows)
            {
                list.Items.Add(new ListViewItem(new[] { list.Items.Count.ToString() }.Concat(row).ToArray()));
            }
            list.EndUpdate();
        }

        private static void Select(ListView list, int[] indices)
        {
            var set = indices.Where(i => i >= 0 && i < list.Items.Count).ToList();
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = set.Contains(item.Index);
            }
        }
    }
}
