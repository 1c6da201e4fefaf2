/*
 * Models one invoice line as a serializable data contract. It holds two int identifiers, the
 * decimals Quantite and MontantHT, three strings, an optional DateDebut/DateFin pair and nested
 * AllowanceCharge, Item and Price objects, in DataMember Order 0 to 11. Each setter compares
 * before assigning and raises PropertyChanged through NotifyPropertyChanged only on a change.
 * Nothing here computes or cross-checks values: MontantHT is stored as given, not derived from
 * Quantite and Price.PrixUnitaireHT, and DateDebut may fall after DateFin.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class LigneDocumentInvoicePeppol : INotifyPropertyChanged
    {
        #region Members

        #region Id
        int id;
        [DataMember(Order = 0)]
        public int Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.Id)));
                }
            }
        }
        #endregion

        #region Quantite
        decimal quantite;
        [DataMember(Order = 1)]
        public decimal Quantite
    {
        get { return quantite; }
        set
        {
            // Decimal equality is by value, so 3 and 3.000 compare equal; assigning 3.000 over a
            // stored 3 raises nothing and the stored scale stays that of 3.
            if (quantite != value)
            {
                quantite = value;
                NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.Quantite)));
            }
        }
    }
        #endregion

        #region CodeEDIArticle
        string codeEDIArticle;
        [DataMember(Order = 2)]
        public string CodeEDIArticle
        {
            get { return codeEDIArticle; }
            set
            {
                // String.Equals with StringComparison.Ordinal gives the same result as the != used
                // in the other classes: exact character match, with null equal only to null.
                if (!String.Equals(codeEDIArticle, value, StringComparison.Ordinal))
                {
                    codeEDIArticle = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.CodeEDIArticle)));
                }
            }
        }
        #endregion

        #region MontantHT
        decimal montantHT;
        [DataMember(Order = 3)]
        public decimal MontantHT
        {
            get { return montantHT; }
            set
            {
                if (montantHT != value)
                {
                    montantHT = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.MontantHT)));
                }
            }
        }
        #endregion

        #region CodeISODevise
        string codeISODevise;
        [DataMember(Order = 4)]
        public string CodeISODevise
        {
            get { return codeISODevise; }
            set
            {
                if (!String.Equals(codeISODevise, value, StringComparison.Ordinal))
                {
                    codeISODevise = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.CodeISODevise)));
                }
            }
        }
        #endregion

        #region DateDebut
        Nullable<DateTime> dateDebut;
        [DataMember(Order = 5)]
        public Nullable<DateTime> DateDebut
        {
            get { return dateDebut; }
            set
            {
                // The lifted comparison treats null versus null as equal and null versus a date as
                // different; two dates compare by ticks only, so a value differing just in
                // DateTimeKind raises no event.
                if (dateDebut != value)
                {
                    dateDebut = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.DateDebut)));
                }
            }
        }
        #endregion

        #region DateFin
        Nullable<DateTime> dateFin;
        [DataMember(Order = 6)]
        public Nullable<DateTime> DateFin
        {
            get { return dateFin; }
            set
            {
                if (dateFin != value)
                {
                    dateFin = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.DateFin)));
                }
            }
        }
        #endregion

        #region IdLigneDocument
        int idLigneDocument;
        [DataMember(Order = 7)]
        public int IdLigneDocument
        {
            get { return idLigneDocument; }
            set
            {
                if (idLigneDocument != value)
                {
                    idLigneDocument = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.IdLigneDocument)));
                }
            }
        }
        #endregion

        #region NumeroDocumentBL
        string numeroDocumentBL;
        [DataMember(Order = 8)]
        public string NumeroDocumentBL
        {
            get { return numeroDocumentBL; }
            set
            {
                if (!String.Equals(numeroDocumentBL, value, StringComparison.Ordinal))
                {
                    numeroDocumentBL = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.NumeroDocumentBL)));
                }
            }
        }
        #endregion

        #region AllowanceCharge
        AllowanceCharge allowanceCharge;
        [DataMember(Order = 9)]
        public AllowanceCharge AllowanceCharge
        {
            get { return allowanceCharge; }
            set
            {
                // object.Equals tolerates null on either side and calls AllowanceCharge's Equals
                // if it overrides it, otherwise it compares references.
                if (!object.Equals(allowanceCharge, value))
                {
                    allowanceCharge = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.AllowanceCharge)));
                }
            }
        }
        #endregion

        #region Item
        Item item;
        [DataMember(Order = 10)]
        public Item Item
        {
            get { return item; }
            set
            {
                // Item and Price do not overload ==, so these checks compare references; edits
                // inside the current Item or Price raise events on that object, not on the line.
                if (item != value)
                {
                    item = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.Item)));
                }
            }
        }
        #endregion

        #region Price
        Price price;
        [DataMember(Order = 11)]
        public Price Price
        {
            get { return price; }
            set
            {
                if (price != value)
                {
                    price = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(LigneDocumentInvoicePeppol.Price)));
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The serializer skips constructors when it deserializes, so initialisation placed here
        /// would not reach deserialized lines.
        /// </summary>
        public LigneDocumentInvoicePeppol()
        {
        }

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// NonSerialized on the backing delegate field keeps subscribers out of field-based
        /// serialization.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the event into a local once keeps a concurrent unsubscribe from nulling it
            // between the test and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
