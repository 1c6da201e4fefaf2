/*
 * Defines a data contract of thirty members, each a public property over a private field, which
 * DataContractSerializer writes in the sequence given by the Order values. Every setter compares
 * the incoming value with the stored one and returns early when they match. Otherwise it stores
 * the value first and then raises PropertyChanged through OnPropertyChanged, so handlers read the
 * new value. Subscriptions go through hand-written add and remove accessors that update one shared
 * delegate field without locks.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract {

[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
public class Echeance : INotifyPropertyChanged {
        /// <summary>
        /// Order 16 places this member after the Order 0 to 15 members declared further down,
        /// because DataContractSerializer writes members by Order, not by declaration position. Int
        /// members compare with ==, so assigning the current value raises nothing.
        /// </summary>
        [DataMember(Order = 16)] public int VirementPrelevement { get { return virementPrelevement; } set { Echeance o = this; if (virementPrelevement == value) { return; } virementPrelevement = value; o.OnPropertyChanged(b.VirementPrelevement); } }
        [DataMember(Order = 17)] public int FinDeMois { get { return finDeMois; } set { Echeance o = this; if (finDeMois == value) { return; } finDeMois = value; o.OnPropertyChanged(b.FinDeMois); } }
        [DataMember(Order = 18)] public int IdDevise { get { return idDevise; } set { Echeance o = this; if (idDevise == value) { return; } idDevise = value; o.OnPropertyChanged(b.IdDevise); } }
        /// <summary>
        /// Strings compare ordinally: null equals null, and a change of case alone, such as "abc"
        /// to "ABC", counts as a change and raises the event.
        /// </summary>
        [DataMember(Order = 19)] public string CodeModeleReglement { get { return codeModeleReglement; } set { Echeance o = this; if (String.Equals(codeModeleReglement, value, StringComparison.Ordinal)) { return; } codeModeleReglement = value; o.OnPropertyChanged(b.CodeModeleReglement); } }
        [DataMember(Order = 20)] public int IdModeReglement { get { return idModeReglement; } set { Echeance o = this; if (idModeReglement == value) { return; } idModeReglement = value; o.OnPropertyChanged(b.IdModeReglement); } }
        [DataMember(Order = 21)] public string PieceDocument { get { return pieceDocument; } set { Echeance o = this; if (String.Equals(pieceDocument, value, StringComparison.Ordinal)) { return; } pieceDocument = value; o.OnPropertyChanged(b.PieceDocument); } }
        /// <summary>
        /// Nullable members compare through object.Equals on boxed values: null to null is no
        /// change, while null to a value or a value to null raises the event.
        /// </summary>
        [DataMember(Order = 22)] public DateTime? DateDocument { get { return dateDocument; } set { Echeance o = this; if (Equals(dateDocument, value)) { return; } dateDocument = value; o.OnPropertyChanged(b.DateDocument); } }
        [DataMember(Order = 23)] public int? DomaineDocument { get { return domaineDocument; } set { Echeance o = this; if (Equals(domaineDocument, value)) { return; } domaineDocument = value; o.OnPropertyChanged(b.DomaineDocument); } }
        [DataMember(Order = 24)] public int? TypeDocument { get { return typeDocument; } set { Echeance o = this; if (Equals(typeDocument, value)) { return; } typeDocument = value; o.OnPropertyChanged(b.TypeDocument); } }
        [DataMember(Order = 25)] public string ReferenceDocument { get { return referenceDocument; } set { Echeance o = this; if (String.Equals(referenceDocument, value, StringComparison.Ordinal)) { return; } referenceDocument = value; o.OnPropertyChanged(b.ReferenceDocument); } }
        [DataMember(Order = 26)] public string Createur { get { return createur; } set { Echeance o = this; if (String.Equals(createur, value, StringComparison.Ordinal)) { return; } createur = value; o.OnPropertyChanged(b.Createur); } }
        /// <summary>
        /// DateTime.Equals compares ticks only, so assigning the same instant with a different Kind
        /// is treated as no change, keeps the stored Kind and raises nothing.
        /// </summary>
        [DataMember(Order = 27)] public DateTime DateCreation { get { return dateCreation; } set { Echeance o = this; if (Equals(dateCreation, value)) { return; } dateCreation = value; o.OnPropertyChanged(b.DateCreation); } }
        [DataMember(Order = 28)] public DateTime DateModification { get { return dateModification; } set { Echeance o = this; if (Equals(dateModification, value)) { return; } dateModification = value; o.OnPropertyChanged(b.DateModification); } }
        [DataMember(Order = 29)] public string UtilisateurCreateur { get { return utilisateurCreateur; } set { Echeance o = this; if (String.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) { return; } utilisateurCreateur = value; o.OnPropertyChanged(b.UtilisateurCreateur); } }
        /// <summary>
        /// These backing fields have no initializer, so ints start at 0, strings and nullables at
        /// null, and DateTime fields at DateTime.MinValue until they are set or deserialized.
        /// </summary>
        private int virementPrelevement; private int finDeMois; private int idDevise; private string codeModeleReglement; private int idModeReglement; private string pieceDocument; private DateTime? dateDocument; private int? domaineDocument; private int? typeDocument; private string referenceDocument; private string createur; private DateTime dateCreation; private DateTime dateModification; private string utilisateurCreateur;
        /// <summary>
        /// Order 0 makes Id the first element written, ahead of every other member of the contract.
        /// </summary>
        [DataMember(Order = 0)] public int Id { get { return id; } set { Echeance o = this; if (id == value) { return; } id = value; o.OnPropertyChanged(b.Id); } }
        [DataMember(Order = 1)] public int? Numero { get { return numero; } set { Echeance o = this; if (Equals(numero, value)) { return; } numero = value; o.OnPropertyChanged(b.Numero); } }
        [DataMember(Order = 2)] public int IdDocument { get { return idDocument; } set { Echeance o = this; if (idDocument == value) { return; } idDocument = value; o.OnPropertyChanged(b.IdDocument); } }
        [DataMember(Order = 3)] public string CompteGeneral { get { return compteGeneral; } set { Echeance o = this; if (String.Equals(compteGeneral, value, StringComparison.Ordinal)) { return; } compteGeneral = value; o.OnPropertyChanged(b.CompteGeneral); } }
        [DataMember(Order = 4)] public string NumeroTiers { get { return numeroTiers; } set { Echeance o = this; if (String.Equals(numeroTiers, value, StringComparison.Ordinal)) { return; } numeroTiers = value; o.OnPropertyChanged(b.NumeroTiers); } }
        [DataMember(Order = 5)] public string NumeroTiersPayeur { get { return numeroTiersPayeur; } set { Echeance o = this; if (String.Equals(numeroTiersPayeur, value, StringComparison.Ordinal)) { return; } numeroTiersPayeur = value; o.OnPropertyChanged(b.NumeroTiersPayeur); } }
        [DataMember(Order = 6)] public DateTime DateEcheance { get { return dateEcheance; } set { Echeance o = this; if (Equals(dateEcheance, value)) { return; } dateEcheance = value; o.OnPropertyChanged(b.DateEcheance); } }
        /// <summary>
        /// decimal.Equals compares numeric value, not scale: with 1.0m stored, assigning 1.00m
        /// counts as no change, so the field keeps 1.0m and no event is raised.
        /// </summary>
        [DataMember(Order = 7)] public decimal Montant { get { return montant; } set { Echeance o = this; if (Equals(montant, value)) { return; } montant = value; o.OnPropertyChanged(b.Montant); } }
        [DataMember(Order = 8)] public int Sens { get { return sens; } set { Echeance o = this; if (sens == value) { return; } sens = value; o.OnPropertyChanged(b.Sens); } }
        [DataMember(Order = 9)] public int Etape { get { return etape; } set { Echeance o = this; if (etape == value) { return; } etape = value; o.OnPropertyChanged(b.Etape); } }
        [DataMember(Order = 10)] public int EtatRemise { get { return etatRemise; } set { Echeance o = this; if (etatRemise == value) { return; } etatRemise = value; o.OnPropertyChanged(b.EtatRemise); } }
        [DataMember(Order = 11)] public int DerniereEtapeComptable { get { return derniereEtapeComptable; } set { Echeance o = this; if (derniereEtapeComptable == value) { return; } derniereEtapeComptable = value; o.OnPropertyChanged(b.DerniereEtapeComptable); } }
        [DataMember(Order = 12)] public string Reference { get { return reference; } set { Echeance o = this; if (String.Equals(reference, value, StringComparison.Ordinal)) { return; } reference = value; o.OnPropertyChanged(b.Reference); } }
        [DataMember(Order = 13)] public string ReferenceBordereau { get { return referenceBordereau; } set { Echeance o = this; if (String.Equals(referenceBordereau, value, StringComparison.Ordinal)) { return; } referenceBordereau = value; o.OnPropertyChanged(b.ReferenceBordereau); } }
        [DataMember(Order = 14)] public string Libelle { get { return libelle; } set { Echeance o = this; if (String.Equals(libelle, value, StringComparison.Ordinal)) { return; } libelle = value; o.OnPropertyChanged(b.Libelle); } }
        [DataMember(Order = 15)] public string NumeroCheque { get { return numeroCheque; } set { Echeance o = this; if (String.Equals(numeroCheque, value, StringComparison.Ordinal)) { return; } numeroCheque = value; o.OnPropertyChanged(b.NumeroCheque); } }
        /// <summary>
        /// These fields back the Order 0 to 15 properties. Renaming a field leaves the wire name
        /// alone, because the DataMember sits on the property and takes its name from it.
        /// </summary>
        private int id; private int? numero; private int idDocument; private string compteGeneral; private string numeroTiers; private string numeroTiersPayeur; private DateTime dateEcheance; private decimal montant; private int sens; private int etape; private int etatRemise; private int derniereEtapeComptable; private string reference; private string referenceBordereau; private string libelle; private string numeroCheque;

        /// <summary>
        /// The handler field has no DataMember, so DataContractSerializer never writes it. A
        /// deserialized instance starts with the field null and therefore with no subscribers.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Each accessor reads the current delegate, builds a new combined or reduced one and swaps
        /// it in with Interlocked.CompareExchange. If another thread replaced the field in the
        /// meantime, the returned value differs from the snapshot and the loop retries with it, so
        /// no concurrent subscription is lost. Removing a handler that was never added leaves the
        /// list as it was.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Combine(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } remove { var o = propertyChanged; PropertyChangedEventHandler was; do { was = o; var by = (PropertyChangedEventHandler)Delegate.Remove(was, value); o = System.Threading.Interlocked.CompareExchange(ref propertyChanged,  by, was); } while (!ReferenceEquals(o, was)); } }
        /// <summary>
        /// Copying the field to a local before the null-conditional call stops a concurrent removal
        /// of the last handler from causing a null dereference. Handlers run synchronously on the
        /// setter's thread, and an exception from one reaches the setter's caller after the field
        /// has already changed.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) { PropertyChangedEventHandler o = propertyChanged; o?.Invoke(this, eventArgs); }
}
}
