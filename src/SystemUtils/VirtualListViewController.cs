/*
 * Keeps a virtual-mode ListView in step with a BindingList of items that each build their own row.
 * Any list change resets the control's VirtualListSize, and the control asks for each row on
 * demand, which is served from ItemList by index. Selection queries read the control's
 * SelectedIndices and sort them ascending. Remove and move operations go through MoveItemsInBatch,
 * which remembers the affected items by value, lets a callback change the list, and then selects
 * the items again at their new positions.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class VirtualListViewController<T> where T : class, IWithListViewItem
    {
        public ListView TargetControl { get; private set; }
        public BindingList<T> ItemList { get; private set; }

        public int ItemCount
        {
            get
            {
                return ItemList.Count;
            }
        }

        /// <summary>
        /// Either argument may be null, and a new ListView or an empty BindingList is created in
        /// its place.
        /// </summary>
        public VirtualListViewController(
            ListView listView = null, 
            BindingList<T> itemList = null
        ) {
            ItemList = itemList ?? new BindingList<T>();
            TargetControl = listView ?? new ListView();
            TargetControl.VirtualMode = true;
            // Items the list already holds are shown from the start.
            TargetControl.VirtualListSize = ItemList.Count;
            // Every ListChanged event, item edits included, sets the virtual size to the list's
            // current count, so adding or removing items needs no further call to update the
            // control.
            ItemList.ListChanged += 
                (sender, e) => {
                TargetControl.VirtualListSize = (sender as BindingList<T>).Count;
            };
            TargetControl.RetrieveVirtualItem += (sender, e) => { 
                RetrieveVirtualItem(sender, e);
            };
        }

        public T[] GetSelectedItems()
        {
            return ItemList.GetSequenceByIndices(GetSelectedIndices()).ToArray();
        }

        /// <summary>
        /// Returns null when nothing is selected, because GetTopSelectedIndex then gives -1.
        /// </summary>
        public T GetTopSelectedItem()
        {
            int topSelectedIndex = GetTopSelectedIndex();
            
            if (topSelectedIndex < 0) {
                return null;
            }
            
            return ItemList[topSelectedIndex];
        }

        public int[] GetSelectedIndices()
        {
            return (
                from int index in TargetControl.SelectedIndices 
                orderby index
                select index
            ).ToArray();
        }

        /// <summary>
        /// Returns the lowest selected index, not the first one in selection order: a selection of
        /// 5, 2 and 9 gives 2.
        /// </summary>
        public int GetTopSelectedIndex()
        {
            if (TargetControl.SelectedIndices.Count <= 0) {
                return -1;
            }
            
            return (
                from int index in TargetControl.SelectedIndices 
                orderby index
                select index
            ).First();
        }

        /// <summary>
        /// Reduces a selection of several rows to its lowest index, and leaves a selection of zero
        /// or one row unchanged.
        /// </summary>
        public void SelectTopSelectedLayer()
        {
            int[] selectedIndices = GetSelectedIndices();
            if (selectedIndices.Length <= 1) {
                return;
            }
            
            TargetControl.SelectedIndices.Clear();
            TargetControl.SelectedIndices.Add(selectedIndices[0]);
        }

        /// <summary>
        /// Null is rejected before the list changes, and the index is clamped into 0..Count: with 3
        /// items, -4 inserts at 0 and 10 appends at 3.
        /// </summary>
        public void InsertItem(int index, T item)
        {
            if (item == null) {
                throw new ArgumentNullException("item");
            }
            
            ItemList.Insert(index.Clamp(0, ItemList.Count), item);
        }

        public void AddItem(T item)
        {
            InsertItem(ItemList.Count, item);
        }

        public void RemoveByIndices(int[] indices)
        {
            MoveItemsInBatch(indices, (items, itemIndices) => { 
                items.RemoveByIndices(
                    itemIndices
                );
            });
        }

        public void MoveUpByIndices(int[] indices)
        {
            MoveItemsInBatch(indices, (items, itemIndices) => { 
                items.MoveUpOneByIndices(
                    itemIndices
                );
            });
        }

        public void MoveDownByIndices(int[] indices)
        {
            MoveItemsInBatch(indices, (items, itemIndices) => { 
                items.MoveDownOneByIndices(
                    itemIndices
                );
            });
        }

        /// <summary>
        /// An empty index array returns before BeginUpdate, so the control is left untouched.
        /// </summary>
        public void MoveItemsInBatch(int[] indices, Action<BindingList<T>, int[]> callback)
        {
            if (indices.Length <= 0) {
                return;
            }
            
            // The items are captured before the callback runs so that they can be found by value
            // after it has moved them.
            T[] selectedItems = ItemList.GetSequenceByIndices(indices)
                                        .ToArray();
            
            TargetControl.BeginUpdate();
            callback(ItemList, indices);
            // The old selection is cleared and rebuilt from the items' new indices, so the same
            // items stay selected after a move.
            TargetControl.SelectedIndices.Clear();
            foreach (int newIndex in ItemList.GetIndicesSequenceByValues(selectedItems)) {
                TargetControl.SelectedIndices.Add(newIndex);
            }
            
            TargetControl.EndUpdate();
        }

        public void Refresh()
        {
            TargetControl.Refresh();
        }

        /// <summary>
        /// An index outside ItemList leaves e.Item unset, and the row index is passed to the item
        /// so that it can build its row.
        /// </summary>
        private void RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (!ItemList.InBounds(e.ItemIndex)) {
                return;
            }
            
            T item = ItemList[e.ItemIndex];
            e.Item = item.RetrieveListViewItem(e.ItemIndex);
        }
    }
}
