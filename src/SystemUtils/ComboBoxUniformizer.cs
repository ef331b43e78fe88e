/*
 * Keeps several combo boxes showing one list of values. ResetItems builds ComboBoxItem objects
 * from (value, text) tuples, passes each text through DisplayFormat with its position, and binds
 * every box by Item and Display. The static helpers read or set a box's selection by value and
 * need that BindingList as its DataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class ComboBoxUniformizer<T> : IEnumerable
    {
        public delegate string DisplayFormatCallback(T value, string display, int index);
        public DisplayFormatCallback DisplayFormat { get; set; }

        private readonly List<ComboBox> controls;


        public ComboBoxUniformizer(DisplayFormatCallback displayFormat = null)
        {
            this.controls = new List<ComboBox>();

            // The default format returns the given text unchanged.
            this.DisplayFormat = displayFormat ?? ((value, display, index)=> display);
        }

        public void Add(ComboBox combobox) { this.controls.Add(combobox); }
        public void AddRange(IEnumerable<ComboBox> sequence)
        {
            foreach (ComboBox combobox in sequence) { this.Add(combobox); }
        }
        public bool ContainKey(ComboBox control) { return this.controls.Contains(control); }
        public IEnumerator GetEnumerator() { return this.controls.GetEnumerator(); }


        public void ResetItems(IEnumerable<Tuple<T, string>> tuples)
        {
            // ToArray enumerates the tuples once, and the same items are shared by all boxes.
            ComboBoxItem[] items = tuples.Select((tuple, index) => new ComboBoxItem(tuple.Item1, this.DisplayFormat(tuple.Item1, tuple.Item2, index))).ToArray();

            foreach (ComboBox control in this.controls)
            {
                int selectedIndex = control.SelectedIndex;

                // Clearing the source first means the new ValueMember and DisplayMember are not
                // checked against the old list.
                control.DataSource = null;
                // Each box gets its own BindingList so the boxes do not share one currency
                // position; otherwise selecting in one would move the others.
                var data = new BindingList<ComboBoxItem>(items);

                control.ValueMember = "Item";
                control.DisplayMember = "Display";

                control.DataSource = data;
                // Keeps the old position when it still fits. A box at index 5 given a 3-item list
                // moves to 2, and one with nothing selected (-1) moves to 0.
                control.SelectedIndex = MathUtils.Clamp(selectedIndex, 0, data.Count - 1);
            }
        }



        public class ComboBoxItem
        {
            public T Item { get; private set; }
            public string Display { get; private set; }

            public ComboBoxItem(T item, string display)
            {
                this.Item = item;
                this.Display = display;
            }
        }


        
        public static void SetSelectedIndexByValue(ComboBox control, T value)
        {
            BindingList<ComboBoxItem> data = control.DataSource as BindingList<ComboBoxItem>;
            // Throws for a box that ResetItems has not filled.
            if (data == null) { throw new ArgumentException("データソースの型が異なります。", "control"); }


            int index = data.FirstIndexOf((item, ind) => item.Item.Equals(value));

            // When no item matches the value, the current selection stays.
            if (index >= 0) { control.SelectedIndex = index; }
        }
        public static T GetSelectedValueOrDefault(ComboBox control, T defaultValue)
        {
            ComboBoxItem item = control.SelectedItem as ComboBoxItem;

            // Returns defaultValue when nothing is selected.
            return item == null ? defaultValue : item.Item;
        }
    }
}
