/* ウェイトツールのウェイト変更コントロールを管理するクラス */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PEPlugin.Pmx;

using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using VertexUtils = BDEFLayerPlugin2.PEUtils.Utilities.VertexUtils;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using BDEFLayerPlugin2.CollectionsUtils;
using MathUtils = BDEFLayerPlugin2.SystemUtils.Utilities.MathUtils;

namespace BDEFLayerPlugin2.PluginForms.WeightTool
{
    /// Vertexのウェイト変更用コントロールを管理するクラス
    public class WeightControlGroup : IEnumerable
    {
        /// <summary>
        /// Links one bone combo box with a track bar and text box. Both of those controls show the
        /// same weight, held in the BindableValue&lt;float&gt; that BindedTrackBar creates when no
        /// source is passed.
        /// </summary>
        public class ControlPair
        {
            private readonly ComboBox comboBoxControl;
            private readonly TrackBar trackBarControl;
            private readonly TextBox textBoxControl;

            private readonly BindedTrackBar<float> trackBarPair;

            /// <summary>ウェイト値。BindedTrackBarのデータソース参照</summary>
            public float Weight
            {
                get { return trackBarPair.DataSource.Value; }
                set { trackBarPair.DataSource.Value = value; }
            }
            /// <summary>ボーンインデックス。ComboBox参照。未選択で-1。</summary>
            public int BoneIndex
            {
                // Returns -1 when nothing is selected. The setter throws ArgumentException unless
                // the combo's DataSource is a BindingList<ComboBoxItem>, and it leaves the
                // selection unchanged when the value is not in the list.
                get { return ComboBoxUniformizer<int>.GetSelectedValueOrDefault(comboBoxControl, DefaultBoneIndex); }
                set { ComboBoxUniformizer<int>.SetSelectedIndexByValue(comboBoxControl, value); }
            }

            /// <summary>
            /// The track bar holds the weight times 100 as an integer. Weight 0.375 becomes
            /// Math.Round(37.5) = 38, which reads back as 38 / 100 = 0.38.
            /// </summary>
            private const float TrackBarValueMag = 100.0f;
            private const int DefaultBoneIndex = -1;

            public ControlPair(ComboBox comboBox, TrackBar trackBar, TextBox textBox)
            {
                comboBoxControl = comboBox;
                trackBarControl = trackBar;
                textBoxControl = textBox;

                trackBarPair = new BindedTrackBar<float>(trackBarControl, textBoxControl);
            }

            public void AddBinding()
            {
                // Clears any earlier bindings, so calling this again replaces them instead of
                // stacking a second set.
                RemoveAllBinding();

                /* TrackBarとWeightのバインディング */
                trackBarPair.AddBinding(
                    (float sourceValue) => (int)Math.Round(sourceValue * TrackBarValueMag),
                    (int barValue) => barValue / TrackBarValueMag,
                    (float sourceValue) => sourceValue.ToString(),
                    (object controlValue) => ValueUtils.ConvertStringToFloat(controlValue as string, 0.0f),
                    "Text");
            }
            public void RemoveAllBinding()
            {
                trackBarPair.RemoveAllBinding();
            }
        }


        /// <summary>
        /// Kept in the order Add was called; index i of a WeightTuple array maps to pairs[i].
        /// </summary>
        private readonly List<ControlPair> pairs;

        /// <summary>
        /// Exposed so a form can bind to the vertex index; VertexIndex only reads and writes its
        /// Value, which raises the change notifications.
        /// </summary>
        public BindableValue<int> VertexIndexSource { get; private set; }
        public int VertexIndex
        {
            get { return VertexIndexSource.Value; }
            set { VertexIndexSource.Value = value; }
        }


        public WeightControlGroup()
        {
            pairs = new List<ControlPair>();
            VertexIndexSource = new BindableValue<int>(-1);
        }


        #region ControlPairのAdd()メソッド

        /// <summary>指定したコントロールで囲まれた範囲を参照するControlPairを作成し、Addする</summary>
        public void Add(ComboBox comboBox, TrackBar trackBar, TextBox textBox)
        {
            ControlPair pair = new ControlPair(comboBox, trackBar, textBox);

            // The pair is stored before its bindings are made, so it is enumerable even if binding
            // fails.
            pairs.Add(pair);
            pair.AddBinding();
        }

        /// <summary>
        /// Yields ControlPair objects untyped, in Add order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return pairs.GetEnumerator();
        }

        #endregion

        /// <summary>ControlPairのウェイト値を正規化する</summary>
        public void Normalize()
        {
            // Round trip: copy the controls into tuples, normalize that array with
            // IsEnabledByIndex as the filter, then write the same array back. Any change must
            // therefore be made in place in the array.
            WeightTuple[] tuples = ToWeightTuples();

            VertexUtils.NormalizeTuples(tuples, WeightTuple.IsEnabledByIndex);

            FromWeightTuples(tuples);
        }

        #region VertexData <=> ControlPair

        /// <summary>ControlPairのBoneIndexとWeightをWeightTupleとして返す</summary>
        public WeightTuple[] ToWeightTuples()
        {
            // The first WeightTuple argument is null here; a pair with no bone selected gives
            // BoneIndex -1.
            return pairs.Select(pair => new WeightTuple(null, pair.BoneIndex, pair.Weight)).ToArray();
        }

        /// <summary>WeightTupleの値をコントロールに設定する</summary>
        public void FromWeightTuples(WeightTuple[] tuples)
        {
            // Extra tuples are ignored and extra pairs keep their values. With 4 pairs and 2
            // tuples, only pairs 0 and 1 change.
            int length = Math.Min(tuples.Length, pairs.Count);
            for (int i = 0; i < length; i++)
            {
                WeightTuple tuple = tuples[i];
                ControlPair pair = pairs[i];

                // A bone index that is not in the combo list leaves the previous selection in
                // place while the weight is still written.
                pair.BoneIndex = tuple.BoneIndex;
                pair.Weight = tuple.Value;
            }
        }
        #endregion
    }
}
