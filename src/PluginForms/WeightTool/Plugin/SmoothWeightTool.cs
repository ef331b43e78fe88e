/*
 * Smooths bone weights across connected vertices of a PMX model. CreateNodeGroup turns a vertex
 * selection into nodes linked wherever selected vertices share a triangle, and can first merge
 * vertices lying within a distance of each other into one node. SmoothAllWeight then gives every
 * node one averaged weight per bone and, on each iteration, moves each value toward the mean of
 * the node and its neighbours. Afterwards it keeps the largest weights above the threshold,
 * normalizes them and writes them to every vertex of the node. A group from CreateNodeGroup must
 * exist before SmoothAllWeight can run, and each node's Weights array is filled and then cleared
 * within one SmoothAllWeight call.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PEUtils.Utilities;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using PEPlugin;
using PEPlugin.Pmx;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BDEFLayerPlugin2.PluginForms.WeightTool.Plugin
{
    /// <summary>
    /// 接続した頂点間でウェイトをスムージングするツール
    /// </summary>
    public class SmoothWeightTool : WeightToolClass
    {
        public SmoothWeightTool( IPEPluginHost host ) : base( host )
        {
        }

        /// <summary>
        /// スムージングを行います
        /// </summary>
        /// <param name="nodeGroup">対象となるノードの一群</param>
        /// <param name="iteration">反復回数</param>
        /// <param name="rate">スムージングの割合</param>
        /// <param name="threshold">残すウェイトの閾値</param>
        /// <param name="state">対象のモデル</param>
        /// <returns>更新した頂点のインデックス</returns>
        public int[] SmoothAllWeight( VertexNodeGroup nodeGroup, int iteration, float rate, float threshold, IPXPmx state = null )
        {
            // Without a model argument, the base class's current model is used, and the same model
            // is later passed to UpdateModelState.
            state       = state ?? GetPmxModelState();
            // Collects each distinct bone used by an enabled tuple on any vertex of any node; a
            // bone's position in this array becomes the column k used in every node's Weights
            // array.
            var boneArray = (from _a in (
                                from _b in (
                                    from _d in nodeGroup.Nodes
                                    from _e in state.Vertex.GetSequenceByIndices( _d.Indices )
                                    select new { node = _d, vertex = _e } )
                                let _tuples = _b.vertex.CreateTuplesFromVertex()
                                from _c in _tuples
                                select new { a = _b, tuple = _c } )
                            where WeightTuple.IsEnabledByBone( _a.tuple )
                            select _a.tuple.Bone ).Distinct().ToArray();
            var boneLength      = boneArray.Length;
            // Maps each bone back to its column; since boneArray is already distinct, no key
            // repeats.
            var boneDictionary  = new Dictionary<IPXBone, int>( boneLength );
            boneDictionary.AddRangeInICollection( boneArray.Select( ( bone , index ) => new KeyValuePair<IPXBone, int>( bone, index ) ) );

            //対象の頂点列のウェイトを事前計算し、各ノードに持たせる
            foreach ( var node in nodeGroup.Nodes )
            {
                //たくさんの変数で使う為に配列に退避
                node.Weights = new WeightValue[boneLength];
                // Every node gets a slot for every bone, even ones its own vertices never use, so
                // a neighbour's Weights[k] can always be read and unused bones count as 0.
                for ( int i = 0; i < boneLength; i++ )
                {
                    node.Weights[i] = new WeightValue();
                }

                //頂点列のウェイトのボーンごとの平均をとってキャッシュする
                //重複ボーンがあるウェイトを正規化できないので作り直す
                var normalizedValues = (from _a in (
                                            from _b in state.Vertex.GetSequenceByIndices( node.Indices )
                                            let _tuples = _b.CreateTuplesFromVertex()
                                            from _c in _tuples
                                            select new { vertex = _b, tuple = _c } )
                                        where WeightTuple.IsEnabledByBone( _a.tuple )
                                        select _a).GroupBy( a => a.tuple.Bone, a => a.tuple ).Select( tupleGroup => new { Key = tupleGroup.Key, Value = tupleGroup.Average( tuple => tuple.Value ) } );
                // Each bone's value is the mean over that bone's tuples, not over vertices. A node
                // merged from vertex A (X 1.0) and vertex B (X 0.5, Y 0.5) gets X 0.75 and Y 0.5.
                // A vertex listing X twice, at 0.3 and 0.7, gives X 0.5.
                foreach ( var normalizedValue in normalizedValues )
                {
                    // The value goes into AfterValue because each iteration starts by moving
                    // AfterValue into BeforeValue; with zero iterations these averages are what
                    // gets written.
                    node.Weights[boneDictionary[normalizedValue.Key]].AfterValue = normalizedValue.Value;
                }
            }

            //スムージング処理
            for ( int i = 0 ; i < iteration ; i++ )
            {
                // All nodes snapshot their values before any node is updated, so each pass reads
                // only the previous pass's values, whatever order the nodes are visited in.
                foreach ( var node in nodeGroup.Nodes )
                {
                    foreach ( var weightValue in node.Weights )
                    {
                        weightValue.BeforeValue = weightValue.AfterValue;
                        weightValue.AfterValue = 0;
                    }
                }

                foreach ( var node in nodeGroup.Nodes )
                {
                    for ( int k = 0 ; k < boneLength ; k++ )
                    {
                        // targetValue is the plain mean of this node and its neighbours. Own 0.2
                        // with neighbours 0.8 and 0.5 gives (0.2 + 0.8 + 0.5) / 3 = 0.5. A node
                        // with no neighbours divides its own value by 1 and keeps it.
                        var weight = node.Weights[k];
                        
                        //スムージングする平均値
                        var targetValue = ( weight.BeforeValue + (from _aroundNode in node.Nodes
                                              select _aroundNode.Weights[k].BeforeValue ).Sum() ) / ( 1 + node.Nodes.Length );
                            
                        // rate sets how far the value moves toward the mean. With the usual linear
                        // interpolation, 0.2 toward 0.5 at rate 0.5 gives 0.35.
                        var newValue = MathUtils.Lerp( weight.BeforeValue, targetValue, rate );
                        weight.AfterValue = newValue;
                    }
                }
            }

            //格納処理
            foreach ( var node in nodeGroup.Nodes )
            {
                //上位ウェイトを取得
                //閾値を超えないウェイトは削除
                var renewWeights = Enumerable.Range( 0 , node.Weights.Length ).Select( ( index ) => new { index = index, value = node.Weights[index].AfterValue } ).Where(a=>a.value > threshold ).OrderByDescending(a=>a.value).Select( a => new WeightTuple( boneArray[a.index], -1, a.value ) ).ToList();

                // Only the four largest fit a vertex; they are cut before normalizing so that what is
                // written sums to 1.
                renewWeights.LimitSize( VertexUtils.WeightNumber );

                //足りなければ値なしウェイトのタプルを追加
                while ( renewWeights.Count < VertexUtils.WeightNumber )
                {
                    // Padding tuples with no bone and value 0 fill the array to exactly
                    // VertexUtils.WeightNumber entries.
                    renewWeights.Add( new WeightTuple( null, -1, 0 ) );
                }
                // The kept weights are those strictly greater than threshold, sorted largest
                // first, so the size limit drops the smallest. If none pass, the array holds
                // padding only.
                var renewWeightArray = renewWeights.ToArray();

                //ウェイトが不自然にならないよう調整
                VertexUtils.NormalizeTuples( renewWeightArray, WeightTuple.IsEnabledByBone );

                //ウェイトを格納
                foreach ( var vertex in state.Vertex.GetSequenceByIndices( node.Indices ) )
                {
                    // Every vertex of the node gets the same tuples, so vertices merged by
                    // distance end up with identical weights.
                    VertexUtils.SetWeightsFromTuples( vertex, renewWeightArray );
                }

                //若干メモリ稼ぐ
                node.Weights = null;
            }

            //同じインデックスが2次元配列に多重に入っている可能性があるので
            var updatedIndices = nodeGroup.Nodes.SelectMany( node => node.Indices , ( node , index ) => new { node = node, index = index } ).Where( a => state.Vertex.InBounds( a.index ) ).Select( a => a.index ).ToArray();
            // The update is only sent when at least one index lies within the model's vertex
            // range. The same filtered array is returned, and an index held by several nodes
            // appears once per node.
            if ( updatedIndices.Length > 0 )
            {
                UpdateModelState( state, PmxObject.Vertex, updatedIndices );
            }
            return updatedIndices;
        } 



        /// <summary>
        /// ノードを作る
        /// </summary>
        /// <param name="indices">対象の頂点インデックス</param>
        /// <param name="args">結合の条件</param>
        /// <param name="state">対象のモデル</param>
        public VertexNodeGroup CreateNodeGroup( int[] indices, MergeArgs args, IPXPmx state = null )
        {
            int i, j;
            state = state ?? GetPmxModelState();

            //どのノードに入れた？ 頂点で引けるように
            var vertexSet     = WithIndex<IPXVertex>.CreateSequence( state.Vertex , indices ).ToDictionary( pair => pair.Value, pair => new NodeConnecter( pair.Index ) );
            // An empty selection returns null rather than an empty group, so callers must check
            // for it.
            if ( vertexSet.Count <= 0 )
            {
                return null;
            }

            //ポリゴン面ごとに反映接続する
            foreach ( var connecterInFace in ( from _a in ( from _c in (
                                                                from _mat in state.Material 
                                                                from _face in _mat.Faces 
                                                                select new { material = _mat, face = _face }  )

                                               select new
                                                 {
                                                     // Faces of every material are scanned, and each face
                                                     // keeps only the connectors of its selected
                                                     // vertices; faces with fewer than two selected
                                                     // vertices link nothing.
                                                     _c,
                                                     connecterInFace =
                                                     new[] {_c.face.Vertex1, _c.face.Vertex2, _c.face.Vertex3}
                                                         .Where( vertex => vertexSet.ContainsKey( vertex ) )
                                                         .Select( vertex => vertexSet[vertex] ).ToArray()
                                                 }
                                               ) where _a.connecterInFace.Length >= 2 select _a.connecterInFace ) )
            {
                var connecterInFaceLength = connecterInFace.Length;
                for ( i = 0; i < connecterInFaceLength; i++ )
                {
                    for ( j = i + 1; j < connecterInFaceLength; j++ )
                    {
                        // Every pair within a face is linked: three selected vertices make three
                        // links, two make one. Links repeated through shared edges are absorbed by
                        // the HashSet.
                        NodeConnecter.Connect( connecterInFace[i], connecterInFace[j] );
                    }
                }
            }


            // Only Position and Empty build a group; Number and any other type throw
            // InvalidOperationException.
            var mergeType = args.GetMergeType();
            switch ( mergeType )
            {
                #region 距離による判定
                case MergeArgsType.Position:
                    //接続の頑張り始め
                    var castedPositionArgs  = args as PositionMergeArgs;
                    var distance            = castedPositionArgs.Distance;

                    //こみ上げるやつを作る
                    var mergePoint = MergePoint3.Expand(
                        vertexSet.Keys, ( vertex ) => new Bound( vertex.Position, distance * 2.0f ),
                        ( vertex1, vertex2 ) => V3Utils.CompareDistanceSq( vertex1.Position, vertex2.Position, distance ),
                        MergePoint3.CreateSourceGrid( vertexSet.Keys, ( vertex ) => vertex.Position ) );


                    //こみ上げる
                    foreach ( var groupItem in mergePoint.GetEnumerableGroupItems() )
                    {
                        // MergePoint3 is built with a bound of twice the distance and a distance
                        // test on positions. Each group it yields is folded into the connector of
                        // its first judge item.
                        var firstVertex = groupItem.GetEnumerableJudgeItems().FirstOrDefault();
                        if ( firstVertex == null )
                        {
                            continue;
                        }
                        var firstConnecter = vertexSet[firstVertex.Source];
                        foreach ( var differentVertex in ( from judgeItem in groupItem.GetEnumerableJudgeItems()
                                                           from sourceItem in judgeItem.GetEnumerableSourceItems()
                                                           select new { judgeItem = judgeItem, sourceItem = sourceItem } )
                                                        .Select( a => new { a = a, sourceVertex = a.sourceItem.Source } )
                                                        .Where( a => firstVertex.Source != a.sourceVertex )
                                                        .Where( a => vertexSet.ContainsKey( a.sourceVertex ) )
                                                        .Select( a => a.sourceVertex ) )
                        {
                            // Absorbed vertices are removed from vertexSet, so they yield no node
                            // of their own, and the ContainsKey filter skips any vertex an earlier
                            // group already took.
                            firstConnecter.Union( vertexSet[differentVertex] );
                            vertexSet.Remove( differentVertex );
                        }
                    }

                    // After merging, control falls into the Empty case so the surviving connectors
                    // become nodes.
                    goto case MergeArgsType.Empty;
                #endregion

                #region 数による判定
                case MergeArgsType.Number:
                default:
                    throw new InvalidOperationException();

                #endregion

                #region なしの判定
                // Builds one node per surviving connector and maps connector to node, so neighbour
                // links can be translated into node references.
                case MergeArgsType.Empty:
                    //コネクターと頂点ノードの辞書登録
                    var nodeSet = vertexSet.Values.Select( ( connecter ) => new { node = new VertexNode(), connecter = connecter } ).ToDictionary( pair => pair.connecter, pair => pair );

                    //後始末実装
                    foreach ( var t in nodeSet.Values )
                    {
                        var connecter = t.connecter;
                        var node = t.node;
                        var indexArray = connecter.IndexSet.ToArray();
                        var connectSet = connecter.ConnectSet;
                        // nodeSet[inner] needs every neighbour to still be a connector in
                        // vertexSet. Union's rewiring of neighbours onto the absorbing connector
                        // is what keeps that true after merges.
                        node.SetArrayReference( indexArray, connectSet.Select( inner=>nodeSet[inner].node).ToArray() );
                    }
                    return new VertexNodeGroup( nodeSet.Values.Select( pair => pair.node ).ToArray() );

                #endregion
            }

        }

        /// <summary>
        /// 各クラスの定義
        /// </summary>
        public class VertexNode
        {
            /// <summary>
            /// Indices holds every vertex index merged into the node, Nodes its face-sharing
            /// neighbours, and Weights is scratch space with one value per bone column, used only
            /// during SmoothAllWeight.
            /// </summary>
            public int[] Indices { get; private set; }
            public VertexNode[] Nodes { get; private set; }
            public WeightValue[] Weights { get; set; }
            public void SetArrayReference( int[] indices, VertexNode[] nodes )
            {
                Indices = indices;
                Nodes = nodes;
            }
        }

        public class VertexNodeGroup
        {
            public VertexNode[] Nodes { get; private set; }
            public VertexNodeGroup( VertexNode[] nodes )
            {
                // The array is copied, so later changes to the caller's array don't alter the
                // group; the nodes themselves are shared.
                Nodes = nodes.Clone() as VertexNode[];
            }

            /// <summary>
            /// ノードの数
            /// </summary>
            public int NodeCount { get { return Nodes.Length; } }

            public int[] GetIndices()
            {
                // Distinct removes indices listed by more than one node.
                return ( from node in Nodes
                         from index in node.Indices
                         select index ).Distinct().ToArray();
            }
        }

        public class NodeConnecter
        {
            /// <summary>
            /// IndexSet holds the vertex indices this connector stands for, and ConnectSet holds
            /// the connectors it links to in both directions.
            /// </summary>
            public HashSet<int> IndexSet;
            public HashSet<NodeConnecter> ConnectSet;

            public NodeConnecter( int index )
            {
                IndexSet = new HashSet<int>();
                ConnectSet = new HashSet<NodeConnecter>();
                IndexSet.Add( index );
            }

            /// <summary>
            /// Example: B links A and C, and A links B and C; after A.Union(B), A holds both index
            /// sets and links only C, and C now links A instead of B.
            /// </summary>
            public void Union( NodeConnecter target )
            {
                IndexSet.UnionWith( target.IndexSet );
                ConnectSet.UnionWith( target.ConnectSet );
                foreach ( var inner in target.ConnectSet )
                {
                    inner.ConnectSet.Remove( target );
                    inner.ConnectSet.Add( this );
                }
                // When the target and this connector were linked, this connector is now among its
                // own neighbours; it is taken out so its value is not counted twice in the average.
                ConnectSet.Remove( this );
                // The absorbed connector is emptied, leaving it with no indices or links.
                target.Clear();
            }

            public void Clear()
            {
                ConnectSet.Clear();
                IndexSet.Clear();
            }

            public static void Connect( NodeConnecter a, NodeConnecter b )
            {
                // Links are symmetric; repeating a link changes nothing because both sides are
                // HashSets.
                a.ConnectSet.Add( b );
                b.ConnectSet.Add( a );
            }
        }

        //スムージング用ウェイトバリュー
        public class WeightValue
        {
            /// <summary>
            /// スムージングした後のウェイト状態を指定する
            /// </summary>
            public float AfterValue { get; set; }

            /// <summary>
            /// まだスムージングしていないウェイト状態を指定する
            /// </summary>
            public float BeforeValue { get; set; }

            /// <summary>
            /// コンストラクター
            /// </summary>
            public WeightValue()
            {
                // Starting at 0 means a bone missing from a node acts as weight 0 in averaging,
                // which lets a neighbour's bone spread into this node.
                AfterValue  = 0;
                BeforeValue = 0;
            }
        }
    }
}
