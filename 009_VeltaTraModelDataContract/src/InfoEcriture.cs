/*
 * Carries seven members in a data contract. Each is a property that stores a new value and raises
 * PropertyChanged only when it differs from the stored one. Subscription uses the lock-free
 * accessor pattern, and raising copies the handler before invoking it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract {

[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
public class InfoEcriture : INotifyPropertyChanged {
        /// <summary>
        /// Orders 0 to 6 follow declaration order here, so the serialized sequence matches the
        /// order in which the properties are read in the source.
        /// </summary>
        [DataMember(Order = 0)] public int IdEcriture { get { return idEcriture; } set { InfoEcriture o = this; if (idEcriture == value) { return; } idEcriture = value; o.OnPropertyChanged(b.IdEcriture); } }
        /// <summary>
        /// The ordinal comparison makes a case-only change count as a change, and null to null
        /// count as none.
        /// </summary>
        [DataMember(Order = 1)] public string Lettrage { get { return lettrage; } set { InfoEcriture o = this; if (String.Equals(lettrage, value, StringComparison.Ordinal)) { return; } lettrage = value; o.OnPropertyChanged(b.Lettrage); } }
        [DataMember(Order = 2)] public string CodeJournal { get { return codeJournal; } set { InfoEcriture o = this; if (String.Equals(codeJournal, value, StringComparison.Ordinal)) { return; } codeJournal = value; o.OnPropertyChanged(b.CodeJournal); } }
        /// <summary>
        /// DateTime comparison looks at ticks alone, so a value that differs only in Kind is
        /// ignored and the stored Kind stays.
        /// </summary>
        [DataMember(Order = 3)] public DateTime JMDate { get { return jmDate; } set { InfoEcriture o = this; if (Equals(jmDate, value)) { return; } jmDate = value; o.OnPropertyChanged(b.JMDate); } }
        [DataMember(Order = 4)] public string NumeroPiece { get { return numeroPiece; } set { InfoEcriture o = this; if (String.Equals(numeroPiece, value, StringComparison.Ordinal)) { return; } numeroPiece = value; o.OnPropertyChanged(b.NumeroPiece); } }
        [DataMember(Order = 5)] public string NumeroTiers { get { return numeroTiers; } set { InfoEcriture o = this; if (String.Equals(numeroTiers, value, StringComparison.Ordinal)) { return; } numeroTiers = value; o.OnPropertyChanged(b.NumeroTiers); } }
        [DataMember(Order = 6)] public string NumeroCompte { get { return numeroCompte; } set { InfoEcriture o = this; if (String.Equals(numeroCompte, value, StringComparison.Ordinal)) { return; } numeroCompte = value; o.OnPropertyChanged(b.NumeroCompte); } }
        /// <summary>
        /// The backing fields default to 0, null and DateTime.MinValue. The field behind JMDate is
        /// named jmDate, but the wire name comes from the property.
        /// </summary>
        private int idEcriture; private string lettrage; private string codeJournal; private DateTime jmDate; private string numeroPiece; private string numeroTiers; private string numeroCompte;

        [NonSerialized] private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// A failed CompareExchange returns the delegate another thread stored, and the loop then
        /// retries against that newer value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Combine(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } remove { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Remove(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } }
        /// <summary>
        /// Handlers always observe the stored value, because every setter assigns its field before
        /// calling this.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) { PropertyChangedEventHandler o = propertyChanged; o?.Invoke(this, eventArgs); }
}
}
