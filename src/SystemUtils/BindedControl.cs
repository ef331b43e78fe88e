/*
 * Wraps a control and records the Bindings added through it. Later removals then touch only those
 * bindings and leave any others in the control's DataBindings alone.
 */
using System.Collections.Generic;

using System.Windows.Forms;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class BindedControl<T> where T : Control
    {
        public T ControlObject { get; private set; }
        private readonly List<Binding> bindObjects;


        public BindedControl(T control)
        {
            ControlObject = control;
            bindObjects = new List<Binding>();
        }


        /// <summary>Bindingを追加する</summary>
        public void AddBinding(Binding binding)
        {
            ControlObject.DataBindings.Add(binding);
            bindObjects.Add(binding);
        }
        /// <summary>Bindingを削除する</summary>
        public bool RemoveBinding(Binding binding)
        {
            // Bindings not added through this wrapper are left on the control, and false is
            // returned.
            if (bindObjects.Contains(binding)) {
                ControlObject.DataBindings.Remove(binding);
                bindObjects.Remove(binding);
                return true;
            }
            return false;
        }
        /// <summary>Bindingをすべて削除する</summary>
        public void RemoveAllBinding()
        {
            // Iterates this wrapper's own list, not DataBindings, so bindings added elsewhere
            // survive.
            foreach (Binding binding in bindObjects) { ControlObject.DataBindings.Remove(binding); }
            bindObjects.Clear();
        }
    }
}
