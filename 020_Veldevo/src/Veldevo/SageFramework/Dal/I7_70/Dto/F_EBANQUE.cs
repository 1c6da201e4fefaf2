/*
 * Holds an F_EBANQUE row as thirty-eight properties on SageObjectV1: one plain int (BQ_No), one
 * nullable int (EB_No), four nullable shorts, one nullable DateTime and thirty-one strings. Each
 * setter writes its own private field and calls the inherited OnPropertyChanged with its property
 * name, but only when the value changes or IsInitializing is true. No setter reads or updates
 * another property, so every field is set independently. Initialize resets the whole row through
 * those setters: numbers to 0, strings to null and cbModification to SqlSmallDateTime.MinValue.
 * Nothing here validates lengths, formats or ranges.
 */
using System;
using System.Collections.Generic;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_EBANQUE : SageObjectV1
    {
        private int bq_no;
        public int BQ_No
        {
            get {return bq_no;}
            set 
            {
                // Plain int comparison. On a new object the field already holds 0, so assigning 0
                // is skipped unless IsInitializing is true.
                if (this.bq_no != value || IsInitializing)
                {
                    this.bq_no = value;
                    OnPropertyChanged("BQ_No");
                }
            }
        }

        private string eb_banque;
        public string EB_Banque
        {
            get {return eb_banque;}
            set 
            {
                // String != compares content ordinally, so a difference of case or a trailing
                // space counts as a change. Replacing "ab" with "AB" or "ab " stores the new text
                // and notifies, while assigning an equal string built elsewhere does nothing.
                if (this.eb_banque != value || IsInitializing)
                {
                    this.eb_banque = value;
                    OnPropertyChanged("EB_Banque");
                }
            }
        }

        private string eb_guichet;
        public string EB_Guichet
        {
            get {return eb_guichet;}
            set 
            {
                // Same string rule as EB_Banque. The value is stored as given, with no trimming or
                // length limit applied here.
                if (this.eb_guichet != value || IsInitializing)
                {
                    this.eb_guichet = value;
                    OnPropertyChanged("EB_Guichet");
                }
            }
        }

        private string eb_compte;
        public string EB_Compte
        {
            get {return eb_compte;}
            set 
            {
                // EB_Compte is compared and notified on its own, separately from EB_Banque and
                // EB_Guichet.
                if (this.eb_compte != value || IsInitializing)
                {
                    this.eb_compte = value;
                    OnPropertyChanged("EB_Compte");
                }
            }
        }

        private string eb_cle;
        public string EB_Cle
        {
            get {return eb_cle;}
            set 
            {
                // Nothing recomputes or checks EB_Cle when EB_Banque, EB_Guichet or EB_Compte
                // change.
                if (this.eb_cle != value || IsInitializing)
                {
                    this.eb_cle = value;
                    OnPropertyChanged("EB_Cle");
                }
            }
        }

        private string eb_commentaire;
        public string EB_Commentaire
        {
            get {return eb_commentaire;}
            set 
            {
                // Free text with no length check here. A change of a single character, case or
                // whitespace is enough to store and notify.
                if (this.eb_commentaire != value || IsInitializing)
                {
                    this.eb_commentaire = value;
                    OnPropertyChanged("EB_Commentaire");
                }
            }
        }

        private string jo_num;
        public string JO_Num
        {
            get {return jo_num;}
            set 
            {
                // As far as this class goes, JO_Num, JO_NumEscompte and JO_NumEncaiss are
                // unrelated strings, and each notifies under its own name.
                if (this.jo_num != value || IsInitializing)
                {
                    this.jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        private System.Nullable<short> eb_struct;
        public System.Nullable<short> EB_Struct
        {
            get {return eb_struct;}
            set 
            {
                // For short? fields both tests matter. Going from null to 0 gives equal
                // GetValueOrDefault results, so only the HasValue mismatch (false vs true) makes
                // the setter store 0 and notify.
                if ((this.eb_struct.GetValueOrDefault() != value.GetValueOrDefault() || this.eb_struct.HasValue != value.HasValue) || IsInitializing)
                {
                    this.eb_struct = value;
                    OnPropertyChanged("EB_Struct");
                }
            }
        }

        private System.Nullable<short> n_devise;
        public System.Nullable<short> N_Devise
        {
            get {return n_devise;}
            set 
            {
                // Moving from 0 back to null is caught the same way, through HasValue, and leaves
                // the field null afterwards.
                if ((this.n_devise.GetValueOrDefault() != value.GetValueOrDefault() || this.n_devise.HasValue != value.HasValue) || IsInitializing)
                {
                    this.n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        private System.Nullable<int> eb_no;
        public System.Nullable<int> EB_No
        {
            get {return eb_no;}
            set 
            {
                // EB_No is nullable while BQ_No is not, so only EB_No can be cleared to null.
                // Initialize sets it to 0, not null.
                if ((this.eb_no.GetValueOrDefault() != value.GetValueOrDefault() || this.eb_no.HasValue != value.HasValue) || IsInitializing)
                {
                    this.eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        private string eb_abrege;
        public string EB_Abrege
        {
            get {return eb_abrege;}
            set 
            {
                // Nothing derives EB_Abrege from EB_Banque or any other field. It is set only
                // through this setter or Initialize.
                if (this.eb_abrege != value || IsInitializing)
                {
                    this.eb_abrege = value;
                    OnPropertyChanged("EB_Abrege");
                }
            }
        }

        private string eb_emetteur01;
        public string EB_Emetteur01
        {
            get {return eb_emetteur01;}
            set 
            {
                // The three EB_Emetteur fields are separate, so setting two of them raises two
                // notifications in the order the assignments are made.
                if (this.eb_emetteur01 != value || IsInitializing)
                {
                    this.eb_emetteur01 = value;
                    OnPropertyChanged("EB_Emetteur01");
                }
            }
        }

        private string eb_emetteur02;
        public string EB_Emetteur02
        {
            get {return eb_emetteur02;}
            set 
            {
                if (this.eb_emetteur02 != value || IsInitializing)
                {
                    this.eb_emetteur02 = value;
                    OnPropertyChanged("EB_Emetteur02");
                }
            }
        }

        private string eb_emetteur03;
        public string EB_Emetteur03
        {
            get {return eb_emetteur03;}
            set 
            {
                if (this.eb_emetteur03 != value || IsInitializing)
                {
                    this.eb_emetteur03 = value;
                    OnPropertyChanged("EB_Emetteur03");
                }
            }
        }

        private string eb_Adresse;
        public string EB_Adresse
        {
            get {return eb_Adresse;}
            set 
            {
                // The backing field is eb_Adresse, with a capital A, while the name passed to
                // OnPropertyChanged is "EB_Adresse". That string, not the field name, is what
                // reaches the base class.
                if (this.eb_Adresse != value || IsInitializing)
                {
                    this.eb_Adresse = value;
                    OnPropertyChanged("EB_Adresse");
                }
            }
        }

        private string eb_complement;
        public string EB_Complement
        {
            get {return eb_complement;}
            set 
            {
                if (this.eb_complement != value || IsInitializing)
                {
                    this.eb_complement = value;
                    OnPropertyChanged("EB_Complement");
                }
            }
        }

        private string eb_codepostal;
        public string EB_CodePostal
        {
            get {return eb_codepostal;}
            set 
            {
                if (this.eb_codepostal != value || IsInitializing)
                {
                    this.eb_codepostal = value;
                    OnPropertyChanged("EB_CodePostal");
                }
            }
        }

        private string eb_ville;
        public string EB_Ville
        {
            get {return eb_ville;}
            set 
            {
                if (this.eb_ville != value || IsInitializing)
                {
                    this.eb_ville = value;
                    OnPropertyChanged("EB_Ville");
                }
            }
        }

        private string eb_pays;
        public string EB_Pays
        {
            get {return eb_pays;}
            set 
            {
                if (this.eb_pays != value || IsInitializing)
                {
                    this.eb_pays = value;
                    OnPropertyChanged("EB_Pays");
                }
            }
        }

        private string eb_bic;
        public string EB_BIC
        {
            get {return eb_bic;}
            set 
            {
                // There is no format check, so any string, including an empty one, is stored.
                // Empty and null compare as different, so going from null to "" notifies.
                if (this.eb_bic != value || IsInitializing)
                {
                    this.eb_bic = value;
                    OnPropertyChanged("EB_BIC");
                }
            }
        }

        private string eb_iban;
        public string EB_IBAN
        {
            get {return eb_iban;}
            set 
            {
                // Setting EB_IBAN does not change EB_CalculIBAN, EB_BIC or the bank fields above;
                // keeping them consistent is left to callers.
                if (this.eb_iban != value || IsInitializing)
                {
                    this.eb_iban = value;
                    OnPropertyChanged("EB_IBAN");
                }
            }
        }

        private System.Nullable<short> eb_calculiban;
        public System.Nullable<short> EB_CalculIBAN
        {
            get {return eb_calculiban;}
            set 
            {
                // Any short value is accepted, negative ones included. Comparison is by value, so
                // assigning 1 when the field already holds 1 is a no-op.
                if ((this.eb_calculiban.GetValueOrDefault() != value.GetValueOrDefault() || this.eb_calculiban.HasValue != value.HasValue) || IsInitializing)
                {
                    this.eb_calculiban = value;
                    OnPropertyChanged("EB_CalculIBAN");
                }
            }
        }

        private string eb_nomagence;
        public string EB_NomAgence
        {
            get {return eb_nomagence;}
            set 
            {
                // EB_NomAgence and EB_PaysAgence are independent of EB_Pays, and each keeps
                // whatever it was last given.
                if (this.eb_nomagence != value || IsInitializing)
                {
                    this.eb_nomagence = value;
                    OnPropertyChanged("EB_NomAgence");
                }
            }
        }

        private string jo_numescompte;
        public string JO_NumEscompte
        {
            get {return jo_numescompte;}
            set 
            {
                if (this.jo_numescompte != value || IsInitializing)
                {
                    this.jo_numescompte = value;
                    OnPropertyChanged("JO_NumEscompte");
                }
            }
        }

        private string jo_numencaiss;
        public string JO_NumEncaiss
        {
            get {return jo_numencaiss;}
            set 
            {
                if (this.jo_numencaiss != value || IsInitializing)
                {
                    this.jo_numencaiss = value;
                    OnPropertyChanged("JO_NumEncaiss");
                }
            }
        }

        private System.Nullable<short> eb_intragroupe;
        public System.Nullable<short> EB_IntraGroupe
        {
            get {return eb_intragroupe;}
            set 
            {
                // Initialize resets this to 0. On an object whose field is still null, that reset
                // counts as a change and notifies.
                if ((this.eb_intragroupe.GetValueOrDefault() != value.GetValueOrDefault() || this.eb_intragroupe.HasValue != value.HasValue) || IsInitializing)
                {
                    this.eb_intragroupe = value;
                    OnPropertyChanged("EB_IntraGroupe");
                }
            }
        }

        private string eb_raisonsocbenef;
        public string EB_RaisonSocBenef
        {
            get {return eb_raisonsocbenef;}
            set 
            {
                // The properties ending in Benef are stored alongside EB_Adresse through EB_Pays
                // but are never copied from or to them, so changing EB_Ville leaves EB_VilleBenef
                // as it was.
                if (this.eb_raisonsocbenef != value || IsInitializing)
                {
                    this.eb_raisonsocbenef = value;
                    OnPropertyChanged("EB_RaisonSocBenef");
                }
            }
        }

        private string eb_adressebenef;
        public string EB_AdresseBenef
        {
            get {return eb_adressebenef;}
            set 
            {
                if (this.eb_adressebenef != value || IsInitializing)
                {
                    this.eb_adressebenef = value;
                    OnPropertyChanged("EB_AdresseBenef");
                }
            }
        }

        private string eb_complementbenef;
        public string EB_ComplementBenef
        {
            get {return eb_complementbenef;}
            set 
            {
                if (this.eb_complementbenef != value || IsInitializing)
                {
                    this.eb_complementbenef = value;
                    OnPropertyChanged("EB_ComplementBenef");
                }
            }
        }

        private string eb_codepostalbenef;
        public string EB_CodePostalBenef
        {
            get {return eb_codepostalbenef;}
            set 
            {
                if (this.eb_codepostalbenef != value || IsInitializing)
                {
                    this.eb_codepostalbenef = value;
                    OnPropertyChanged("EB_CodePostalBenef");
                }
            }
        }

        private string eb_villebenef;
        public string EB_VilleBenef
        {
            get {return eb_villebenef;}
            set 
            {
                if (this.eb_villebenef != value || IsInitializing)
                {
                    this.eb_villebenef = value;
                    OnPropertyChanged("EB_VilleBenef");
                }
            }
        }

        private string eb_paysbenef;
        public string EB_PaysBenef
        {
            get {return eb_paysbenef;}
            set 
            {
                if (this.eb_paysbenef != value || IsInitializing)
                {
                    this.eb_paysbenef = value;
                    OnPropertyChanged("EB_PaysBenef");
                }
            }
        }

        private string eb_siretbenef;
        public string EB_SiretBenef
        {
            get {return eb_siretbenef;}
            set 
            {
                // Stored as a string, so leading zeros are kept and compared exactly: "0123" and
                // "123" are different values.
                if (this.eb_siretbenef != value || IsInitializing)
                {
                    this.eb_siretbenef = value;
                    OnPropertyChanged("EB_SiretBenef");
                }
            }
        }

        private string eb_coderegionbenef;
        public string EB_CodeRegionBenef
        {
            get {return eb_coderegionbenef;}
            set 
            {
                if (this.eb_coderegionbenef != value || IsInitializing)
                {
                    this.eb_coderegionbenef = value;
                    OnPropertyChanged("EB_CodeRegionBenef");
                }
            }
        }

        private string eb_coderegion;
        public string EB_CodeRegion
        {
            get {return eb_coderegion;}
            set 
            {
                // EB_CodeRegion and EB_CodeRegionBenef notify under different names, even when set
                // to the same text.
                if (this.eb_coderegion != value || IsInitializing)
                {
                    this.eb_coderegion = value;
                    OnPropertyChanged("EB_CodeRegion");
                }
            }
        }

        private string eb_paysagence;
        public string EB_PaysAgence
        {
            get {return eb_paysagence;}
            set 
            {
                if (this.eb_paysagence != value || IsInitializing)
                {
                    this.eb_paysagence = value;
                    OnPropertyChanged("EB_PaysAgence");
                }
            }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get {return cbcreateur;}
            set 
            {
                // cbCreateur and cbModification are the same pair found on the other records in
                // this folder and behave the same way. No setter here fills either one
                // automatically.
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get {return cbmodification;}
            set 
            {
                // DateTime equality compares ticks and ignores Kind, so a Utc value and a Local
                // value with identical ticks count as equal, and the Kind of the stored value is
                // not updated.
                if ((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() || this.cbmodification.HasValue != value.HasValue) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets go through the setters in declaration order, so listeners see one notification
        /// per property that actually changes. With IsInitializing true, all thirty-eight notify,
        /// even those already at their reset value.
        /// </summary>
        public override void Initialize()
        {
            // On an object whose fields still hold type defaults, BQ_No (already 0) and every
            // string (already null) are skipped unless IsInitializing is true. The four shorts and
            // EB_No move from null to 0 and notify.
            this.BQ_No = 0;
            this.EB_Banque = null;
            this.EB_Guichet = null;
            this.EB_Compte = null;
            this.EB_Cle = null;
            this.EB_Commentaire = null;
            this.JO_Num = null;
            this.EB_Struct = 0;
            this.N_Devise = 0;
            this.EB_No = 0;
            this.EB_Abrege = null;
            this.EB_Emetteur01 = null;
            this.EB_Emetteur02 = null;
            this.EB_Emetteur03 = null;
            this.EB_Adresse = null;
            this.EB_Complement = null;
            this.EB_CodePostal = null;
            this.EB_Ville = null;
            this.EB_Pays = null;
            this.EB_BIC = null;
            this.EB_IBAN = null;
            this.EB_CalculIBAN = 0;
            this.EB_NomAgence = null;
            this.JO_NumEscompte = null;
            this.JO_NumEncaiss = null;
            this.EB_IntraGroupe = 0;
            // Every property ending in Benef returns to null, so after a reset they cannot be told
            // apart from ones never assigned.
            this.EB_RaisonSocBenef = null;
            this.EB_AdresseBenef = null;
            this.EB_ComplementBenef = null;
            this.EB_CodePostalBenef = null;
            this.EB_VilleBenef = null;
            this.EB_PaysBenef = null;
            this.EB_SiretBenef = null;
            this.EB_CodeRegionBenef = null;
            this.EB_CodeRegion = null;
            this.EB_PaysAgence = null;
            this.cbCreateur = null;
            // As on the other records here, cbModification goes to SqlSmallDateTime.MinValue
            // rather than null.
            this.cbModification = SqlSmallDateTime.MinValue;
            
            return;
        }
    }
}
