/*
 * Describes an article as a serializable data contract: eight strings, one decimal, a nested
 * ClassifiedTaxCategory and a list of AdditionalProperty objects, in DataMember Order 0 to 10.
 * Each setter skips the assignment when the new value equals the current one. Otherwise it stores
 * the value and calls NotifyPropertyChanged with the property's nameof, which forwards to any
 * PropertyChanged subscribers. Changes made inside the nested objects raise events on those
 * objects, not on Item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class Item : INotifyPropertyChanged
    {
        #region Members

        #region TextSupplementaire
        string textSupplementaire;
        /// <summary>
        /// Orders 0 through 10 fix the element sequence the serializer writes and expects, so
        /// renumbering or inserting a member changes that sequence for anyone exchanging this
        /// contract.
        /// </summary>
        [DataMember(Order = 0)]
        public string TextSupplementaire
        {
            get { return textSupplementaire; }
            set
            {
                // For strings the != operator compares contents ordinally, so assigning an equal
                // copy raises no event, while null and the empty string count as different values.
                if (textSupplementaire != value)
                {
                    textSupplementaire = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.TextSupplementaire)));
                }
            }
        }
        #endregion

        #region IntituleArticle
        string intituleArticle;
        [DataMember(Order = 1)]
        public string IntituleArticle
        {
            get { return intituleArticle; }
            set
            {
                if (intituleArticle != value)
                {
                    intituleArticle = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.IntituleArticle)));
                }
            }
        }
        #endregion

        #region ReferenceClient
        string referenceClient;
        [DataMember(Order = 2)]
        public string ReferenceClient
        {
            get { return referenceClient; }
            set
            {
                if (referenceClient != value)
                {
                    referenceClient = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.ReferenceClient)));
                }
            }
        }
        #endregion

        #region ReferenceArticle
        string referenceArticle;
        [DataMember(Order = 3)]
        public string ReferenceArticle
        {
            get { return referenceArticle; }
            set
            {
                if (referenceArticle != value)
                {
                    referenceArticle = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.ReferenceArticle)));
                }
            }
        }
        #endregion

        #region CodeIsoDeviseArticle
        string codeIsoDeviseArticle;
        [DataMember(Order = 4)]
        public string CodeIsoDeviseArticle
        {
            get { return codeIsoDeviseArticle; }
            set
            {
                if (codeIsoDeviseArticle != value)
                {
                    codeIsoDeviseArticle = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.CodeIsoDeviseArticle)));
                }
            }
        }
        #endregion

        #region CodeISOPaysOrigine
        string codeISOPaysOrigine;
        [DataMember(Order = 5)]
        public string CodeISOPaysOrigine
        {
            get { return codeISOPaysOrigine; }
            set
            {
                if (codeISOPaysOrigine != value)
                {
                    codeISOPaysOrigine = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.CodeISOPaysOrigine)));
                }
            }
        }
        #endregion

        #region ReferenceGamme
        string referenceGamme;
        [DataMember(Order = 6)]
        public string ReferenceGamme
        {
            get { return referenceGamme; }
            set
            {
                if (referenceGamme != value)
                {
                    referenceGamme = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.ReferenceGamme)));
                }
            }
        }
        #endregion

        #region TauxTaxe
        decimal tauxTaxe;
        [DataMember(Order = 7)]
        public decimal TauxTaxe
        {
            get { return tauxTaxe; }
            set
            {
                // Decimal comparison is by numeric value, so 19.6 and 19.60 are equal and the
                // second assignment leaves the first scale stored; no range is checked, so
                // negatives are accepted.
                if (tauxTaxe != value)
                {
                    tauxTaxe = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.TauxTaxe)));
                }
            }
        }
        #endregion

        #region EDITaxCode
        string ediTaxCode;
        [DataMember(Order = 8)]
        public string EDITaxCode
        {
            get { return ediTaxCode; }
            set
            {
                if (ediTaxCode != value)
                {
                    ediTaxCode = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.EDITaxCode)));
                }
            }
        }
        #endregion

        #region ClassifiedTaxCategory
        ClassifiedTaxCategory classifiedTaxCategory;
        [DataMember(Order = 9)]
        public ClassifiedTaxCategory ClassifiedTaxCategory
        {
            get { return classifiedTaxCategory; }
            set
            {
                // ClassifiedTaxCategory does not overload ==, so this compares references: a new
                // instance with identical ID, Percent and TaxScheme still raises the event.
                if (classifiedTaxCategory != value)
                {
                    classifiedTaxCategory = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.ClassifiedTaxCategory)));
                }
            }
        }
        #endregion

        #region AdditionalProperties
        List<AdditionalProperty> additionalProperties;
        [DataMember(Order = 10)]
        public List<AdditionalProperty> AdditionalProperties
        {
            get { return additionalProperties; }
            set
            {
                // Only replacing the list reference raises the event; adding, removing or editing
                // entries in the existing list bypasses this setter and notifies nobody.
                if (additionalProperties != value)
                {
                    additionalProperties = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(Item.AdditionalProperties)));
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so nothing
        /// placed here would reach deserialized instances; fields start at their defaults (null
        /// strings, zero decimal) before the serializer calls the setters.
        /// </summary>
        public Item() : base()
        {
        }

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// The field target puts NonSerialized on the compiler-generated delegate field behind the
        /// event, keeping subscribers out of field-based serialization; the data contract itself
        /// carries only DataMember members.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the last handler unsubscribing between the check and
            // the call; during deserialization nobody is subscribed yet, so setters called by the
            // serializer raise nothing.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        #endregion
    }
}
