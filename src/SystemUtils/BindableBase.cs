/*
 * Base for change-notifying objects: a property setter calls SetProperty, which stores the value
 * and raises PropertyChanged with the caller's member name only when the value differs.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BDEFLayerPlugin2.SystemUtils
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Uses object.Equals, so two nulls count as equal; returning false lets callers skip
            // follow-up work.
            if (object.Equals(field, value)) return false;

            field = value;
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            return true;
        }
    }
}
