/*
 * Maps controls to values and reports which values are active according to a predicate on the
 * control, which defaults to Control.Enabled. FirstOrDefault and FindAll test every stored control
 * in the Dictionary's enumeration order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class ButtonGroup<T> : IEnumerable
    {
        public delegate bool ConditionsCallback(Control control);
        public ConditionsCallback Conditions { get; set; }
        
        private readonly Dictionary<Control, T> pairs;


        public ButtonGroup(ConditionsCallback conditions = null)
        {
            this.pairs = new Dictionary<Control, T>();

            this.Conditions = conditions ?? ((control) => control.Enabled);
        }

        /// <summary>
        /// Adding the same control twice throws, because Dictionary keys must be unique.
        /// </summary>
        public void Add(Control control, T value) { this.pairs.Add(control, value); }
        public bool Remove(Control control) { return this.pairs.Remove(control); }
        public bool ContainsKey(Control control) { return this.pairs.ContainsKey(control); }

        /// <summary>Conditionsを満たす最初の値を返す</summary>
        public T FirstOrDefault()
        {
            foreach (var pair in this.pairs)
            {
                if (this.Conditions(pair.Key)) { return pair.Value; }
            }
            // Returned when the group is empty or no control meets Conditions.
            return default(T);
        }
        public T[] FindAll()
        {
            return this.pairs
                .Where(pair => this.Conditions(pair.Key))
                .Select(pair => pair.Value)
                .ToArray();
        }

        /// <summary>
        /// Yields KeyValuePair&lt;Control, T&gt; entries, not just the values.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return this.pairs.GetEnumerator();
        }
    }
}
