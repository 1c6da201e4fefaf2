/*
 * Items of the mass modification grid: each item holds a fixed label, a tick and a value of its
 * own type, and raises property change notifications through ObservableObject so bound controls
 * follow IsChecked and Value.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Admin.Model
{
    /// <summary>
    /// One property of the mass modification: ticked to apply Value to every checked environment.
    /// </summary>
    public interface IMassModificationItem
    {
        /// <summary>
        /// The interface leaves out the typed Value, so items of different T can sit in one
        /// collection.
        /// </summary>
        string Label { get; }

        bool IsChecked { get; set; }
    }

    public abstract class MassModificationItem<T> : ObservableObject, IMassModificationItem
    {
        private bool _isChecked;
        private T _value;

        protected MassModificationItem(string label)
        {
            Label = label;
        }

        public string Label { get; }

        public bool IsChecked
        {
            get => _isChecked;
            // SetProperty assigns and raises PropertyChanged only when the new value differs from
            // the stored one.
            set => SetProperty(ref _isChecked, value);
        }

        public T Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }

    public class MassModificationBool : MassModificationItem<bool>
    {
        public MassModificationBool(string label) : base(label) { }
    }

    public class MassModificationString : MassModificationItem<string>
    {
        public MassModificationString(string label) : base(label) { }
    }

    public class MassModificationVersionSage : MassModificationItem<VersionSage>
    {
        public MassModificationVersionSage(string label) : base(label) { }
    }
}
