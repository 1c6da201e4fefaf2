/*
 * Wraps a single preference, the UnitePoids weight unit, as a data contract with change
 * notification. Its setter ignores an assignment equal to the current value, and otherwise stores
 * it and raises PropertyChanged through OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Preferences
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class Preferences : INotifyPropertyChanged
    {
        #region Attribute(s)

        private UnitePoids unitePoids;
        #endregion

        #region Constructor(s)

        public Preferences()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne le unitePoids de la propriété object Preferences.
        /// </summary>
        [DataMember(Order = 0)]
        public UnitePoids UnitePoids
        {
            get { return unitePoids; }
            set
            {
                // Equality uses the == operator of UnitePoids, and the field keeps that type's
                // default until it is first set.
                if (unitePoids == value)
                {
                    return;
                }

                unitePoids = value;
                OnPropertyChanged(PropertyChangedArgs.UnitePoids);
            }
        }

        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
