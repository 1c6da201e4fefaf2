using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Devise (monnaie) du dossier ou d'un document.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Devise : INotifyPropertyChanged
    {
        private short id;
        private string intitule;
        private decimal cours;
        private string monnaie;
        private string codeIso;
        private string sigle;
        private CotationDevise cotation;
        private short nbDecimales;

        [DataMember(Order = 0)]
        public short Id
        {
            get { return id; }
            set
            {
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal)) return;
                intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public decimal Cours
        {
            get { return cours; }
            set
            {
                if (Equals(cours, value)) return;
                cours = value;
                OnPropertyChanged(PropertyNames.Cours);
            }
        }

        [DataMember(Order = 3)]
        public string Monnaie
        {
            get { return monnaie; }
            set
            {
                if (string.Equals(monnaie, value, StringComparison.Ordinal)) return;
                monnaie = value;
                OnPropertyChanged(PropertyNames.Monnaie);
            }
        }

        [DataMember(Order = 4)]
        public string CodeIso
        {
            get { return codeIso; }
            set
            {
                if (string.Equals(codeIso, value, StringComparison.Ordinal)) return;
                codeIso = value;
                OnPropertyChanged(PropertyNames.CodeIso);
            }
        }

        [DataMember(Order = 5)]
        public string Sigle
        {
            get { return sigle; }
            set
            {
                if (string.Equals(sigle, value, StringComparison.Ordinal)) return;
                sigle = value;
                OnPropertyChanged(PropertyNames.Sigle);
            }
        }

        [DataMember(Order = 6)]
        public CotationDevise Cotation
        {
            get { return cotation; }
            set
            {
                if (Equals(cotation, value)) return;
                cotation = value;
                OnPropertyChanged(PropertyNames.Cotation);
            }
        }

        [DataMember(Order = 7)]
        public short NbDecimales
        {
            get { return nbDecimales; }
            set
            {
                if (Equals(nbDecimales, value)) return;
                nbDecimales = value;
                OnPropertyChanged(PropertyNames.NbDecimales);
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
