/*
 * Carries a unit price as a serializable data contract: the decimals PrixUnitaireHT and
 * QuantiteConditionnement and the strings CodeIsoDevisePrixUnitaire and CodeEDIUnite, in
 * DataMember Order 0 to 3. Each setter raises PropertyChanged via NotifyPropertyChanged only when
 * the value changes. A LigneDocumentInvoicePeppol holding this Price does not subscribe to these
 * events.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class Price : INotifyPropertyChanged
    {
        #region Members

        #region PrixUnitaireHT
        decimal prixUnitaireHT;
        [DataMember(Order = 0)]
        public decimal PrixUnitaireHT
        {
            get { return prixUnitaireHT; }
            set
            {
                // Decimal equality ignores trailing zeros, so 12.50 after 12.5 raises no event; no
                // sign or range check is made.
                if (prixUnitaireHT != value)
                {
                    prixUnitaireHT = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Price.PrixUnitaireHT)));
                }
            }
        }
        #endregion

        #region CodeIsoDevisePrixUnitaire
        string codeIsoDevisePrixUnitaire;
        [DataMember(Order = 1)]
        public string CodeIsoDevisePrixUnitaire
        {
            get { return codeIsoDevisePrixUnitaire; }
            set
            {
                if (codeIsoDevisePrixUnitaire != value)
                {
                    codeIsoDevisePrixUnitaire = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Price.CodeIsoDevisePrixUnitaire)));
                }
            }
        }
        #endregion

        #region QuantiteConditionnement
        /// <summary>
        /// Defaults to 0 until set and accepts any decimal, including 0 and negatives.
        /// </summary>
        decimal quantiteConditionnement;
        [DataMember(Order = 2)]
        public decimal QuantiteConditionnement
        {
            get { return quantiteConditionnement; }
            set
            {
                if (quantiteConditionnement != value)
                {
                    quantiteConditionnement = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Price.QuantiteConditionnement)));
                }
            }
        }
        #endregion

        #region CodeEDIUnite
        string codeEDIUnite;
        [DataMember(Order = 3)]
        public string CodeEDIUnite
        {
            get { return codeEDIUnite; }
            set
            {
                // The string != compares contents ordinally; null and the empty string are
                // different values, so switching between them raises the event.
                if (codeEDIUnite != value)
                {
                    codeEDIUnite = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Price.CodeEDIUnite)));
                }
            }
        }
        #endregion

        #endregion

        public Price() : base()
        {
        }

        #region INotifyPropertyChanged Implementation

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy stops a handler removed between the test and the call from causing a
            // null dereference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        #endregion
    }
}
