/*
 * Holds a document line's totals as five serialized decimals: quantity, gross and net weight, and
 * the HT and TTC amounts. Each setter returns early when the new value equals the stored one, and
 * otherwise stores it and calls OnPropertyChanged with its name from the aliased PropertyNames, so
 * listeners hear only of real changes. The typed constructor passes the document type to the base
 * line.
 */
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class LigneTotal : LigneDocument
    {
        private decimal quantite;
        private decimal poidsBrut;
        private decimal poidsNet;
        private decimal montantHT;
        private decimal montantTTC;

        /// <summary>
        /// Orders 14 to 18 set the serialized sequence of these five members, after any member of
        /// the contract with a lower Order.
        /// </summary>
        [DataMember(Order = 14)]
        public decimal Quantite
        {
            get
            {
                return quantite;
            }
            set
            {
                // decimal.Equals compares value, not scale, so assigning 5.00m over 5m returns
                // here, keeping the old scale and raising no notification; the other four setters
                // follow the same rule.
                if (decimal.Equals(quantite, value))
                {
                    return;
                }

                quantite = value;
                OnPropertyChanged(b.Quantite);
            }
        }

        [DataMember(Order = 15)]
        public decimal PoidsBrut
        {
            get
            {
                return poidsBrut;
            }
            set
            {
                if (decimal.Equals(poidsBrut, value))
                {
                    return;
                }

                poidsBrut = value;
                OnPropertyChanged(b.PoidsBrut);
            }
        }

        [DataMember(Order = 16)]
        public decimal PoidsNet
        {
            get
            {
                return poidsNet;
            }
            set
            {
                if (decimal.Equals(poidsNet, value))
                {
                    return;
                }

                poidsNet = value;
                OnPropertyChanged(b.PoidsNet);
            }
        }

        [DataMember(Order = 17)]
        public decimal MontantHT
        {
            get
            {
                return montantHT;
            }
            set
            {
                if (decimal.Equals(montantHT, value))
                {
                    return;
                }

                montantHT = value;
                OnPropertyChanged(b.MontantHT);
            }
        }

        [DataMember(Order = 18)]
        public decimal MontantTTC
        {
            get
            {
                return montantTTC;
            }
            set
            {
                if (decimal.Equals(montantTTC, value))
                {
                    return;
                }

                montantTTC = value;
                OnPropertyChanged(b.MontantTTC);
            }
        }

        /// <summary>
        /// Leaves every total at zero, and no document type is passed to the base.
        /// </summary>
        public LigneTotal()
        {
        }

        public LigneTotal(TypeDocument typeDocument)
            : base(typeDocument)
        {
        }
    }
}
