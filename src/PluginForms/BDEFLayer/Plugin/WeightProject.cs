/*
 * Holds the data of a weight-layer project: the vertices it covers and a list of layers, each with
 * one weight per vertex and blend settings. Every layer's weight array must be exactly as long as
 * the vertex list, and AddLayer enforces this, so vertices must be filled before layers are added.
 * CreateLayer hands out layers already sized to match. Clone methods copy the arrays so copies can
 * be edited independently.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin
{
    public class WeightProject
    {
        /// <summary>
        /// 頂点が最大何個のボーンに紐付けられるか
        /// </summary>
        public int LimitTotal { get; set; }
        public float Threshold { get; set; }

        public List<VertexInfo> Vertices { get; private set; }
        public List<Layer> Layers { get; private set; }

        public int VertexCount { get { return Vertices.Count; } }


        public WeightProject()
        {
            // Defaults are at most 4 bones per vertex and a cut-off weight of 0.001.
            LimitTotal = 4;
            Threshold = 0.001f;
            Vertices = new List<VertexInfo>();
            Layers = new List<Layer>();
        }


        public void AddLayer(Layer layer)
        {
            // A layer whose weight count differs from the vertex count is rejected with
            // ArgumentException rather than stored.
            if (layer.Weights.Length != VertexCount)
            { throw new ArgumentException("AddLayer : レイヤー内の配列の要素数がプロジェクトの頂点数と一致しませんでした。", "Layer"); }

            Layers.Add(layer);
        }

        public void AddLayer(IEnumerable<Layer> layers)
        {
            // Layers are added one by one, so the layers before a rejected one stay in the list.
            foreach (var layer in layers)
            { AddLayer(layer); }
        }

        public Layer CreateLayer()
        {
            // The new layer's weights are all 0 and sized to the current vertex count; the layer
            // is not added to Layers.
            return new Layer()
            {
                Weights = new float[VertexCount],
            };
        }


        public class VertexInfo
        {
            public int Index { get; set; }
            public V3 Position { get; set; }


            public VertexInfo(int index, V3 position = null)
            {
                Index = index;
                // The cast to object forces a reference null check that bypasses any operator
                // overload on V3; a null position becomes a new default V3.
                Position = (object)position != null ? position.Clone() : new V3();
            }

            public VertexInfo Clone()
            {
                return new VertexInfo(Index, Position);
            }
        }

        public class Layer
        {
            public float[] Weights { get; set; }
            public int[] BoneIndices { get; set; }
            public Blend.Mode BlendMode { get; set; }
            public float Opacity { get; set; }
            public int Level { get; set; }
            public int Selector { get; set; }


            public Layer()
            {
                Weights = new float[0];
                BoneIndices = new int[0];
                BlendMode = Blend.Mode.Alpha;
                Opacity = 1;
                Level = 0;
                Selector = -1;
            }


            public Layer Clone()
            {
                // The weight and bone arrays are cloned, so edits to the copy's elements never
                // reach the original.
                return new Layer()
                {
                    Weights = Weights.Clone() as float[],
                    BoneIndices = BoneIndices.Clone() as int[],
                    BlendMode = BlendMode,
                    Opacity = Opacity,
                    Level = Level,
                    Selector = Selector,
                };
            }

            /// <summary>
            /// The array object is kept, so its length still matches the project's vertex count.
            /// </summary>
            public void InitializeWeights()
            { Weights.Fill(0f); }
        }
    }
}
