using System;
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PEUtils
{
    /// <summary>
    /// ボーンと数値で構成されたタプル
    /// </summary>
    public class WeightTuple
    {
        /// <summary>
        /// ボーン同士の等価比較関数
        /// </summary>
        public static readonly Func<WeightTuple, WeightTuple, bool> EqualByBone =
            (tuple1, tuple2) =>
            (tuple1.Bone == tuple2.Bone);

        /// <summary>
        /// ボーンインデックス同士の等価比較関数
        /// </summary>
        public static readonly Func<WeightTuple, WeightTuple, bool> EqualByIndex =
            (tuple1, tuple2) =>
            (tuple1.BoneIndex == tuple2.BoneIndex);

        /// <summary>
        /// ボーンがnullでないか判定する関数
        /// </summary>
        public static readonly Func<WeightTuple, bool> IsEnabledByBone =
            (tuple1) =>
            tuple1.IsEnabledBone;

        /// <summary>
        /// ボーンインデックスが0以上か判定する関数
        /// </summary>
        public static readonly Func<WeightTuple, bool> IsEnabledByIndex =
            (tuple1) =>
            tuple1.IsEnabledIndex;

        /// <summary>
        /// 対象ボーン
        /// </summary>
        public IPXBone Bone
        {
            get;
            set;
        }

        /// <summary>
        /// ボーンのインデックス
        /// </summary>
        public int BoneIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 値
        /// </summary>
        public float Value
        {
            get;
            set;
        }

        /// <summary>
        /// ボーンに対象が設定されていればtrue
        /// </summary>
        public bool IsEnabledBone
        {
            // A null Bone marks the tuple as having no bone; Initialize sets this state.
            get { return (Bone != null); }
        }

        /// <summary>
        /// ボーンインデックスが設定されていて0以上の値であればtrue
        /// </summary>
        public bool IsEnabledIndex
        {
            // -1 is the unset index used by Initialize, so any negative index counts as disabled.
            get { return BoneIndex >= 0; }
        }

        /// <summary>
        /// 初期化済インスタンスを作成します。
        /// </summary>
        public WeightTuple()
        {
            Initialize();
        }

        /// <summary>
        /// 値を指定してインスタンスを作成します。
        /// </summary>
        /// <param name="bone"></param>
        /// <param name="boneIndex"></param>
        /// <param name="value"></param>
        public WeightTuple(IPXBone bone, int boneIndex, float value)
        {
            SetValues(bone, boneIndex, value);
        }

        /// <summary>
        /// インスタンスを作成し値をコピーして返します。。
        /// </summary>
        /// <returns></returns>
        public WeightTuple Clone()
        {
            // The new tuple shares the same bone object; only the references and numbers are
            // copied.
            return (new WeightTuple(Bone, BoneIndex, Value));
        }

        /// <summary>
        /// コピーします。
        /// </summary>
        /// <param name="source"></param>
        public void Copy(WeightTuple source)
        {
            // Bone is copied by reference, so both tuples point to the same bone object
            // afterwards.
            SetValues(source.Bone, source.BoneIndex, source.Value);
        }

        /// <summary>
        /// 値を初期化します。
        /// </summary>
        public void Initialize()
        {
            // Clears the tuple to no bone, index -1 and value 0, making both enabled checks false.
            SetValues(null, -1, 0);
        }

        /// <summary>
        /// 値を設定します。
        /// </summary>
        /// <param name="bone"></param>
        /// <param name="boneIndex"></param>
        /// <param name="value"></param>
        public void SetValues(IPXBone bone, int boneIndex, float value)
        {
            Bone = bone;
            BoneIndex = boneIndex;
            Value = value;
        }
    }
}
