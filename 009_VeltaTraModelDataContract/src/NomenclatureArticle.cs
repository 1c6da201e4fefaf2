/*
 * Defines the serializable data contracts for an article bill of materials (nomenclature) and the
 * parameter objects for subscription inserts and updates. NomenclatureArticle is one link from a
 * composed article, identified by its reference and two gamme ids, to a component article with its
 * quantity. ParametreNomenclature names an article and carries a list of
 * DetailParametreNomenclature lines that hold prices, discounts, taxes, lot data and weights. Each
 * DataMember Order fixes where the member appears in the serialized form.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Classe représentant une nomenclature article.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class NomenclatureArticle : INotifyPropertyChanged
    {
        #region Propriétés

        /// <summary>
        /// The wire order follows these Order values, so renumbering a member changes the contract
        /// that existing clients expect.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticleCompose { get; set; }

        [DataMember(Order = 1)]
        public int IdGamme1Compose { get; set; }

        [DataMember(Order = 2)]
        public int IdGamme2Compose { get; set; }

        /// <summary>
        /// The data member name defaults to the property name, so this element is serialized with a
        /// lowercase first letter, and renaming the property changes the contract.
        /// </summary>
        [DataMember(Order = 3)]
        public string refArticleComposant { get; set; }

        [DataMember(Order = 4)]
        public decimal Quantite { get; set; }

        [DataMember(Order = 5)]
        public int IdGamme1 { get; set; }

        [DataMember(Order = 6)]
        public int IdGamme2 { get; set; }

        [DataMember(Order = 7)]
        public bool EstQuantiteVariable { get; set; }

        [DataMember(Order = 8)]
        public string Operation { get; set; }

        [DataMember(Order = 9)]
        public int IndexOrdre { get; set; }

        [DataMember(Order = 10)]
        public bool EstSousTraitance { get; set; }

        /// <summary>
        /// Held as a short, so a depot id must fit in the range -32768 to 32767.
        /// </summary>
        [DataMember(Order = 11)]
        public short IdDepot { get; set; }

        [DataMember(Order = 12)]
        public decimal PourcentageRepartition { get; set; }

        [DataMember(Order = 13)]
        public string Createur { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset date is sent as DateTime.MinValue rather than being
        /// left out.
        /// </summary>
        [DataMember(Order = 14)]
        public System.DateTime DateModification { get; set; }

        [DataMember(Order = 15)]
        public System.DateTime DateCreation { get; set; }

        [DataMember(Order = 16)]
        public string UtilisateurCreateur { get; set; }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// The field target puts the attribute on the compiler-generated delegate field behind the
        /// event, so formatters that honour NonSerialized do not try to serialize the subscribers.
        /// The event is not a DataMember, so the data contract serializer skips it as well.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Raises the event only when at least one handler is attached. With no subscribers the
            // call does nothing.
            if (PropertyChanged != null)
                PropertyChanged(this, eventArgs);
        }
        #endregion
    }
    /// <summary>
    /// Classe représentant un paramètre nomenclature.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class ParametreNomenclature : INotifyPropertyChanged
    {
        #region Propriétés

        [DataMember(Order = 0)]
        public string ReferenceArticle { get; set; }

        [DataMember(Order = 1)]
        public int IdGamme1 { get; set; }

        [DataMember(Order = 2)]
        public int IdGamme2 { get; set; }

        /// <summary>
        /// There is no initializer, so Details stays null unless it is assigned or deserialized.
        /// The data contract serializer does not run constructors, so code that reads this list has
        /// to handle null.
        /// </summary>
        [DataMember(Order = 3)]
        public System.Collections.Generic.List<DetailParametreNomenclature> Details { get; set; }
        #endregion

        #region INotifyPropertyChanged
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, eventArgs);
        }
        #endregion
    }
    /// <summary>
    /// Classe représentant les détails paramètre nomenclature.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DetailParametreNomenclature : INotifyPropertyChanged
    {
        #region Propriétés

        [DataMember(Order = 0)]
        public string RefArticle { get; set; }

        [DataMember(Order = 1)]
        public int IdGamme1 { get; set; }

        [DataMember(Order = 2)]
        public int IdGamme2 { get; set; }

        [DataMember(Order = 3)]
        public string Designation { get; set; }

        [DataMember(Order = 4)]
        public decimal Quantite { get; set; }

        /// <summary>
        /// The only nullable price, so a missing unit price can be told apart from a price of zero.
        /// PrixRevientUnitaire defaults to 0 instead.
        /// </summary>
        [DataMember(Order = 5)]
        public decimal? PrixUnitaire { get; set; }

        [DataMember(Order = 6)]
        public decimal PrixRevientUnitaire { get; set; }

        /// <summary>
        /// RemiseType1 to RemiseType3 sit in the same numbered slots as RemiseValeur1 to
        /// RemiseValeur3 declared below.
        /// </summary>
        [DataMember(Order = 7)]
        public RemiseTypeLigne RemiseType1 { get; set; }

        [DataMember(Order = 8)]
        public RemiseTypeLigne RemiseType2 { get; set; }

        [DataMember(Order = 9)]
        public RemiseTypeLigne RemiseType3 { get; set; }

        [DataMember(Order = 10)]
        public decimal RemiseValeur1 { get; set; }

        [DataMember(Order = 11)]
        public decimal RemiseValeur2 { get; set; }

        [DataMember(Order = 12)]
        public decimal RemiseValeur3 { get; set; }

        [DataMember(Order = 13)]
        public string CodeTaxe1 { get; set; }

        [DataMember(Order = 14)]
        public string CodeTaxe2 { get; set; }

        [DataMember(Order = 15)]
        public string CodeTaxe3 { get; set; }

        [DataMember(Order = 16)]
        public string NumLotSerie { get; set; }

        [DataMember(Order = 17)]
        public string ComplementLotSerie { get; set; }

        /// <summary>
        /// Like DateFabrication, this defaults to DateTime.MinValue when no date is set.
        /// </summary>
        [DataMember(Order = 18)]
        public System.DateTime DatePeremption { get; set; }

        [DataMember(Order = 19)]
        public System.DateTime DateFabrication { get; set; }

        [DataMember(Order = 20)]
        public decimal PoidsNet { get; set; }

        [DataMember(Order = 21)]
        public decimal PoidsBrut { get; set; }

        [DataMember(Order = 21)]
        public ListInfoLibre InfosLibres { get; set; }
        #endregion

        #region INotifyPropertyChanged
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, eventArgs);
        }
        #endregion
    }

    /// <summary>
    /// Carries the options for a subscription update: a payment model id and whether history is
    /// updated too.
    /// </summary>
    public class ParametresUpdateAbonnement
    {
        [DataMember(Order = 0)]
        public int IdModeleReglement { get; set; }

        [DataMember(Order = 1)]
        public bool MiseAJourHistorique { get; set; }
    }

    /// <summary>
    /// The insert counterpart, with only the payment model id.
    /// </summary>
    public class ParametresInsertAbonnement
    {
        [DataMember(Order = 0)]
        public int IdModeleReglement { get; set; }
    }

    public class ParametresUpdateLignesAbonnement
    {
        /// <summary>
        /// A plain bool, so it is false unless the caller sets it.
        /// </summary>
        [DataMember(Order = 0)]
        public bool DeleteLignesQuantiteZero { get; set; }
    }
}
