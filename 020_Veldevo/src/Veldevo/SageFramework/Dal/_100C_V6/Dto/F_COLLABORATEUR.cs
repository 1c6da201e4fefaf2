/*
 * Holds one database record of 32 mapped columns as an object that reports its own changes: each
 * property has a Column attribute giving the column name, position and store type, and each string
 * property also has a StringLength limit. Every setter stores into its private field and then
 * calls the inherited OnPropertyChanged with the property's name, doing both only when the value
 * changes or the inherited IsInitializing flag is true. Nullable numeric properties compare old
 * and new values either with the lifted != operator or with an explicit HasValue test that gives
 * the same result. Initialize overrides the SageObjectV1 base method and resets every property
 * through the setters, so its resets follow the same notification rule.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    internal partial class F_COLLABORATEUR : SageObjectV1
    {
        #region Properties

        // property CO_No- 
        private Nullable<Int32> co_no;
		/// <summary>
		/// CO_No is mapped as the first column with store type int; being Nullable&lt;Int32&gt;, it
		/// can hold null even though Initialize gives it 0.
		/// </summary>
		[Column(@"CO_No",  Order=1, TypeName="int")]
		public Nullable<Int32> CO_No
        {
            get { return this.co_no; }
            set
            {
                // The lifted != on Nullable<Int32> treats null and 0 as different, so changing
                // CO_No from null to 0 stores the value and notifies, while 5 to 5 is ignored
                // unless IsInitializing is true.
                if((this.co_no != value) || IsInitializing)
                {
					this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
		
        // property CO_Nom- 
        private String co_nom;
		/// <summary>
		/// The limit of 35 characters is checked only by validators that read data annotations; the
		/// setter itself accepts a longer string and still stores it.
		/// </summary>
		[StringLength(35)]
		[Column(@"CO_Nom",  Order=2, TypeName="nvarchar")]
		public String CO_Nom
        {
            get { return this.co_nom; }
            set
            {
                // String comparison is by content, so assigning a new string with the same
                // characters does not notify, but replacing null with string.Empty does.
                if((this.co_nom != value) || IsInitializing)
                {
					this.co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }
		
        // property CO_Prenom- 
        private String co_prenom;
		[StringLength(35)]
		[Column(@"CO_Prenom",  Order=3, TypeName="nvarchar")]
		public String CO_Prenom
        {
            get { return this.co_prenom; }
            set
            {
                if((this.co_prenom != value) || IsInitializing)
                {
					this.co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }
		
        // property CO_Fonction- 
        private String co_fonction;
		[StringLength(35)]
		[Column(@"CO_Fonction",  Order=4, TypeName="nvarchar")]
		public String CO_Fonction
        {
            get { return this.co_fonction; }
            set
            {
                if((this.co_fonction != value) || IsInitializing)
                {
					this.co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }
		
        // property CO_Adresse- 
        private String co_adresse;
		[StringLength(35)]
		[Column(@"CO_Adresse",  Order=5, TypeName="nvarchar")]
		public String CO_Adresse
        {
            get { return this.co_adresse; }
            set
            {
                if((this.co_adresse != value) || IsInitializing)
                {
					this.co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }
		
        // property CO_Complement- 
        private String co_complement;
		[StringLength(35)]
		[Column(@"CO_Complement",  Order=6, TypeName="nvarchar")]
		public String CO_Complement
        {
            get { return this.co_complement; }
            set
            {
                if((this.co_complement != value) || IsInitializing)
                {
					this.co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }
		
        // property CO_CodePostal- 
        private String co_codepostal;
		/// <summary>
		/// CO_CodePostal has the shortest limit here, 9 characters, so a 10-character value fails
		/// annotation validation.
		/// </summary>
		[StringLength(9)]
		[Column(@"CO_CodePostal",  Order=7, TypeName="nvarchar")]
		public String CO_CodePostal
        {
            get { return this.co_codepostal; }
            set
            {
                if((this.co_codepostal != value) || IsInitializing)
                {
					this.co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }
		
        // property CO_Ville- 
        private String co_ville;
		[StringLength(35)]
		[Column(@"CO_Ville",  Order=8, TypeName="nvarchar")]
		public String CO_Ville
        {
            get { return this.co_ville; }
            set
            {
                if((this.co_ville != value) || IsInitializing)
                {
					this.co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }
		
        // property CO_CodeRegion- 
        private String co_coderegion;
		/// <summary>
		/// CO_CodeRegion and CO_Pays are limited to 25 characters rather than the 35 used by most
		/// address fields.
		/// </summary>
		[StringLength(25)]
		[Column(@"CO_CodeRegion",  Order=9, TypeName="nvarchar")]
		public String CO_CodeRegion
        {
            get { return this.co_coderegion; }
            set
            {
                if((this.co_coderegion != value) || IsInitializing)
                {
					this.co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }
		
        // property CO_Pays- 
        private String co_pays;
		[StringLength(25)]
		[Column(@"CO_Pays",  Order=10, TypeName="nvarchar")]
		public String CO_Pays
        {
            get { return this.co_pays; }
            set
            {
                if((this.co_pays != value) || IsInitializing)
                {
					this.co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }
		
        // property CO_Service- 
        private String co_service;
		[StringLength(35)]
		[Column(@"CO_Service",  Order=11, TypeName="nvarchar")]
		public String CO_Service
        {
            get { return this.co_service; }
            set
            {
                if((this.co_service != value) || IsInitializing)
                {
					this.co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
        }
		
        // property CO_Vendeur- 
        private Nullable<Int16> co_vendeur;
		/// <summary>
		/// smallint columns map to Nullable&lt;Int16&gt;, so the stored range is -32768 to 32767 or
		/// null.
		/// </summary>
		[Column(@"CO_Vendeur",  Order=12, TypeName="smallint")]
		public Nullable<Int16> CO_Vendeur
        {
            get { return this.co_vendeur; }
            set
            {
                // The test spells out the lifted comparison: when both old and new have values,
                // their values are compared; otherwise the change counts only if exactly one of
                // them is null. Traced: old null and new 0 gives false & true, so HasValue differs
                // and it notifies; old 1 and new 1 gives 1 != 1, false, so nothing happens; old
                // null and new null gives no change.
                if(((this.co_vendeur.HasValue & value.HasValue) ? (this.co_vendeur.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_vendeur.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }
		
        // property CO_Caissier- 
        private Nullable<Int16> co_caissier;
		[Column(@"CO_Caissier",  Order=13, TypeName="smallint")]
		public Nullable<Int16> CO_Caissier
        {
            get { return this.co_caissier; }
            set
            {
                // Same explicit null-aware comparison as CO_Vendeur: old 0 and new 1 compares the
                // values and notifies, while old 1 and new null notifies because only one side has
                // a value.
                if(((this.co_caissier.HasValue & value.HasValue) ? (this.co_caissier.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_caissier.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }
		
        // property CO_Acheteur- 
        private Nullable<Int16> co_acheteur;
		[Column(@"CO_Acheteur",  Order=14, TypeName="smallint")]
		public Nullable<Int16> CO_Acheteur
        {
            get { return this.co_acheteur; }
            set
            {
                // Both operands of & are always evaluated, which here only reads HasValue and has
                // no side effect; the result matches the lifted != used by the string and date
                // setters.
                if(((this.co_acheteur.HasValue & value.HasValue) ? (this.co_acheteur.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_acheteur.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
        }
		
        // property CO_Telephone- 
        private String co_telephone;
		[StringLength(21)]
		[Column(@"CO_Telephone",  Order=15, TypeName="nvarchar")]
		public String CO_Telephone
        {
            get { return this.co_telephone; }
            set
            {
                if((this.co_telephone != value) || IsInitializing)
                {
					this.co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }
		
        // property CO_Telecopie- 
        private String co_telecopie;
		[StringLength(21)]
		[Column(@"CO_Telecopie",  Order=16, TypeName="nvarchar")]
		public String CO_Telecopie
        {
            get { return this.co_telecopie; }
            set
            {
                if((this.co_telecopie != value) || IsInitializing)
                {
					this.co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }
		
        // property CO_EMail- 
        private String co_email;
		/// <summary>
		/// CO_EMail, like CO_Facebook, CO_LinkedIn and CO_Skype, allows 69 characters;
		/// CO_Telephone, CO_Telecopie and CO_TelPortable allow 21.
		/// </summary>
		[StringLength(69)]
		[Column(@"CO_EMail",  Order=17, TypeName="nvarchar")]
		public String CO_EMail
        {
            get { return this.co_email; }
            set
            {
                if((this.co_email != value) || IsInitializing)
                {
					this.co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }
		
        // property CO_Receptionnaire- 
        private Nullable<Int16> co_receptionnaire;
		[Column(@"CO_Receptionnaire",  Order=18, TypeName="smallint")]
		public Nullable<Int16> CO_Receptionnaire
        {
            get { return this.co_receptionnaire; }
            set
            {
                // Outside initialization, writing the current value again to CO_Receptionnaire is
                // a no-op with no store and no event, so listeners hear only real changes.
                if(((this.co_receptionnaire.HasValue & value.HasValue) ? (this.co_receptionnaire.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_receptionnaire.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }
		
        // property PROT_No- 
        private Nullable<Int32> prot_no;
		[Column(@"PROT_No",  Order=19, TypeName="int")]
		public Nullable<Int32> PROT_No
        {
            get { return this.prot_no; }
            set
            {
                // PROT_No is a Nullable<Int32> like CO_No but uses the explicit HasValue
                // comparison; for every pair of values both forms decide the same way, for example
                // null to 0 notifies and 7 to 7 does not.
                if(((this.prot_no.HasValue & value.HasValue) ? (this.prot_no.GetValueOrDefault() != value.GetValueOrDefault()) : (this.prot_no.HasValue != value.HasValue)) || IsInitializing)
                {
					this.prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }
		
        // property CO_TelPortable- 
        private String co_telportable;
		[StringLength(21)]
		[Column(@"CO_TelPortable",  Order=20, TypeName="nvarchar")]
		public String CO_TelPortable
        {
            get { return this.co_telportable; }
            set
            {
                if((this.co_telportable != value) || IsInitializing)
                {
					this.co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }
		
        // property CO_ChargeRecouvr- 
        private Nullable<Int16> co_chargerecouvr;
		/// <summary>
		/// CO_ChargeRecouvr is another smallint column mapped to Nullable&lt;Int16&gt;, positioned
		/// 21st among the mapped columns.
		/// </summary>
		[Column(@"CO_ChargeRecouvr",  Order=21, TypeName="smallint")]
		public Nullable<Int16> CO_ChargeRecouvr
        {
            get { return this.co_chargerecouvr; }
            set
            {
                if(((this.co_chargerecouvr.HasValue & value.HasValue) ? (this.co_chargerecouvr.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_chargerecouvr.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }
		
        // property CO_Matricule- 
        private String co_matricule;
		/// <summary>
		/// CO_Matricule allows 17 characters.
		/// </summary>
		[StringLength(17)]
		[Column(@"CO_Matricule",  Order=22, TypeName="nvarchar")]
		public String CO_Matricule
        {
            get { return this.co_matricule; }
            set
            {
                if((this.co_matricule != value) || IsInitializing)
                {
					this.co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }
		
        // property CO_Financier- 
        private Nullable<Int16> co_financier;
		[Column(@"CO_Financier",  Order=23, TypeName="smallint")]
		public Nullable<Int16> CO_Financier
        {
            get { return this.co_financier; }
            set
            {
                // Follows the same null-aware rule: old 0 and new 0 does nothing, and old 0 and
                // new null notifies because exactly one side has a value.
                if(((this.co_financier.HasValue & value.HasValue) ? (this.co_financier.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_financier.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }
		
        // property CO_Transmission- 
        private Nullable<Int16> co_transmission;
		[Column(@"CO_Transmission",  Order=24, TypeName="smallint")]
		public Nullable<Int16> CO_Transmission
        {
            get { return this.co_transmission; }
            set
            {
                // When IsInitializing is true, the || makes the condition true whatever the
                // comparison gives, so CO_Transmission is written and notifies even when
                // unchanged.
                if(((this.co_transmission.HasValue & value.HasValue) ? (this.co_transmission.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_transmission.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
        }
		
        // property cbCreateur- 
        private String cbcreateur;
		/// <summary>
		/// cbCreateur continues the column order at 25 with a 100-character limit, much longer than
		/// the CO_ text fields.
		/// </summary>
		[StringLength(100)]
		[Column(@"cbCreateur",  Order=25, TypeName="nvarchar")]
		public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if((this.cbcreateur != value) || IsInitializing)
                {
					this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
		
        // property cbModification- 
        private Nullable<DateTime> cbmodification;
		/// <summary>
		/// Mapped to a datetime store type but held as Nullable&lt;DateTime&gt;, so an unset
		/// modification time can be null in memory.
		/// </summary>
		[Column(@"cbModification",  Order=26, TypeName="datetime")]
		public Nullable<DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // The lifted != on dates notifies when moving from null to a date or between two
                // different dates, and stays silent for null to null or for equal dates.
                if((this.cbmodification != value) || IsInitializing)
                {
					this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
		
        // property CO_Facebook- 
        private String co_facebook;
		[StringLength(69)]
		[Column(@"CO_Facebook",  Order=27, TypeName="nvarchar")]
		public String CO_Facebook
        {
            get { return this.co_facebook; }
            set
            {
                if((this.co_facebook != value) || IsInitializing)
                {
					this.co_facebook = value;
                    OnPropertyChanged("CO_Facebook");
                }
            }
        }
		
        // property CO_LinkedIn- 
        private String co_linkedin;
		[StringLength(69)]
		[Column(@"CO_LinkedIn",  Order=28, TypeName="nvarchar")]
		public String CO_LinkedIn
        {
            get { return this.co_linkedin; }
            set
            {
                if((this.co_linkedin != value) || IsInitializing)
                {
					this.co_linkedin = value;
                    OnPropertyChanged("CO_LinkedIn");
                }
            }
        }
		
        // property CO_Skype- 
        private String co_skype;
		[StringLength(69)]
		[Column(@"CO_Skype",  Order=29, TypeName="nvarchar")]
		public String CO_Skype
        {
            get { return this.co_skype; }
            set
            {
                if((this.co_skype != value) || IsInitializing)
                {
					this.co_skype = value;
                    OnPropertyChanged("CO_Skype");
                }
            }
        }
		
        // property cbCreation- 
        private Nullable<DateTime> cbcreation;
		[Column(@"cbCreation",  Order=30, TypeName="datetime")]
		public Nullable<DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                // The same date comparison applies to cbCreation, so resetting it to the value it
                // already has triggers no event outside initialization.
                if((this.cbcreation != value) || IsInitializing)
                {
					this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
		
        // property cbCreationUser- 
        private Nullable<Guid> cbcreationuser;
		/// <summary>
		/// Nullable&lt;Guid&gt; mapped to uniqueidentifier; Initialize sets it to
		/// default(Nullable&lt;Guid&gt;), which is null.
		/// </summary>
		[Column(@"cbCreationUser",  Order=31, TypeName="uniqueidentifier")]
		public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                if((this.cbcreationuser != value) || IsInitializing)
                {
					this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
		
        // property CO_Sommeil- 
        private Nullable<Int16> co_sommeil;
		[Column(@"CO_Sommeil",  Order=32, TypeName="smallint")]
		public Nullable<Int16> CO_Sommeil
        {
            get { return this.co_sommeil; }
            set
            {
                // CO_Sommeil, the last mapped column at order 32, uses the same explicit
                // null-aware comparison as the other smallint properties.
                if(((this.co_sommeil.HasValue & value.HasValue) ? (this.co_sommeil.GetValueOrDefault() != value.GetValueOrDefault()) : (this.co_sommeil.HasValue != value.HasValue)) || IsInitializing)
                {
					this.co_sommeil = value;
                    OnPropertyChanged("CO_Sommeil");
                }
            }
        }
		

        #endregion
        #region Methods
		
        /// <summary>
        /// Gives 0 to every nullable numeric property (CO_No, PROT_No and the smallint ones), null
        /// to every string, null to cbCreationUser, and seeds cbModification and cbCreation from
        /// SqlDateTime.MinValue. All resets go through the setters, so a property that moves, such
        /// as CO_Vendeur from null to 0, notifies, while one already at its default stays silent
        /// unless IsInitializing is true, in which case all 32 notify.
        /// </summary>
        public override void Initialize()
        {
            // CO_No - 
            this.CO_No = 0;
            // CO_Nom - 
            this.CO_Nom = null;
            // CO_Prenom - 
            this.CO_Prenom = null;
            // CO_Fonction - 
            this.CO_Fonction = null;
            // CO_Adresse - 
            this.CO_Adresse = null;
            // CO_Complement - 
            this.CO_Complement = null;
            // CO_CodePostal - 
            this.CO_CodePostal = null;
            // CO_Ville - 
            this.CO_Ville = null;
            // CO_CodeRegion - 
            this.CO_CodeRegion = null;
            // CO_Pays - 
            this.CO_Pays = null;
            // CO_Service - 
            this.CO_Service = null;
            // CO_Vendeur - 
            this.CO_Vendeur = 0;
            // CO_Caissier - 
            this.CO_Caissier = 0;
            // CO_Acheteur - 
            this.CO_Acheteur = 0;
            // CO_Telephone - 
            this.CO_Telephone = null;
            // CO_Telecopie - 
            this.CO_Telecopie = null;
            // CO_EMail - 
            this.CO_EMail = null;
            // CO_Receptionnaire - 
            this.CO_Receptionnaire = 0;
            // PROT_No - 
            this.PROT_No = 0;
            // CO_TelPortable - 
            this.CO_TelPortable = null;
            // CO_ChargeRecouvr - 
            this.CO_ChargeRecouvr = 0;
            // CO_Matricule - 
            this.CO_Matricule = null;
            // CO_Financier - 
            this.CO_Financier = 0;
            // CO_Transmission - 
            this.CO_Transmission = 0;
            // cbCreateur - 
            this.cbCreateur = null;
            // cbModification - 
            this.cbModification = SqlDateTime.MinValue;
            // CO_Facebook - 
            this.CO_Facebook = null;
            // CO_LinkedIn - 
            this.CO_LinkedIn = null;
            // CO_Skype - 
            this.CO_Skype = null;
            // cbCreation - 
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser - 
            this.cbCreationUser = default(Nullable<Guid>);
            // CO_Sommeil - 
            this.CO_Sommeil = 0;
        }
		
        #endregion
    }
}
