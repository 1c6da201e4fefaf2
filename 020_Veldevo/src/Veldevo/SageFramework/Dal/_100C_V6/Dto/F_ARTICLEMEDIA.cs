/*
 * Holds one database record as an object that reports its own changes, with each of its ten
 * properties mapped by a Column attribute to a column name, position and store type, and each
 * string property also given a maximum length. Every setter writes its backing field and then
 * calls the inherited OnPropertyChanged with the property's name, but only when the value actually
 * changes or the inherited IsInitializing flag is true. Initialize overrides the SageObjectV1 base
 * method and resets every property through those same setters, so resetting follows the same
 * notification rule.
 */
using System;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    internal partial class F_ARTICLEMEDIA : SageObjectV1
    {
        #region Properties

        // property AR_Ref- 
        private String ar_ref;
		/// <summary>
		/// StringLength(18) is a data-annotation limit that validators check, so a value of 19
		/// characters fails validation, while Order=1 and TypeName place AR_Ref first among the
		/// mapped columns as nvarchar.
		/// </summary>
		[StringLength(18)]
		[Column(@"AR_Ref",  Order=1, TypeName="nvarchar")]
		public String AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                // String != compares contents, not references, so assigning an equal string is
                // ignored with no store and no event, while going from null to string.Empty counts
                // as a change and notifies; when IsInitializing is true the write and notification
                // happen even for an equal value.
                if((this.ar_ref != value) || IsInitializing)
                {
					this.ar_ref = value;
                    // The field is written before the notification, so a listener that reads
                    // AR_Ref inside its handler already sees the new value.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
		
        // property ME_Commentaire- 
        private String me_commentaire;
		/// <summary>
		/// The length limit is int.MaxValue, paired with the ntext store type, so the annotation
		/// puts no practical cap on this text.
		/// </summary>
		[StringLength(2147483647)]
		[Column(@"ME_Commentaire",  Order=2, TypeName="ntext")]
		public String ME_Commentaire
        {
            get { return this.me_commentaire; }
            set
            {
                if((this.me_commentaire != value) || IsInitializing)
                {
					this.me_commentaire = value;
                    OnPropertyChanged("ME_Commentaire");
                }
            }
        }
		
        // property ME_Fichier- 
        private String me_fichier;
		[StringLength(260)]
		[Column(@"ME_Fichier",  Order=3, TypeName="nvarchar")]
		public String ME_Fichier
        {
            get { return this.me_fichier; }
            set
            {
                if((this.me_fichier != value) || IsInitializing)
                {
					this.me_fichier = value;
                    OnPropertyChanged("ME_Fichier");
                }
            }
        }
		
        // property cbCreateur- 
        private String cbcreateur;
		[StringLength(100)]
		[Column(@"cbCreateur",  Order=4, TypeName="nvarchar")]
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
		[Column(@"cbModification",  Order=5, TypeName="datetime")]
		public Nullable<DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // For Nullable<DateTime> the lifted != operator treats two nulls as equal, null
                // against any date as different, and two dates by their values, so setting null
                // over null does nothing while setting a date over null notifies.
                if((this.cbmodification != value) || IsInitializing)
                {
					this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
		
        // property ME_TypeMIME- 
        private String me_typemime;
		[StringLength(50)]
		[Column(@"ME_TypeMIME",  Order=6, TypeName="nvarchar")]
		public String ME_TypeMIME
        {
            get { return this.me_typemime; }
            set
            {
                if((this.me_typemime != value) || IsInitializing)
                {
					this.me_typemime = value;
                    OnPropertyChanged("ME_TypeMIME");
                }
            }
        }
		
        // property ME_Origine- 
        private String me_origine;
		[StringLength(50)]
		[Column(@"ME_Origine",  Order=7, TypeName="nvarchar")]
		public String ME_Origine
        {
            get { return this.me_origine; }
            set
            {
                if((this.me_origine != value) || IsInitializing)
                {
					this.me_origine = value;
                    OnPropertyChanged("ME_Origine");
                }
            }
        }
		
        // property cbCreation- 
        private Nullable<DateTime> cbcreation;
		[Column(@"cbCreation",  Order=8, TypeName="datetime")]
		public Nullable<DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if((this.cbcreation != value) || IsInitializing)
                {
					this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
		
        // property cbCreationUser- 
        private Nullable<Guid> cbcreationuser;
		[Column(@"cbCreationUser",  Order=9, TypeName="uniqueidentifier")]
		public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // A Nullable<Guid> compares the same way as the dates above: only a move between
                // null and a value, or between two different Guids, raises the notification
                // outside initialization.
                if((this.cbcreationuser != value) || IsInitializing)
                {
					this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
		
        // property ME_GedId- 
        private String me_gedid;
		[StringLength(36)]
		[Column(@"ME_GedId",  Order=10, TypeName="nvarchar")]
		public String ME_GedId
        {
            get { return this.me_gedid; }
            set
            {
                if((this.me_gedid != value) || IsInitializing)
                {
					this.me_gedid = value;
                    OnPropertyChanged("ME_GedId");
                }
            }
        }
		

        #endregion
        #region Methods
		
        /// <summary>
        /// Sets AR_Ref to string.Empty rather than null, seeds cbModification and cbCreation from
        /// SqlDateTime.MinValue so they are not left null, and sets cbCreationUser and the
        /// remaining strings to null. Because it goes through the setters, each property whose
        /// value moves raises its own notification; when IsInitializing is true, all ten do.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref - 
            this.AR_Ref = string.Empty;
            // ME_Commentaire - 
            this.ME_Commentaire = null;
            // ME_Fichier - 
            this.ME_Fichier = null;
            // cbCreateur - 
            this.cbCreateur = null;
            // cbModification - 
            this.cbModification = SqlDateTime.MinValue;
            // ME_TypeMIME - 
            this.ME_TypeMIME = null;
            // ME_Origine - 
            this.ME_Origine = null;
            // cbCreation - 
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser - 
            this.cbCreationUser = default(Nullable<Guid>);
            // ME_GedId - 
            this.ME_GedId = null;
        }
		
        #endregion
    }
}
