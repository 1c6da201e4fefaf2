/*
 * Holds one contact row of the F_CONTACTB shape as a set of change-notifying properties, each
 * backed by a private field. Every setter works the same way. It stores the value and calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one,
 * or when the inherited IsInitializing flag is set. Initialize overrides the SageObjectV1 member
 * and pushes a default into each property through those same setters. A reset therefore raises
 * notifications exactly as an ordinary edit would.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Contact comptabilité (F_CONTACTB)
    /// </summary>
    internal class F_CONTACTB : SageObjectV1
    {
        /// <summary>
        /// As a non-nullable int this field starts at 0 before Initialize runs, unlike the nullable
        /// fields below, which start as null.
        /// </summary>
        private int bq_no;
        /// <summary>
        /// [BQ_No] Banque
        /// </summary>
        public int BQ_No
        {
            get { return bq_no; }
            set
            {
                // Outside initialization, assigning 5 when bq_no already holds 5 skips both the
                // store and the event; while IsInitializing is true, the same write still stores
                // and notifies.
                if (bq_no != value || IsInitializing)
                {
                    bq_no = value;
                    // The name is passed as a string literal, so renaming the property without
                    // also updating this string makes listeners receive a name that no longer
                    // matches any property.
                    OnPropertyChanged("BQ_No");
                }
            }
        }

        private string cb_nom;
        /// <summary>
        /// [CB_Nom] Nom
        /// </summary>
        public string CB_Nom
        {
            get { return cb_nom; }
            set
            {
                // String != is an ordinal, case-sensitive value comparison, so changing "Dupont"
                // to "DUPONT" counts as a change, and null and "" are also treated as different
                // values.
                if (cb_nom != value || IsInitializing)
                {
                    cb_nom = value;
                    OnPropertyChanged("CB_Nom");
                }
            }
        }

        private string cb_prenom;
        /// <summary>
        /// [CB_Prenom] Prénom
        /// </summary>
        public string CB_Prenom
        {
            get { return cb_prenom; }
            set
            {
                if (cb_prenom != value || IsInitializing)
                {
                    cb_prenom = value;
                    OnPropertyChanged("CB_Prenom");
                }
            }
        }

        /// <summary>
        /// A nullable short has two distinct empty-looking states, null and 0, and the setter
        /// treats a move between them as a real change.
        /// </summary>
        private short? n_service;
        /// <summary>
        /// [N_Service] Service
        /// </summary>
        public short? N_Service
        {
            get { return n_service; }
            set
            {
                // The lifted != yields true when exactly one side is null, so null to 0 notifies,
                // while null to null notifies only during initialization.
                if (n_service != value || IsInitializing)
                {
                    n_service = value;
                    OnPropertyChanged("N_Service");
                }
            }
        }

        private string cb_fonction;
        /// <summary>
        /// [CB_Fonction] Fonction
        /// </summary>
        public string CB_Fonction
        {
            get { return cb_fonction; }
            set
            {
                if (cb_fonction != value || IsInitializing)
                {
                    cb_fonction = value;
                    OnPropertyChanged("CB_Fonction");
                }
            }
        }

        private string cb_telephone;
        /// <summary>
        /// [CB_Telephone] Téléphone
        /// </summary>
        public string CB_Telephone
        {
            get { return cb_telephone; }
            set
            {
                if (cb_telephone != value || IsInitializing)
                {
                    cb_telephone = value;
                    OnPropertyChanged("CB_Telephone");
                }
            }
        }

        private string cb_telportable;
        /// <summary>
        /// [CB_TelPortable] Portable
        /// </summary>
        public string CB_TelPortable
        {
            get { return cb_telportable; }
            set
            {
                if (cb_telportable != value || IsInitializing)
                {
                    cb_telportable = value;
                    OnPropertyChanged("CB_TelPortable");
                }
            }
        }

        private string cb_telecopie;
        /// <summary>
        /// [CB_Telecopie] Télécopie
        /// </summary>
        public string CB_Telecopie
        {
            get { return cb_telecopie; }
            set
            {
                if (cb_telecopie != value || IsInitializing)
                {
                    cb_telecopie = value;
                    OnPropertyChanged("CB_Telecopie");
                }
            }
        }

        private string cb_email;
        /// <summary>
        /// [CB_EMail] Courrier électronique
        /// </summary>
        public string CB_EMail
        {
            get { return cb_email; }
            set
            {
                if (cb_email != value || IsInitializing)
                {
                    cb_email = value;
                    OnPropertyChanged("CB_EMail");
                }
            }
        }

        private short? cb_civilite;
        /// <summary>
        /// [CB_Civilite] Civilité
        /// </summary>
        public short? CB_Civilite
        {
            get { return cb_civilite; }
            set
            {
                if (cb_civilite != value || IsInitializing)
                {
                    cb_civilite = value;
                    OnPropertyChanged("CB_Civilite");
                }
            }
        }

        private short? n_contact;
        /// <summary>
        /// [N_Contact] Direction
        /// </summary>
        public short? N_Contact
        {
            get { return n_contact; }
            set
            {
                if (n_contact != value || IsInitializing)
                {
                    n_contact = value;
                    OnPropertyChanged("N_Contact");
                }
            }
        }

        /// <summary>
        /// The property is nullable, yet Initialize stores 0 here rather than null, so a freshly
        /// initialized object reports a CB_No of 0.
        /// </summary>
        private int? cb_no;
        /// <summary>
        /// [CB_No] Compteur
        /// </summary>
        public int? CB_No
        {
            get { return cb_no; }
            set
            {
                if (cb_no != value || IsInitializing)
                {
                    cb_no = value;
                    OnPropertyChanged("CB_No");
                }
            }
        }

        private string cbcreateur;
        /// <summary>
        /// [cbCreateur] Créé par
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares only the tick count. Two values with the same ticks but a
        /// different DateTimeKind count as unchanged and do not notify outside initialization.
        /// </summary>
        private DateTime? cbmodification;
        /// <summary>
        /// [cbModification] Date de modification
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        private string cb_facebook;
        /// <summary>
        /// [CB_Facebook] Compte Facebook
        /// </summary>
        public string CB_Facebook
        {
            get { return cb_facebook; }
            set
            {
                if (cb_facebook != value || IsInitializing)
                {
                    cb_facebook = value;
                    OnPropertyChanged("CB_Facebook");
                }
            }
        }

        private string cb_linkedin;
        /// <summary>
        /// [CB_LinkedIn] Compte LinkedIn
        /// </summary>
        public string CB_LinkedIn
        {
            get { return cb_linkedin; }
            set
            {
                if (cb_linkedin != value || IsInitializing)
                {
                    cb_linkedin = value;
                    OnPropertyChanged("CB_LinkedIn");
                }
            }
        }

        private string cb_skype;
        /// <summary>
        /// [CB_Skype] Identifiant de compte Skype
        /// </summary>
        public string CB_Skype
        {
            get { return cb_skype; }
            set
            {
                if (cb_skype != value || IsInitializing)
                {
                    cb_skype = value;
                    OnPropertyChanged("CB_Skype");
                }
            }
        }

        /// <summary>
        /// Initialise la classe au valeur par défaut
        /// </summary>         
        public override void Initialize()
        {
            // The reset goes through the public setters rather than the backing fields, so each
            // assignment passes the same change check and may raise OnPropertyChanged.
            this.BQ_No = 0;
            // Text properties are reset to null, not to empty strings.
            this.CB_Nom = null;
            this.CB_Prenom = null;
            // The cast makes the literal a short before it is wrapped into short?, so the nullable
            // numeric properties get 0 here, not null.
            this.N_Service = (short)0;
            this.CB_Fonction = null;
            this.CB_Telephone = null;
            this.CB_TelPortable = null;
            this.CB_Telecopie = null;
            this.CB_EMail = null;
            this.CB_Civilite = (short)0;
            this.N_Contact = (short)0;
            // Stores 0 into the nullable counter, matching the other numeric defaults.
            this.CB_No = 0;
            this.cbCreateur = null;
            // The date is reset to SqlSmallDateTime.MinValue instead of null or DateTime.MinValue,
            // so after Initialize cbModification always holds a value.
            this.cbModification = SqlSmallDateTime.MinValue;
            this.CB_Facebook = null;
            this.CB_LinkedIn = null;
            this.CB_Skype = null;
        }
    }
}
