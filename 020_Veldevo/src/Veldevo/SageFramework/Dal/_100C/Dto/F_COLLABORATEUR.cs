/*
 * Stores one record's 27 values as properties over private fields, and each setter follows one
 * rule. The setter writes and calls OnPropertyChanged with its own name only when the value
 * differs or the inherited IsInitializing flag is true. Initialize resets all 27 through those
 * setters, so a reset raises notifications for every value it changes. All strings become null and
 * all nullable numbers 0. The two dates reset to different constants: CO_DateCreation to
 * Common.SqlDateTime.MinValue and cbModification to Common.SqlSmallDateTime.MinValue.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Depends on the Common.SageObjectV1 base class for IsInitializing, OnPropertyChanged and the
    /// Initialize override point.
    /// </summary>
    internal class F_COLLABORATEUR : Common.SageObjectV1
    {
        #region Membres Privées

        /// <summary>
        /// Assigning a field directly skips the change check and the notification that the matching
        /// property would raise.
        /// </summary>
        private int? co_no;
        private string co_nom;
        private string co_prenom;
        private string co_fonction;
        private string co_adresse;
        private string co_complement;
        private string co_codepostal;
        private string co_ville;
        private string co_coderegion;
        private string co_pays;
        private string co_service;
        private short? co_vendeur;
        private short? co_caissier;
        /// <summary>
        /// co_datecreation and cbmodification are both DateTime? but are reset to minimums from two
        /// different Common types, so their reset values need not be equal.
        /// </summary>
        private DateTime? co_datecreation;
        private short? co_acheteur;
        private string co_telephone;
        private string co_telecopie;
        private string co_email;
        private short? co_receptionnaire;
        private int? prot_no;
        private string co_telportable;
        private short? co_chargerecouvr;
        private string co_matricule;
        private short? co_financier;
        private short? co_transmission;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Membres Privées

        public int? CO_No
        {
            get => co_no;
            set
            {
                // The comparison is lifted over int?, so null to 0 counts as a change, while 0 to
                // 0 is ignored unless IsInitializing is true.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        public string CO_Nom
        {
            get => co_nom;
            set
            {
                // String != compares characters; an equal name from another instance raises
                // nothing, but null to "" does.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        public string CO_Prenom
        {
            get => co_prenom;
            set
            {
                if (co_prenom != value || IsInitializing)
                {
                    co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }

        public string CO_Fonction
        {
            get => co_fonction;
            set
            {
                if (co_fonction != value || IsInitializing)
                {
                    co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }

        public string CO_Adresse
        {
            get => co_adresse;
            set
            {
                if (co_adresse != value || IsInitializing)
                {
                    co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }

        public string CO_Complement
        {
            get => co_complement;
            set
            {
                if (co_complement != value || IsInitializing)
                {
                    co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }

        public string CO_CodePostal
        {
            get => co_codepostal;
            set
            {
                if (co_codepostal != value || IsInitializing)
                {
                    co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }

        public string CO_Ville
        {
            get => co_ville;
            set
            {
                if (co_ville != value || IsInitializing)
                {
                    co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }

        public string CO_CodeRegion
        {
            get => co_coderegion;
            set
            {
                if (co_coderegion != value || IsInitializing)
                {
                    co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }

        public string CO_Pays
        {
            get => co_pays;
            set
            {
                if (co_pays != value || IsInitializing)
                {
                    co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }

        public string CO_Service
        {
            get => co_service;
            set
            {
                if (co_service != value || IsInitializing)
                {
                    co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
        }

        public short? CO_Vendeur
        {
            get => co_vendeur;
            set
            {
                // Example: co_vendeur 0 and value 1 gives 0 != 1, which is true, so the field is
                // stored and CO_Vendeur notified. Value 0 instead gives 0 != 0, which is false, so
                // the setter returns without writing.
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        public short? CO_Caissier
        {
            get => co_caissier;
            set
            {
                if (co_caissier != value || IsInitializing)
                {
                    co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }

        public DateTime? CO_DateCreation
        {
            get => co_datecreation;
            set
            {
                // Two DateTime values compare by Ticks only, so changing only the DateTimeKind of
                // an equal instant is not treated as a change.
                if (co_datecreation != value || IsInitializing)
                {
                    co_datecreation = value;
                    OnPropertyChanged("CO_DateCreation");
                }
            }
        }

        public short? CO_Acheteur
        {
            get => co_acheteur;
            set
            {
                if (co_acheteur != value || IsInitializing)
                {
                    co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
        }

        public string CO_Telephone
        {
            get => co_telephone;
            set
            {
                if (co_telephone != value || IsInitializing)
                {
                    co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }

        public string CO_Telecopie
        {
            get => co_telecopie;
            set
            {
                if (co_telecopie != value || IsInitializing)
                {
                    co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }

        public string CO_EMail
        {
            get => co_email;
            set
            {
                if (co_email != value || IsInitializing)
                {
                    // No format check is made, so any string, null included, is kept unchanged.
                    co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }

        public short? CO_Receptionnaire
        {
            get => co_receptionnaire;
            set
            {
                if (co_receptionnaire != value || IsInitializing)
                {
                    co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }

        public int? PROT_No
        {
            get => prot_no;
            set
            {
                // PROT_No is stored as given; no lookup or range check is done here.
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        public string CO_TelPortable
        {
            get => co_telportable;
            set
            {
                if (co_telportable != value || IsInitializing)
                {
                    co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }

        public short? CO_ChargeRecouvr
        {
            get => co_chargerecouvr;
            set
            {
                if (co_chargerecouvr != value || IsInitializing)
                {
                    co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }

        public string CO_Matricule
        {
            get => co_matricule;
            set
            {
                if (co_matricule != value || IsInitializing)
                {
                    co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }

        public short? CO_Financier
        {
            get => co_financier;
            set
            {
                if (co_financier != value || IsInitializing)
                {
                    co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }

        public short? CO_Transmission
        {
            get => co_transmission;
            set
            {
                if (co_transmission != value || IsInitializing)
                {
                    co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets run in declaration order through the setters, so listeners receive one
        /// notification for each property whose value actually changes, or one for every property
        /// while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // The nullable key gets 0, not null, so CO_No has a value after reset.
            CO_No = 0;
            // Unlike the other record types here, no string in this class resets to an empty
            // string; every one becomes null.
            CO_Nom = null;
            CO_Prenom = null;
            CO_Fonction = null;
            CO_Adresse = null;
            CO_Complement = null;
            CO_CodePostal = null;
            CO_Ville = null;
            CO_CodeRegion = null;
            CO_Pays = null;
            CO_Service = null;
            // The short? flags from CO_Vendeur onward reset to 0, not null.
            CO_Vendeur = 0;
            CO_Caissier = 0;
            // Common.SqlDateTime.MinValue is used here, while cbModification below uses
            // Common.SqlSmallDateTime.MinValue, so the two fields do not share a reset value.
            CO_DateCreation = Common.SqlDateTime.MinValue;
            CO_Acheteur = 0;
            CO_Telephone = null;
            CO_Telecopie = null;
            CO_EMail = null;
            CO_Receptionnaire = 0;
            PROT_No = 0;
            CO_TelPortable = null;
            CO_ChargeRecouvr = 0;
            CO_Matricule = null;
            CO_Financier = 0;
            CO_Transmission = 0;
            cbCreateur = null;
            // cbModification ends with a value rather than null after the reset, as in the other
            // record types.
            cbModification = Common.SqlSmallDateTime.MinValue;
        }
    }
}
