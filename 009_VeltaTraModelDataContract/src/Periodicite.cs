/*
 * Carries a periodicity entry, a short Id and an Intitule label, as a data contract serialized in
 * that order. Both setters skip values equal to the stored one, and otherwise store the new value
 * and raise PropertyChanged through OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Periodicite
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class Periodicite : INotifyPropertyChanged
    {
        #region Attribute(s)

        private short id;
        private string intitule;
        #endregion

        #region Constructor(s)

        public Periodicite()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne l'id de la propriété object Periodicite.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return id; }
            set
            {
                // Plain numeric comparison on short: setting 3 when Id already holds 3 raises
                // nothing, and the value before any assignment is 0.
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(PropertyChangedArgs.Id);
            }
        }

        /// <summary>
        /// Désigne l'intitule de la propriété object Periodicite.
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                // Ordinal check, so a change of letter case alone still counts as a new label and
                // notifies.
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                OnPropertyChanged(PropertyChangedArgs.Intitule);
            }
        }

        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only by the setters, after the field is updated; does nothing when no handler is
        /// attached.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
