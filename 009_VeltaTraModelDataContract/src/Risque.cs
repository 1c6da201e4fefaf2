/*
 * Describes a risk band as a data contract: an identifier, a label, Min and Max decimal bounds and
 * an ActionRisque, serialized in that order. Every setter is change-guarded: an equal value
 * returns early, and a different one is stored before PropertyChanged fires with the matching
 * PropertyNames entry. Nothing here checks that Min stays at or below Max; the two are set
 * independently, and each raises its own event.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Risque
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class Risque : INotifyPropertyChanged
    {
        #region Attribute(s)

        private short id;
        private string intitule;
        /// <summary>
        /// Both bounds default to 0 until they are assigned.
        /// </summary>
        private decimal min;
        private decimal max;
        private ActionRisque action;
        #endregion

        #region Constructor(s)

        public Risque()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne l'id de la propriété object Risque.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return id; }
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(PropertyChangedArgs.Id);
            }
        }

        /// <summary>
        /// Désigne l'intitule de la propriété object Risque.
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                OnPropertyChanged(PropertyChangedArgs.Intitule);
            }
        }

        /// <summary>
        /// Désigne le min de la propriété object Risque.
        /// </summary>
        [DataMember(Order = 2)]
        public decimal Min
        {
            get { return min; }
            set
            {
                // decimal.Equals compares numeric value, not scale: setting 1.00m when Min holds
                // 1.0m counts as equal, so no event is raised and the stored value keeps its
                // single decimal digit.
                if (decimal.Equals(min, value))
                {
                    return;
                }

                min = value;
                OnPropertyChanged(PropertyChangedArgs.Min);
            }
        }

        /// <summary>
        /// Désigne le max de la propriété object Risque.
        /// </summary>
        [DataMember(Order = 3)]
        public decimal Max
        {
            get { return max; }
            set
            {
                if (decimal.Equals(max, value))
                {
                    return;
                }

                max = value;
                OnPropertyChanged(PropertyChangedArgs.Max);
            }
        }

        /// <summary>
        /// Désigne le action de la propriété object Risque.
        /// </summary>
        [DataMember(Order = 4)]
        public ActionRisque Action
        {
            get { return action; }
            set
            {
                // Compared with the == operator of ActionRisque; the field changes only when that
                // operator reports a difference.
                if (action == value)
                {
                    return;
                }

                action = value;
                OnPropertyChanged(PropertyChangedArgs.Action);
            }
        }

        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscriber attached, PropertyChanged is null and the call is skipped.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
