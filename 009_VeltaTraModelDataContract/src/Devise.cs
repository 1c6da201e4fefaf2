/*
 * Describes a currency as a data contract whose eight members are serialized in the order set by
 * their DataMember Order values. Every setter compares the incoming value with the stored one and
 * returns early when they match. Otherwise it stores the value and raises PropertyChanged with the
 * PropertyNames event arguments for that property, so subscribers see only real changes.
 */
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

        /// <summary>
        /// Order fixes each member's position in the serialized form, so renumbering changes the
        /// layout the other side expects.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return this.id; }
            set
            {
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                // Ordinal comparison: casing counts, so "Euro" replacing "euro" raises a
                // notification. Null versus an empty string is also a change.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public decimal Cours
        {
            get { return this.cours; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m returns
                // here and the old scale is kept.
                if (Equals(this.cours, value)) return;
                this.cours = value;
                OnPropertyChanged(PropertyNames.Cours);
            }
        }

        [DataMember(Order = 3)]
        public string Monnaie
        {
            get { return this.monnaie; }
            set
            {
                if (string.Equals(this.monnaie, value, StringComparison.Ordinal)) return;
                this.monnaie = value;
                OnPropertyChanged(PropertyNames.Monnaie);
            }
        }

        [DataMember(Order = 4)]
        public string CodeIso
        {
            get { return this.codeIso; }
            set
            {
                if (string.Equals(this.codeIso, value, StringComparison.Ordinal)) return;
                this.codeIso = value;
                OnPropertyChanged(PropertyNames.CodeIso);
            }
        }

        [DataMember(Order = 5)]
        public string Sigle
        {
            get { return this.sigle; }
            set
            {
                if (string.Equals(this.sigle, value, StringComparison.Ordinal)) return;
                this.sigle = value;
                OnPropertyChanged(PropertyNames.Sigle);
            }
        }

        [DataMember(Order = 6)]
        public CotationDevise Cotation
        {
            get { return this.cotation; }
            set
            {
                // Compared through Equals(object, object), so what counts as a change follows the
                // CotationDevise type's own equality.
                if (Equals(this.cotation, value)) return;
                this.cotation = value;
                OnPropertyChanged(PropertyNames.Cotation);
            }
        }

        [DataMember(Order = 7)]
        public short NbDecimales
        {
            get { return this.nbDecimales; }
            set
            {
                if (Equals(this.nbDecimales, value)) return;
                this.nbDecimales = value;
                OnPropertyChanged(PropertyNames.NbDecimales);
            }
        }

        /// <summary>
        /// Applies to the generated delegate field, which keeps subscribers out of serializers that
        /// honor NonSerialized; the event is not a data member either.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call reads the delegate once and does nothing when no handler
            // is attached.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
