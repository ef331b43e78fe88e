/*
 * Connects the form's bindable values and layer list view to a WeightProject and to the
 * WeightBlender that reads and writes the PMX model. The view's LayerList holds the working layer
 * order. UpdateProject copies that list and the limit and threshold values into the project before
 * saving, applying or reconfirming. UpdateProjectDataSource copies the project back into the
 * bindable values. Swapping projects clears brush drawing and any copied weights. Layer edits
 * update each list item's texts right away. Selection helpers turn layers into vertex or bone
 * selections in the model view.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Layer = BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin.WeightProject.Layer;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer
{
    public class ProjectController
    {
        /// <summary>
        /// 既定の言語。
        /// </summary>
        public static readonly Language DefaultLanguage = Language.Japanese;

        /// <summary>
        /// ボーンの名前群を取得した際に用いるデリミタ。
        /// </summary>
        public static readonly char SplitSeparator = ',';
        /// <summary>
        /// ボーンの名前群でボーンテキストボックスに書き込む際に用いる結合子。
        /// </summary>
        public static readonly string JoinSeparator = ",";
        /// <summary>
        /// 存在していないボーンを指し示す場合の名前。
        /// </summary>
        public static readonly string UnknownBoneName = "?";
        /// <summary>
        /// ボーンインデックスの欄にボーンが一つも指定されていない場合の別名。
        /// </summary>
        public static readonly string AllBoneName = "同じ階層にある全てのボーン";


        #region バインディング用コンポーネント
        /// <summary>
        /// プロジェクトで編集している頂点が何個か。
        /// </summary>
        public BindableValue<int> VertexCountSource { get; private set; }
        /// <summary>
        /// レイヤーの対象となるボーンインデックス。
        /// </summary>
        public BindableValue<int[]> BoneIndicesSource { get; private set; }
        /// <summary>
        /// レイヤーのブレンドモード。
        /// </summary>
        public BindableValue<int> BlendSource { get; private set; }
        /// <summary>
        /// レイヤーの不透明度。
        /// </summary>
        public BindableValue<float> OpacitySource { get; private set; }
        /// <summary>
        /// レイヤーの階層。
        /// </summary>
        public BindableValue<int> LevelSource { get; private set; }
        /// <summary>
        /// レイヤーの選択者。
        /// </summary>
        public BindableValue<int> SelectorSource { get; private set; }
        /// <summary>
        /// 一つの頂点にいくつまで影響させるか。
        /// </summary>
        public BindableValue<int> LimitTotalSource { get; private set; }
        /// <summary>
        /// この値以下のウェイトは消す
        /// </summary>
        public BindableValue<float> ThresholdSource { get; private set; }
        /// <summary>
        /// 一つの頂点のウェイトを合計1.0に正規化するか
        /// </summary>
        public BindableValue<bool> NormalizeSource { get; private set; }
        #endregion

        /// <summary>
        /// 現在流し込んでいる順番で記録されているレイヤーリスト。
        /// </summary>
        public BindingList<CustomListViewItem> LayerList { get; private set; }
        /// <summary>
        /// Layer being painted in brush mode; null when no drawing is in progress, which is what
        /// IsDrawing reports.
        /// </summary>
        public Layer DrawTarget { get; private set; }

        /// <summary>
        /// このプロジェクトが持っているプラグインオブジェクト
        /// </summary>
        public WeightBlender PluginObject { get; private set; }
        public WeightProject CurrentProject { get; private set; }

        public bool IsEnabledCopiedWeights
        { get { return copiedWeightValue != null; } }
        public bool IsDrawing
        { get { return DrawTarget != null; } }

        /// <summary>
        /// Weights kept by CopyLayerWeights for pasting; null until a copy is made and reset on
        /// every project swap.
        /// </summary>
        private float[] copiedWeightValue = null;
        /// <summary>
        /// Display names indexed by bone index, rebuilt by UpdateBoneNames; while empty, every
        /// index renders as the unknown name.
        /// </summary>
        private string[] boneNames = new string[0];

        /// <summary>
        /// ProjectControllerのインスタンスを初期化します。
        /// </summary>
        public ProjectController(IPEPluginHost host)
        {
            #region 各Value(Source)の初期化
            VertexCountSource = new BindableValue<int>(0);
            BoneIndicesSource = new BindableValue<int[]>(new int[0]);
            BlendSource = new BindableValue<int>(0);
            OpacitySource = new BindableValue<float>(0);
            LevelSource = new BindableValue<int>(0);
            SelectorSource = new BindableValue<int>(0);
            // Unlike the other sources, the bone limit starts from a fresh project's default (4)
            // rather than 0.
            LimitTotalSource = new BindableValue<int>(new WeightProject().LimitTotal);
            ThresholdSource = new BindableValue<float>(0);
            #endregion
            DrawTarget = null;
            LayerList = new BindingList<CustomListViewItem>();

            PluginObject = new WeightBlender(host);
            CurrentProject = new WeightProject();
        }


        public void UpdateBoneNames(Language language, IPXPmx state = null)
        {
            // With no state given, the plugin's current model state is read.
            state = state ?? PluginObject.GetPmxModelState();
            var nameManager = NameManagers.GetAsset(language);

            boneNames = state.Bone.Select(bone => nameManager.GetBoneName(bone)).ToArray();
            // The bone indices are reassigned as a fresh copy so the value is set again after the
            // names change.
            BoneIndicesSource.Value = BoneIndicesSource.Value.Clone() as int[];

            // Rebuilds every row's texts so bone names appear in the new language.
            UpdateAllListViewItem();
        }

        /// <summary>
        /// このフォームが現在扱っているプロジェクトを挿げ替えます。
        /// </summary>
        public void SwapCurrentProject(WeightProject project)
        {
            // Brush and clipboard state belong to the old project and are dropped before the
            // switch.
            DrawTarget = null;
            copiedWeightValue = null;

            CurrentProject = project;
            UpdateProjectDataSource();
            UpdateAllListViewItem();
        }

        /// <summary>
        /// PMXモデルの状態(主に頂点情報)を読み込んで、プロジェクトと再調整します。
        /// </summary>
        public void ReconfirmProject(int[] indices, MergeArgs args)
        {
            // Form edits are pushed into the project first, so reconfirming works on the current
            // layer order and settings.
            UpdateProject();

            // An empty project goes through the simpler path that takes no merge arguments;
            // otherwise the existing layers are merged using args.
            if (CurrentProject.VertexCount <= 0)
            { PluginObject.EasyReconfirmProject(indices, CurrentProject); }
            else
            { PluginObject.ReconfirmProject(indices, args, CurrentProject); }

            // Swapping to the same project refreshes the bindable values and the list view from
            // the reconfirmed data.
            SwapCurrentProject(CurrentProject);
        }

        public void SaveProject(string fullPath)
        {
            // The project is synced from the form first, so the file reflects unsaved form edits.
            UpdateProject();
            PluginObject.SaveProject(fullPath, CurrentProject);
        }

        public void LoadProject(string fullPath)
        {
            SwapCurrentProject(PluginObject.LoadProject(fullPath));
        }

        /// <summary>
        /// PMXモデルに調整したウェイトの情報を適用します。
        /// </summary>
        public void ApplyBlendedWeights()
        {
            // Sync, blend into the model, then refresh the view so the new weights show.
            UpdateProject();
            PluginObject.BlendWeights(CurrentProject);
            PluginObject.UpdateView(ViewFlag.OnChangeWeights);
        }


        #region プロジェクトの更新
        /// <summary>
        /// フォームのコントロールが管理しているデータを、この参照しているプロジェクトに適用します。
        /// </summary>
        public void UpdateProject()
        {
            CurrentProject.LimitTotal = LimitTotalSource.Value;
            CurrentProject.Threshold = ThresholdSource.Value;
            // Layer does not override Equals, so SequenceEqual compares instances: the project
            // list is rebuilt only when layers were added, removed or reordered. The rebuild goes
            // through AddLayer, which throws if a layer's weight count differs from the vertex
            // count.
            var newLayers = LayerList.Select(item => item.Value);
            if (!CurrentProject.Layers.SequenceEqual(newLayers))
            {
                CurrentProject.Layers.Clear();
                CurrentProject.AddLayer(newLayers);
            }
        }

        /// <summary>
        /// プロジェクトの情報を元に、フォームのコントロールデータを更新します。
        /// </summary>
        public void UpdateProjectDataSource()
        {
            LimitTotalSource.Value = CurrentProject.LimitTotal;
            ThresholdSource.Value = CurrentProject.Threshold;
            VertexCountSource.Value = CurrentProject.VertexCount;
            LayerList.Clear();
            // Each project layer gets a fresh list item, but with no texts yet; callers such as
            // SwapCurrentProject fill them afterwards.
            LayerList.AddRangeInICollection(CurrentProject.Layers.Select((layer) =>
              new CustomListViewItem(layer)
            ));
        }

        /// <summary>
        /// 現在入力されているレイヤー関係の入力をプロジェクトの指定されたインデックスにあるレイヤーに適用します。
        /// </summary>
        public void UpdateLayers(int[] indices, LayerParameter flag)
        {
            Layer layer;
            // Only the fields whose bit is set in flag are copied. For example, Blend | Opacity
            // (6) changes just the blend mode and opacity of the chosen layers.
            foreach (var item in LayerList.GetSequenceByIndices(indices))
            {
                layer = item.Value;
                // Each layer gets its own copy of the bone array, so layers never share the
                // source's array.
                if (flag.HasFlag(LayerParameter.Bone)) { layer.BoneIndices = BoneIndicesSource.Value.Clone() as int[]; }
                if (flag.HasFlag(LayerParameter.Blend)) { layer.BlendMode = (Blend.Mode)BlendSource.Value; }
                if (flag.HasFlag(LayerParameter.Opacity)) { layer.Opacity = OpacitySource.Value; }
                if (flag.HasFlag(LayerParameter.Level)) { layer.Level = LevelSource.Value; }
                if (flag.HasFlag(LayerParameter.Selector)) { layer.Selector = SelectorSource.Value; }
                UpdateListViewItem(item);
            }
        }

        public void SendFromLayerToSource(Layer layer)
        {
            // Counterpart of UpdateLayers: loads a layer's settings into the form inputs, again
            // copying the bone array.
            BoneIndicesSource.Value = layer.BoneIndices.Clone() as int[];
            BlendSource.Value = (int)layer.BlendMode;
            OpacitySource.Value = layer.Opacity;
            LevelSource.Value = layer.Level;
            SelectorSource.Value = layer.Selector;
        }
        #endregion

        /// <summary>
        /// ボーンインデックス配列をカンマ区切りのボーン名の文字列に変換する。
        /// ボーンが一つも指定されていない場合は別名を返す。
        /// </summary>
        public string ConvertBoneIndicesToString(int[] indices)
        {
            // An empty bone list stands for every bone on the same level, so the alias is shown
            // instead.
            if (indices.Length <= 0) { return AllBoneName; }

            // Indices outside the cached names show as "?". For example, {0, 5} with three known
            // bones gives "name0,?".
            return string.Join(JoinSeparator, indices.Select(index => boneNames.InBounds(index) ? boneNames[index] : UnknownBoneName));
        }

        #region LayerListViewItemの操作
        public void UpdateListViewItem(CustomListViewItem item)
        {
            var layer = item.Value;
            // Opacity is shown as a rounded percentage: 0.456 becomes "46%". The blend name is
            // looked up by the enum's integer value.
            var array = new ForeachTuple<CustomListViewItem.Display, string>[]{
                new ForeachTuple<CustomListViewItem.Display,string>(CustomListViewItem.Display.BoneName, ConvertBoneIndicesToString(layer.BoneIndices)),
                new ForeachTuple<CustomListViewItem.Display,string>(CustomListViewItem.Display.Blend, Blend.JapaneseNames[(int)layer.BlendMode]),
                new ForeachTuple<CustomListViewItem.Display,string>(CustomListViewItem.Display.Opacity, string.Format("{0:F0}%", layer.Opacity*100)),
                new ForeachTuple<CustomListViewItem.Display,string>(CustomListViewItem.Display.Level, layer.Level.ToString()),
                new ForeachTuple<CustomListViewItem.Display,string>(CustomListViewItem.Display.Selecter, layer.Selector.ToString()),
            };
            foreach (var tuple in array)
            { item.SetText(tuple.type, tuple.text); }
        }

        public void UpdateAllListViewItem()
        {
            foreach (var item in LayerList)
            {
                UpdateListViewItem(item);
            }
        }
        #endregion

        #region レイヤーの追加
        /// <summary>
        /// 指定した位置にレイヤーを挿入します。
        /// </summary>
        public void InsertLayer(int position, Layer layer)
        {
            // Layers are matched by reference, so one instance cannot appear twice; UpdateProject
            // would otherwise add it to the project twice.
            if (LayerList.FirstIndexOf((item, index) => item.Value == layer) >= 0)
            { throw new InvalidOperationException("InsertLayer : レイヤーは既に登録されています。"); }

            var layerItem = new CustomListViewItem(layer);
            LayerList.Insert(position, layerItem);
            // Texts are filled only after insertion, so the new row shows the layer's current
            // settings.
            UpdateListViewItem(layerItem);
        }

        /// <summary>
        /// Pmxボーンからレイヤー情報に取りこみます。
        /// </summary>
        public void InsertLayersBySelectedBones(int position)
        {
            IPXPmx pmxState = PluginObject.GetPmxModelState();
            // One layer is made for each selected bone, with weights read from the model for that
            // bone.
            foreach (var bone in WithIndex<IPXBone>.CreateSequence(pmxState.Bone, PluginObject.GetSelectedIndices(PmxObject.Bone)))
            {
                var layer = CurrentProject.CreateLayer();
                layer.BoneIndices = new[] { bone.Index };
                PluginObject.ReplaceWeightsByModelState(CurrentProject, layer, bone.Value, pmxState);
                InsertLayer(position, layer);
                // Advancing position keeps the new layers in selection order. For example,
                // inserting at 2 puts them at 2, 3, 4 and so on.
                position++;
            }
        }

        public void InsertBlendedLayer(int position, IEnumerable<Layer> layers)
        {
            var newLayer = PluginObject.CreateBlendedLayer(layers);
            // A null result from the plugin means no layer was built, and nothing is inserted.
            if (newLayer == null) { return; }
            InsertLayer(position, newLayer);
        }
        #endregion
        #region ウェイトの操作
        /// <summary>
        /// 指定したレイヤーのウェイトを記憶します。ほんのりコンテキストメニューから使用します。
        /// </summary>
        /// <param name="layer">記憶するウェイトを含むレイヤー</param>
        public void CopyLayerWeights(Layer layer)
        {
            // A copy is stored so later edits to the source layer do not change what gets pasted.
            copiedWeightValue = layer.Weights.Clone() as float[];
        }
        /// <summary>
        /// 記録したウェイトを指定されたレイヤー群に流し込みます。ほんのりコンテキストメニューから使用します。
        /// </summary>
        /// <param name="layers">流し込むレイヤー群</param>
        public void PasteLayerWeights(IEnumerable<Layer> layers)
        {
            if (!IsEnabledCopiedWeights) { throw new InvalidOperationException("PasteLayerWeights : データが存在していません。"); }

            foreach (var layer in layers)
            { Array.Copy(copiedWeightValue, layer.Weights, Math.Min(copiedWeightValue.Length, layer.Weights.Length)); }
        }
        /// <summary>
        /// 指定したレイヤー群のウェイトを全て0にします。ほんのりコンテキストメニューから使用します。
        /// </summary>
        /// <param name="layers">初期化するウェイトを含むレイヤー群</param>
        public void InitializeWeights(IEnumerable<Layer> layers)
        {
            foreach (var layer in layers)
            { layer.InitializeWeights(); }
        }

        #region ボーンの操作
        /// <summary>
        /// 指定したレイヤー群のボーンインデックスに数値を加算または減算をします。
        /// 加算の結果は-1未満にはなりません。
        /// </summary>
        /// <param name="amount">加算または減算する数値。</param>
        /// <param name="indices">加算または減算を適用するプロジェクト内にあるレイヤーのインデックス配列。</param>
        public void AddBoneIndices(int amount, int[] indices)
        {
            Layer layer;
            foreach (var item in LayerList.GetSequenceByIndices(indices))
            {
                layer = item.Value;
                for (int i = 0, c = layer.BoneIndices.Length; i < c; i++)
                {
                    // Results are clamped at -1. For example, index 2 with amount -5 gives -1,
                    // which then shows as "?" in the list.
                    layer.BoneIndices[i] = Math.Max(layer.BoneIndices[i] + amount, -1);
                }
                UpdateListViewItem(item);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 筆モードを開始します。
        /// </summary>
        public void StartDraw(Layer layer)
        {
            // When the layer names a selector layer, only the vertices with positive weight in
            // that layer are passed as targets; otherwise null is passed.
            var selectorLayer = GetSelectorLayer(layer);
            var targetIndices = selectorLayer == null ? null : PluginObject.GetVertexIndicesFromLayer(CurrentProject, selectorLayer, (info, value) => value > 0);
            // The target is recorded only once drawing has started, so a failed start (too few
            // bones) leaves the controller out of the drawing state.
            PluginObject.StartDrawWeight(CurrentProject, layer, targetIndices);
            DrawTarget = layer;
            // The view is refreshed so the model shows the brush weights.
            PluginObject.UpdateView(ViewFlag.OnChangeWeights);
        }

        /// <summary>
        /// 筆モードを終了します。
        /// </summary>
        /// <param name="update">修了時に筆モードで描いていたレイヤーの情報を再取得するか。</param>
        public void EndDraw(bool update = false)
        {
            // With update set, the layer that was drawn is passed back so its weights can be
            // re-read; otherwise null is passed.
            Layer updateLayer = update ? DrawTarget : null;
            PluginObject.EndDrawWeight(CurrentProject, updateLayer);
            DrawTarget = null;
        }

        /// <summary>
        /// 指定したレイヤーが参照しているSelecterのレイヤーを取得します。
        /// </summary>
        public Layer GetSelectorLayer(Layer layer)
        {
            // Selector is an index into LayerList; the default -1, or any index outside the list,
            // yields no selector.
            if (!LayerList.InBounds(layer.Selector)) { return null; }

            return LayerList[layer.Selector].Value;
        }
        #region ビューポイント関係にモデルの情報を送る処理
        public void SelectVertexIndicesInProject()
        {
            PluginObject.SetSelectedIndices(PmxObject.Vertex, CurrentProject.Vertices.Select(info => info.Index).ToArray());
            PluginObject.UpdateView(ViewFlag.Main);
        }

        public void SelectVertexIndicesByLayers(IEnumerable<Layer> layers)
        {
            // Selects the union of vertices with positive weight in any of the layers; Distinct
            // drops vertices found in several layers.
            PluginObject.SetSelectedIndices(PmxObject.Vertex, layers.SelectMany(
                layer => PluginObject.GetVertexIndicesFromLayer(CurrentProject, layer, (info, weight) => weight > 0),
                (layer, index) => index).Distinct().ToArray());
            PluginObject.UpdateView(ViewFlag.Main);
        }

        public void SelectVertexIndicesInDrawingWeight()
        {
            IPXPmx state = PluginObject.GetPmxModelState();
            int drawBoneIndex = WeightBlender.DrawBoneIndex;
            // Throws when the model has no bone at the brush bone index.
            if (!state.Bone.InBounds(drawBoneIndex))
            { throw new InvalidOperationException(PluginResource.Error_NotEnoughBones); }
            var bone = state.Bone[drawBoneIndex];

            // A vertex counts when its first weight entry for the brush bone is greater than zero.
            Func<IPXVertex, bool> predicate = (vertex) =>
            {
                var tuples = VertexUtils.CreateTuplesFromVertex(vertex);
                int index = VertexUtils.FirstWeightFromTuples(tuples, bone);
                return index >= 0 && tuples[index].Value > 0;
            };

            PluginObject.SetSelectedIndices(PmxObject.Vertex, PluginObject.GetVertexIndicesFromModel(CurrentProject, predicate, state));
            PluginObject.UpdateView(ViewFlag.Main);
        }

        public void SelectBoneIndicesByLayers(IEnumerable<Layer> layers)
        {
            // Selects every bone referenced by the given layers, once each.
            PluginObject.SetSelectedIndices(PmxObject.Bone, layers.SelectMany(layer => layer.BoneIndices, (layer, index) => index).Distinct().ToArray());
            PluginObject.UpdateView(ViewFlag.Main);
        }

        public void SelectBoneIndicesInDrawingWeight()
        {
            PluginObject.SetSelectedIndices(PmxObject.Bone, new[] { WeightBlender.DrawBoneIndex });
            PluginObject.UpdateView(ViewFlag.Main);
        }
        #endregion

        /// <summary>
        /// Bits combine to choose which layer fields UpdateLayers copies; All sets the low 16 bits
        /// and so covers every defined flag.
        /// </summary>
        [Flags]
        public enum LayerParameter : int
        {
            None = 0,
            Bone = 1,
            Blend = 2,
            Opacity = 4,
            Level = 8,
            Selector = 16,
            All = 65535,
        }
    }
}
