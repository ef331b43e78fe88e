using System;
using System.Linq;
using BDEFLayerPlugin2.CollectionsUtils;
using PEPlugin.Pmx;

namespace BDEFLayerPlugin2.PEUtils.Utilities
{
	public static class VertexUtils
	{
		/// <summary>
		/// The vertex has four bone/weight slots, and the tuple helpers below always index 0..3.
		/// </summary>
		public static readonly int WeightNumber = 4;

		/*
		 * 関数
		 */

		// ウェイト種類値の取得
		public static WeightType GetWeightType(this IPXVertex vertex)
		{
			// SDEF is tested before QDEF, so a vertex with both flags set reports SDEF.
			if (vertex.SDEF)
				return WeightType.SDEF;
			else if (vertex.QDEF)
				return WeightType.QDEF;
			else
				return WeightType.BDEF;
		}

		// ウェイト配列の作成
		public static WeightTuple[] CreateWeights()
		{
			var weights = new WeightTuple[WeightNumber];

			for (var index = 0; index < WeightNumber; index++)
			{
				weights[index] = new WeightTuple();
			}

			return weights;
		}

		// 配列情報からの入力
		public static void SetWeightsFromTuples(
			this IPXVertex target,
			WeightTuple[] tuples)
		{
			target.Bone1 = tuples[0].Bone;
			target.Bone2 = tuples[1].Bone;
			target.Bone3 = tuples[2].Bone;
			target.Bone4 = tuples[3].Bone;
			target.Weight1 = tuples[0].Value;
			target.Weight2 = tuples[1].Value;
			target.Weight3 = tuples[2].Value;
			target.Weight4 = tuples[3].Value;
		}

		// 頂点情報の配列取得
		public static WeightTuple[] CreateTuplesFromVertex(
			this IPXVertex source)
		{
			var result = CreateWeights();
			result[0].Bone = source.Bone1;
			result[1].Bone = source.Bone2;
			result[2].Bone = source.Bone3;
			result[3].Bone = source.Bone4;
			result[0].Value = source.Weight1;
			result[1].Value = source.Weight2;
			result[2].Value = source.Weight3;
			result[3].Value = source.Weight4;
			return result;
		}

		// 条件を満たしたウェイト合計での再計算
		public static void NormalizeTuples(
			WeightTuple[] tuples,
			Func<WeightTuple, bool> predicate)
		{
			// Only matching tuples are rescaled to sum to 1; others stay as they are. A sum near
			// zero leaves everything unchanged to avoid dividing by it.
			var bones = tuples.Where(predicate);
			var sum = bones.Sum(tuple => tuple.Value);

			if (Math.Abs(sum) < float.Epsilon)
				return;

			foreach (var bone in bones)
			{
				bone.Value /= sum;
			}
		}

		// ボーンのインデックスから配列への入力
		public static void SetBoneIndexInTuples(
			IPXPmx state,
			WeightTuple[] tuples)
		{
			foreach (var tuple in tuples)
			{
				// -1 marks a tuple with no usable bone.
				tuple.BoneIndex = tuple.IsEnabledBone ? state.Bone.IndexOf(tuple.Bone) : -1;
			}
		}

		// ボーンのポインタから配列への入力
		public static void SetBoneInTuples(
			IPXPmx state,
			WeightTuple[] tuples)
		{
			foreach (var tuple in tuples)
			{
				// Indices out of range give null, the same as a disabled index.
				tuple.Bone =
					tuple.IsEnabledIndex && state.Bone.InBounds(tuple.BoneIndex) ?
						state.Bone[tuple.BoneIndex] :
						null;
			}
		}

		// 配列情報からのボーンの首位置の取得
		public static int FirstWeightFromTuples(
			this WeightTuple[] tuples,
			IPXBone bone)
		{
			for (int index = 0, count = tuples.Length; index < count; index++)
			{
				// Compared by reference; -1 when the bone is in no slot.
				if (tuples[index].Bone == bone)
					return index;
			}

			return -1;
		}

