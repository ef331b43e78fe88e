namespace BDEFLayerPlugin2.CollectionsUtils
{
    /// <summary>
    /// A pair read in a foreach loop: a key and the text that goes with it.
    /// </summary>
    public class ForeachTuple<T1, T2>
    {
        public readonly T1 type;
        public readonly T2 text;

        public ForeachTuple(T1 type, T2 text)
        {
            this.type = type;
            this.text = text;
        }
    }
}
