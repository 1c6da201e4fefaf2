/*
 * Holds two bool flags and two InfoEcriture references, InfoEcritureInitial and InfoEcritureFinal,
 * in a data contract. It is the item type that ElementsLettrageResult lists. Setters raise
 * PropertyChanged only on a real change.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract {

[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
public class LettrageElement : INotifyPropertyChanged {
        /// <summary>
        /// Bool members compare with ==, so only a flip between true and false raises the event.
        /// </summary>
        [DataMember(Order = 0)] public bool EstPreLettree { get { return estPreLettree; } set { LettrageElement o = this; if (estPreLettree == value) { return; } estPreLettree = value; o.OnPropertyChanged(b.EstPreLettree); } }
        [DataMember(Order = 1)] public bool EstLettree { get { return estLettree; } set { LettrageElement o = this; if (estLettree == value) { return; } estLettree = value; o.OnPropertyChanged(b.EstLettree); } }
        /// <summary>
        /// InfoEcriture declares no Equals override, so this compares references. A new instance
        /// with equal member values still raises the event. Edits made inside the held instance
        /// raise nothing here, only that instance's own PropertyChanged.
        /// </summary>
        [DataMember(Order = 2)] public InfoEcriture InfoEcritureInitial { get { return infoEcritureInitial; } set { LettrageElement o = this; if (Equals(infoEcritureInitial, value)) { return; } infoEcritureInitial = value; o.OnPropertyChanged(b.InfoEcritureInitial); } }
        [DataMember(Order = 3)] public InfoEcriture InfoEcritureFinal { get { return infoEcritureFinal; } set { LettrageElement o = this; if (Equals(infoEcritureFinal, value)) { return; } infoEcritureFinal = value; o.OnPropertyChanged(b.InfoEcritureFinal); } }
        private bool estPreLettree; private bool estLettree; private InfoEcriture infoEcritureInitial; private InfoEcriture infoEcritureFinal;

        [NonSerialized] private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged { add { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Combine(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } remove { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Remove(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } }
        /// <summary>
        /// Taking a local copy first means a handler list emptied by another thread during the call
        /// cannot turn the invoke into a null dereference.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) { PropertyChangedEventHandler o = propertyChanged; o?.Invoke(this, eventArgs); }
}
}