		// 配列情報への入力の取得
		public static int CopyTupleInTuples(
			WeightTuple[] tuples,
			WeightTuple input,
			Func<WeightTuple, WeightTuple, bool> equalCallback,
			bool compareWithDup = true,
			bool compareWithMin = true)
		{
			// 値を取得して返す
			int equalIndex = -1, noneIndex = -1, minIndex = -1, index = -1;
			var minValue = float.PositiveInfinity;

			for (int loop = 0, count = tuples.Length; loop < count; loop++)
			{
				if (equalCallback.Invoke(tuples[loop], input))
				{
					equalIndex = loop;
				}

				if (!tuples[loop].IsEnabledBone)
				{
					// When several slots qualify, the last one wins.
					noneIndex = loop;
				}

				if (tuples[loop].Value < minValue)
				{
					minIndex = loop;
					minValue = tuples[loop].Value;
				}
			}


			// Order of choice: a matching slot (replaced only if the input outweighs it when
			// compareWithDup, else nothing is written, so the bone never takes a second slot), then
			// an empty slot, then the smallest weight (only if outweighed when compareWithMin). -1
			// means nothing was written.
			if (equalIndex >= 0)
			{
				if (!compareWithDup || (input.Value > tuples[equalIndex].Value))
					index = equalIndex;
			}
			else if (noneIndex >= 0)
			{
				index = noneIndex;
			}
			else if (minIndex >= 0 &&
				(!compareWithMin || (input.Value > tuples[minIndex].Value)))
			{
				index = minIndex;
			}

			if (index >= 0)
			{
				tuples[index].Copy(input);
				return index;
			}
			else
			{
				return -1;
			}
		}

		// 重複した要素の重み値を加算
		public static bool AddDuplicatesTuples(
			WeightTuple[] tuples,
			Func<WeightTuple, bool> enableCallback,
			Func<WeightTuple, WeightTuple, bool> equalCallback)
		{
			var length = tuples.Length;
			var addCount = 0;

			// Scanning from the end merges each later duplicate into the nearest earlier equal
			// slot and clears the later one, so weight gathers toward the front.
			for (int index = length - 1; index >= 0; index--)
			{
				if (enableCallback.Invoke(tuples[index]))
				{
					for (int dup = index - 1; dup >= 0; dup--)
					{
						// 重複を検出
						if (equalCallback.Invoke(tuples[index], tuples[dup]))
						{
							addCount++;
							tuples[dup].Value += tuples[index].Value;
							tuples[index].Initialize();
							break;
						}
					}
				}
			}

			return addCount > 0;
		}

		// 配列情報への入力の取得
		public static bool InputTuple(
			WeightTuple[] tuples,
			WeightTuple input,
			Func<WeightTuple, bool> enableCallback,
			Func<WeightTuple, WeightTuple, bool> equalCallback,
			bool normalize,
			bool compareWithDup,
			bool compareWithMin)
		{
			// 補助変数(優先度の比較)
			var sum = tuples.Where(enableCallback).Sum(tuple => tuple.Value);

			// 入力可能な位置の探索
			// In the order CopyTupleInTuples writes down: the slot that holds the bone, then an
			// empty slot, then the smallest weight.
			var targetRef = tuples.FirstOrDefault(
				tuple => equalCallback.Invoke(tuple, input)) ??
				tuples.FirstOrDefault(
				tuple => !enableCallback.Invoke(tuple)) ??
					tuples.Aggregate((result, next) =>
						(result.Value < next.Value) ? result : next);

			if (targetRef == null)
				return false;

			// 補助変数(置き換えるかどうかの判断)
			var isEqual = equalCallback.Invoke(targetRef, input);
			var isEnabled = enableCallback.Invoke(targetRef);

			// 比較判定により入力の取り消し
			// compareWithMin guards the smallest-slot fallback alone.
			if (compareWithMin && !isEqual && isEnabled && (input.Value < targetRef.Value))
			{
				return false;
			}
			else if (compareWithDup && isEqual && (input.Value < targetRef.Value))
			{
				return false;
			}

			// The weight the other slots hold before the input, which they are scaled from.
			var rest = sum - (isEnabled ? targetRef.Value : 0);
			targetRef.Copy(input);

			// 正規化を行わない場合はここで処理終了
			if (!normalize || sum < float.Epsilon)
			{
				return true;
			}

			// 残りのウェイト値を再計算
			var others = tuples.Where(tuple =>
				enableCallback.Invoke(tuple) &&
				(tuple != targetRef));

			// If the input is more than the old total, it is clamped to that total and every other
			// enabled slot is cleared.
			if (sum < targetRef.Value)
			{
				// 最低が超えた場合の処理
				targetRef.Value = sum;

				foreach (var tuple in others)
				{
					tuple.Initialize();
				}
			}
			else
			{
				// 増減値の最低をバランシング
				var balance = sum - targetRef.Value;

				foreach (var tuple in others)
				{
					// Otherwise the others are scaled from what they held to what the input
					// leaves, (sum - new)/(sum - old), so the total stays: A 0.5 and B 0.5 with A
					// set to 0.8 scales B by 0.4, to 0.2. Others holding nothing stay at 0.
					tuple.Value = rest > float.Epsilon ? tuple.Value * balance / rest : 0;
				}
			}

			return true;
		}
	}
}
