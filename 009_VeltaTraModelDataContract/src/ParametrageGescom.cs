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
        private short typeComplementLot;
        private short typeNumeroLotSerie;
        private PrioriteDestockage prioriteDestockage;
        private string libellePoidsNet;

        [DataMember(Order = 0)]
        public short IdPlanAffaire
        {
            get { return idPlanAffaire; }
            set
            {
                if (Equals(idPlanAffaire, value)) return;
                idPlanAffaire = value;
                OnPropertyChanged(PropertyNames.IdPlanAffaire);
            }
        }

        [DataMember(Order = 1)]
        public bool IsMultiEmplacementEnabled
        {
            get { return isMultiEmplacementEnabled; }
            set
            {
                if (Equals(isMultiEmplacementEnabled, value)) return;
                isMultiEmplacementEnabled = value;
                OnPropertyChanged(PropertyNames.IsMultiEmplacementEnabled);
            }
        }

        [DataMember(Order = 2)]
        public short TypeComplementLot
        {
            get { return typeComplementLot; }
            set
            {
                if (Equals(typeComplementLot, value)) return;
                typeComplementLot = value;
                OnPropertyChanged(PropertyNames.TypeComplementLot);
            }
        }

        [DataMember(Order = 3)]
        public short TypeNumeroLotSerie
        {
            get { return typeNumeroLotSerie; }
            set
            {
                if (Equals(typeNumeroLotSerie, value)) return;
                typeNumeroLotSerie = value;
                OnPropertyChanged(PropertyNames.TypeNumeroLotSerie);
            }
        }

        [DataMember(Order = 4)]
        public PrioriteDestockage PrioriteDestockage
        {
            get { return prioriteDestockage; }
            set
            {
                if (Equals(prioriteDestockage, value)) return;
                prioriteDestockage = value;
                OnPropertyChanged(PropertyNames.PrioriteDestockage);
            }
        }

        [DataMember(Order = 5)]
        public string LibellePoidsNet
        {
            get { return libellePoidsNet; }
            set
            {
                if (string.Equals(libellePoidsNet, value, StringComparison.Ordinal)) return;
                libellePoidsNet = value;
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
