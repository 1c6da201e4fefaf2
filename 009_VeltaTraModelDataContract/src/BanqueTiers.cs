/*
 * Holds one bank account record of a third party as a WCF data contract whose state lives entirely
 * in private backing fields. Each public property reads its field directly; its setter compares
 * the incoming value with the stored one, returns early when they match, and otherwise stores the
 * value and passes a prebuilt event-args object from the aliased PropertyNames type to
 * NotifyPropertyChanged. That method raises PropertyChanged, so bound views or other subscribers
 * see only real changes. No property depends on another, so setters may be called in any order.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using DataMemberBanqueTiers = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// The namespace URI and each DataMember Order together define the serialized form, so changing
	/// either, or renaming a property, alters the contract that peers exchanging this type must
	/// share.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class BanqueTiers : INotifyPropertyChanged
	{

		#region Membres

        /// <summary>
        /// Backing fields start at their type defaults (null strings, false, zero,
        /// DateTime.MinValue), and no event is raised for those initial values.
        /// </summary>
        private string _NumeroTiers;
        private string _Intitule;
        private string _Commentaire;
        private bool _EstPrincipale;
        private Int16 _IdDevise;
        private string _NomPays;
        private bool _CalculIbanAuto;
        private string _CodeBic;
        private string _Banque;
        private string _Guichet;
        private string _NumeroCompte;
        private string _Cle;
        private string _Iban;
        /// <summary>
        /// Whether assigning this field counts as a change depends on the == operator of
        /// StructureCompteBancaire, not on ordinal string or value comparison.
        /// </summary>
        private VeltaTra.Model.DataContract.StructureCompteBancaire _Structure;
        private string _AgenceNom;
        private string _AgenceAdresse;
        private string _AgenceComplementAdresse;
        private string _AgenceCodePostal;
        private string _AgenceVille;
        private string _AgenceRegion;
        private string _AgenceNomPays;
        /// <summary>
        /// Int16 limits this value to the range -32768 to 32767.
        /// </summary>
        private Int16 _Index;
        private int _Id;
        private string _Createur;
        /// <summary>
        /// Both timestamps are compared by DateTime.Equals in their setters, which looks at ticks
        /// only.
        /// </summary>
        private DateTime _DateModification;
        private DateTime _DateCreation;
        private string _UtilisateurCreateur;
        private string _CodeRoutage;

        #endregion

                #region Accesseurs


        /// <summary>
        /// Order 0 places this member first in the serialized element sequence; the members that
        /// follow use consecutive orders up to 27.
        /// </summary>
        [DataMember( Order = 0)]
        public string NumeroTiers
        {
            get 
			{
                return _NumeroTiers;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-insensitive, so "abc" replacing
                // "ABC" counts as a change and notifies. Null replacing null returns early, while
                // "" replacing null is a change and does raise the event.
                if (string.Equals(_NumeroTiers, value, StringComparison.Ordinal)) { return; }

                _NumeroTiers = value;
                // The argument must be a PropertyChangedEventArgs, or convertible to one, because
                // that is the only parameter type NotifyPropertyChanged accepts.
                this.NotifyPropertyChanged(DataMemberBanqueTiers.NumeroTiers);
            }
        }
        
        
        [DataMember( Order = 1)]
        public string Intitule
        {
            get 
			{
                return _Intitule;
            }
            set
            {
                if (string.Equals(_Intitule, value, StringComparison.Ordinal)) { return; }

                _Intitule = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Intitule);
            }
        }
        
        
        [DataMember( Order = 2)]
        public string Commentaire
        {
            get 
			{
                return _Commentaire;
            }
            set
            {
                if (string.Equals(_Commentaire, value, StringComparison.Ordinal)) { return; }

                _Commentaire = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Commentaire);
            }
        }
        
        
        [DataMember( Order = 3)]
        public bool EstPrincipale
        {
            get 
			{
                return _EstPrincipale;
            }
            set
            {
                // For bools the early return means repeated assignment of the same flag, such as
                // true over true, raises nothing.
                if (_EstPrincipale == value) { return; }

                _EstPrincipale = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.EstPrincipale);
            }
        }
        
        
        [DataMember( Order = 4)]
        public Int16 IdDevise
        {
            get 
			{
                return _IdDevise;
            }
            set
            {
                // Assigning 0 to a fresh instance returns here without notifying, since the field
                // already holds the default 0.
                if (_IdDevise == value) { return; }

                _IdDevise = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.IdDevise);
            }
        }
        
        
        [DataMember( Order = 5)]
        public string NomPays
        {
            get 
			{
                return _NomPays;
            }
            set
            {
                if (string.Equals(_NomPays, value, StringComparison.Ordinal)) { return; }

                _NomPays = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.NomPays);
            }
        }
        
        
        [DataMember( Order = 6)]
        public bool CalculIbanAuto
        {
            get 
			{
                return _CalculIbanAuto;
            }
            set
            {
                if (_CalculIbanAuto == value) { return; }

                // Only the flag is stored here; the setter does not touch Iban or any other field.
                _CalculIbanAuto = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.CalculIbanAuto);
            }
        }
        
        
        [DataMember( Order = 7)]
        public string CodeBic
        {
            get 
			{
                return _CodeBic;
            }
            set
            {
                if (string.Equals(_CodeBic, value, StringComparison.Ordinal)) { return; }

                _CodeBic = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.CodeBic);
            }
        }
        
        
        [DataMember( Order = 8)]
        public string Banque
        {
            get 
			{
                return _Banque;
            }
            set
            {
                if (string.Equals(_Banque, value, StringComparison.Ordinal)) { return; }

                _Banque = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Banque);
            }
        }
        
        
        [DataMember( Order = 9)]
        public string Guichet
        {
            get 
			{
                return _Guichet;
            }
            set
            {
                if (string.Equals(_Guichet, value, StringComparison.Ordinal)) { return; }

                _Guichet = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Guichet);
            }
        }
        
        
        [DataMember( Order = 10)]
        public string NumeroCompte
        {
            get 
			{
                return _NumeroCompte;
            }
            set
            {
                if (string.Equals(_NumeroCompte, value, StringComparison.Ordinal)) { return; }

                _NumeroCompte = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.NumeroCompte);
            }
        }
        
        
        [DataMember( Order = 11)]
        public string Cle
        {
            get 
			{
                return _Cle;
            }
            set
            {
                if (string.Equals(_Cle, value, StringComparison.Ordinal)) { return; }

                _Cle = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Cle);
            }
        }
        
        
        [DataMember( Order = 12)]
        public string Iban
        {
            get 
			{
                return _Iban;
            }
            set
            {
                // Whatever the automatic-calculation flag holds, this setter stores the given text
                // unchanged and performs no check or recalculation.
                if (string.Equals(_Iban, value, StringComparison.Ordinal)) { return; }

                _Iban = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Iban);
            }
        }
        
        
        [DataMember( Order = 13)]
        public VeltaTra.Model.DataContract.StructureCompteBancaire Structure
        {
            get 
			{
                return _Structure;
            }
            set
            {
                // With reference semantics, assigning a different instance with identical content
                // still counts as a change and raises the event.
                if (_Structure == value) { return; }

                _Structure = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Structure);
            }
        }
        
        
        [DataMember( Order = 14)]
        public string AgenceNom
        {
            get 
			{
                return _AgenceNom;
            }
            set
            {
                if (string.Equals(_AgenceNom, value, StringComparison.Ordinal)) { return; }

                _AgenceNom = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceNom);
            }
        }
        
        
        [DataMember( Order = 15)]
        public string AgenceAdresse
        {
            get 
			{
                return _AgenceAdresse;
            }
            set
            {
                if (string.Equals(_AgenceAdresse, value, StringComparison.Ordinal)) { return; }

                _AgenceAdresse = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceAdresse);
            }
        }
        
        
        [DataMember( Order = 16)]
        public string AgenceComplementAdresse
        {
            get 
			{
                return _AgenceComplementAdresse;
            }
            set
            {
                if (string.Equals(_AgenceComplementAdresse, value, StringComparison.Ordinal)) { return; }

                _AgenceComplementAdresse = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceComplementAdresse);
            }
        }
        
        
        [DataMember( Order = 17)]
        public string AgenceCodePostal
        {
            get 
			{
                return _AgenceCodePostal;
            }
            set
            {
                if (string.Equals(_AgenceCodePostal, value, StringComparison.Ordinal)) { return; }

                _AgenceCodePostal = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceCodePostal);
            }
        }
        
        
        [DataMember( Order = 18)]
        public string AgenceVille
        {
            get 
			{
                return _AgenceVille;
            }
            set
            {
                if (string.Equals(_AgenceVille, value, StringComparison.Ordinal)) { return; }

                _AgenceVille = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceVille);
            }
        }
        
        
        [DataMember( Order = 19)]
        public string AgenceRegion
        {
            get 
			{
                return _AgenceRegion;
            }
            set
            {
                if (string.Equals(_AgenceRegion, value, StringComparison.Ordinal)) { return; }

                _AgenceRegion = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceRegion);
            }
        }
        
        
        [DataMember( Order = 20)]
        public string AgenceNomPays
        {
            get 
			{
                return _AgenceNomPays;
            }
            set
            {
                if (string.Equals(_AgenceNomPays, value, StringComparison.Ordinal)) { return; }

                _AgenceNomPays = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.AgenceNomPays);
            }
        }
        
        
        [DataMember( Order = 21)]
        public Int16 Index
        {
            get 
			{
                return _Index;
            }
            set
            {
                // Same early-return pattern as the other value-type setters: only a different
                // Int16 value updates the field and notifies.
                if (_Index == value) { return; }

                _Index = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Index);
            }
        }
        
        
        [DataMember( Order = 22)]
        public int Id
        {
            get 
			{
                return _Id;
            }
            set
            {
                // Zero is the default, so an instance whose Id was never set reads 0 and setting 0
                // produces no notification.
                if (_Id == value) { return; }

                _Id = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Id);
            }
        }
        
        
        [DataMember( Order = 23)]
        public string Createur
        {
            get 
			{
                return _Createur;
            }
            set
            {
                if (string.Equals(_Createur, value, StringComparison.Ordinal)) { return; }

                _Createur = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.Createur);
            }
        }
        
        
        [DataMember( Order = 24)]
        public DateTime DateModification
        {
            get 
			{
                return _DateModification;
            }
            set
            {
                // DateTime.Equals ignores Kind, so assigning a value with the same ticks but a
                // different Kind, for example Utc over Local, returns here: neither the stored
                // Kind nor any subscriber is updated.
                if (DateTime.Equals(_DateModification, value)) { return; }

                _DateModification = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.DateModification);
            }
        }
        
        
        [DataMember( Order = 25)]
        public DateTime DateCreation
        {
            get 
			{
                return _DateCreation;
            }
            set
            {
                if (DateTime.Equals(_DateCreation, value)) { return; }

                _DateCreation = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.DateCreation);
            }
        }
        
        
        [DataMember( Order = 26)]
        public string UtilisateurCreateur
        {
            get 
			{
                return _UtilisateurCreateur;
            }
            set
            {
                // This member and Createur are independent fields; setting one never changes or
                // notifies the other.
                if (string.Equals(_UtilisateurCreateur, value, StringComparison.Ordinal)) { return; }

                _UtilisateurCreateur = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.UtilisateurCreateur);
            }
        }
        
        
        [DataMember( Order = 27)]
        public string CodeRoutage
        {
            get 
			{
                return _CodeRoutage;
            }
            set
            {
                // This is the last member in the serialized order; a new member added after it
                // needs Order 28 or higher to keep the existing sequence.
                if (string.Equals(_CodeRoutage, value, StringComparison.Ordinal)) { return; }

                _CodeRoutage = value;
                this.NotifyPropertyChanged(DataMemberBanqueTiers.CodeRoutage);
            }
        }
        #endregion

		#region Constructeur
		
		/// <summary>
		/// DataContractSerializer does not run this constructor when deserializing, so field
		/// initialization placed here would not apply to received instances. Members are filled
		/// through the property setters instead.
		/// </summary>
		public BanqueTiers()
		{
		}

		#endregion

		#region Méthodes

        /// <summary>
        /// The attribute targets the compiler-generated delegate field, keeping subscribers out of
        /// field-based serialization. DataContract serialization already skips the event because it
        /// carries no DataMember attribute.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected so derived types can raise notifications with their own prebuilt event
        /// arguments, the same path every setter here uses.
        /// </summary>
        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously inside the setter, after the field has been assigned,
                // so a handler reading the property sees the new value; an exception thrown by a
                // handler propagates out of the setter although the field keeps the new value.
                handler(this, eventArgs);
            }
        }
		#endregion
	}

}
