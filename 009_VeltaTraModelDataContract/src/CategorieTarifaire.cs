/*
 * Holds three values, a short Id, the string Intitule and the bool EstPrixTTC, as a data contract
 * that also notifies listeners. Each setter compares the new value with its backing field, stores
 * it only when it differs, and then raises PropertyChanged with a ready-made event-args member
 * from the aliased PropertyNames type.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedEventArgsCache = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class CategorieTarifaire : INotifyPropertyChanged
    {
        private short id;
        [DataMember(Order = 0)]
        public short Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // A setter that receives the current value returns without raising anything, so a
                // binding that writes back an unchanged Id stays silent.
                if ((short.Equals(id, value) != true))
                {
                    this.id = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }
        private string intitule;
        [DataMember(Order = 1)]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }
            set
            {
                // Ordinal comparison is case-sensitive. "Bus" to "bus" raises the event, null to
                // null does not, and null to "" does.
                if ((string.Equals(intitule, value, System.StringComparison.Ordinal) != true))
                {
                    this.intitule = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }
        private bool estPrixTTC;
        [DataMember(Order = 2)]
        public bool EstPrixTTC
        {
            get
            {
                return this.estPrixTTC;
            }
            set
            {
                if ((bool.Equals(estPrixTTC, value) != true))
                {
                    this.estPrixTTC = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstPrixTTC);
                }
            }  
        }

        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate first stops an unsubscribe on another thread from turning the
            // check-then-call into a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
