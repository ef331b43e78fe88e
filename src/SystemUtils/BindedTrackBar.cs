/*
 * Keeps a TrackBar and one other control in step through a single BindableValue<T>. AddBinding
 * creates two Bindings to its Value property, each with its own converters, and registers them
 * through BindedControl wrappers so RemoveAllBinding drops only those. Editing either control
 * parses into the shared value, and the value's change is formatted back into the other control.
 */
using System.Windows.Forms;

using MathUtils = BDEFLayerPlugin2.SystemUtils.Utilities.MathUtils;

namespace BDEFLayerPlugin2.SystemUtils
{
    public class BindedTrackBar<T>
    {
        public delegate int SourceToTrackBarHandler(T sourceValue);
        public delegate T TrackBarToSourceHandler(int trackBarValue);

        public delegate object SourceToControlHandler(T sourceValue);
        public delegate T ControlToSourceHandler(object controlValue);

        public TrackBar TrackBarControl { get; private set; }
        public Control PairControl { get; private set; }
        public BindableValue<T> DataSource { get; private set; }
        public T Value { get { return DataSource.Value; } set { DataSource.Value = value; } }

        private readonly BindedControl<Control> bindedTrackBar;
        private readonly BindedControl<Control> bindedControl;


        public BindedTrackBar(TrackBar trackBar, Control control, BindableValue<T> source = null)
        {
            TrackBarControl = trackBar;
            PairControl = control;
            // Without a source, a private value is created; passing a shared BindableValue lets
            // several controls mirror one value.
            DataSource = source ?? new BindableValue<T>();

            bindedTrackBar = new BindedControl<Control>(trackBar);
            bindedControl = new BindedControl<Control>(control);
        }


        public void AddBinding(SourceToTrackBarHandler sourceToTrackBar, TrackBarToSourceHandler trackBarToSource,
            SourceToControlHandler sourceToControl, ControlToSourceHandler controlToSource,
            string controlPropertyName)
        {
            // Removes any earlier pair of bindings so repeat calls replace them.
            RemoveAllBinding();

            {
                // OnPropertyChanged writes to the source while the bar moves, not only when the
                // control is validated.
                Binding bind = new Binding("Value", DataSource, "Value", true, DataSourceUpdateMode.OnPropertyChanged);

                bind.Format += (object sender, ConvertEventArgs e) => e.Value = sourceToTrackBar((T)e.Value);
                // TrackBar.Value is an int, so the raw value is cast before conversion.
                bind.Parse += (object sender, ConvertEventArgs e) => e.Value = trackBarToSource((int)e.Value);

                bindedTrackBar.AddBinding(bind);
            }
            {
                // controlPropertyName picks the bound property of the paired control, such as
                // "Text".
                Binding bind = new Binding(controlPropertyName, DataSource, "Value", true, DataSourceUpdateMode.OnPropertyChanged);

                bind.Format += (object sender, ConvertEventArgs e) => e.Value = sourceToControl((T)e.Value);
                // The paired control's raw property value is handed over as object, and
                // controlToSource must produce a T from it.
                bind.Parse += (object sender, ConvertEventArgs e) => e.Value = controlToSource(e.Value);

                bindedControl.AddBinding(bind);
            }
        }

        /// <summary>全てのBindingを削除する</summary>
        public void RemoveAllBinding()
        {
            bindedTrackBar.RemoveAllBinding();
            bindedControl.RemoveAllBinding();
        }
    }
}
