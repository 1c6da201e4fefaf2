/*
 * Carries commercial-management settings: the business-plan identifier, whether multiple locations
 * are enabled, two lot and serial numbering codes, the destocking priority and the label for net
 * weight. Each setter compares the new value with the stored one and returns when they are equal.
 * Otherwise it stores the value and raises PropertyChanged through the event-args object from
 * PropertyNames. The DataMember Order numbers 0 to 5 set the order of the serialized elements.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Paramètres de la gestion commerciale.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ParametrageGescom : INotifyPropertyChanged
    {
        private short idPlanAffaire;
        private bool isMultiEmplacementEnabled;
        /// <summary>
        /// TypeComplementLot and TypeNumeroLotSerie are plain shorts, so any value from -32768 to
        /// 32767 is accepted and compared numerically.
        /// </summary>
        private short typeComplementLot;
        private short typeNumeroLotSerie;
        private PrioriteDestockage prioriteDestockage;
        private string libellePoidsNet;

        [DataMember(Order = 0)]
        public short IdPlanAffaire
        {
            get { return this.idPlanAffaire; }
            set
            {
                if (Equals(this.idPlanAffaire, value)) return;
                this.idPlanAffaire = value;
                OnPropertyChanged(PropertyNames.IdPlanAffaire);
            }
        }

        [DataMember(Order = 1)]
        public bool IsMultiEmplacementEnabled
        {
            get { return this.isMultiEmplacementEnabled; }
            set
            {
                // A new instance has IsMultiEmplacementEnabled false and IdPlanAffaire 0 until the
                // setters assign them.
                if (Equals(this.isMultiEmplacementEnabled, value)) return;
                this.isMultiEmplacementEnabled = value;
                OnPropertyChanged(PropertyNames.IsMultiEmplacementEnabled);
            }
        }

        [DataMember(Order = 2)]
        public short TypeComplementLot
        {
            get { return this.typeComplementLot; }
            set
            {
                if (Equals(this.typeComplementLot, value)) return;
                this.typeComplementLot = value;
                OnPropertyChanged(PropertyNames.TypeComplementLot);
            }
        }

        [DataMember(Order = 3)]
        public short TypeNumeroLotSerie
        {
            get { return this.typeNumeroLotSerie; }
            set
            {
                if (Equals(this.typeNumeroLotSerie, value)) return;
                this.typeNumeroLotSerie = value;
                OnPropertyChanged(PropertyNames.TypeNumeroLotSerie);
            }
        }

        [DataMember(Order = 4)]
        public PrioriteDestockage PrioriteDestockage
        {
            get { return this.prioriteDestockage; }
            set
            {
                // PrioriteDestockage is compared with Equals(object, object), so the outcome
                // follows that type's own Equals.
                if (Equals(this.prioriteDestockage, value)) return;
                this.prioriteDestockage = value;
                OnPropertyChanged(PropertyNames.PrioriteDestockage);
            }
        }

        [DataMember(Order = 5)]
        public string LibellePoidsNet
        {
            get { return this.libellePoidsNet; }
            set
            {
                // Ordinal comparison is case-sensitive: "kg" replacing "KG" raises
                // PropertyChanged.
                if (string.Equals(this.libellePoidsNet, value, StringComparison.Ordinal)) return;
                this.libellePoidsNet = value;
                OnPropertyChanged(PropertyNames.LibellePoidsNet);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
