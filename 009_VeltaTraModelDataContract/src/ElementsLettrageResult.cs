/*
 * Wraps a list of LettrageElement items in a data contract whose single member, Results, raises
 * PropertyChanged when the list reference is replaced.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract {

[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
public class ElementsLettrageResult : INotifyPropertyChanged {
        /// <summary>
        /// Equals on two List instances compares references, so adding or removing items raises
        /// nothing, while assigning a different list with identical contents still raises the
        /// event. Null to null is no change.
        /// </summary>
        [DataMember(Order = 0)] public List<LettrageElement> Results { get { return results; } set { ElementsLettrageResult o = this; if (Equals(results, value)) { return; } results = value; o.OnPropertyChanged(b.Results); } }
        private List<LettrageElement> results;

        [NonSerialized] private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// This uses the same retry loop as the other contracts: a failed CompareExchange hands
        /// back the newer delegate, which becomes the next snapshot.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Combine(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } remove { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Remove(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } }
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) { PropertyChangedEventHandler o = propertyChanged; o?.Invoke(this, eventArgs); }
}
}
