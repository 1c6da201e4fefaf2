/*
 * Holds a flat record of values: each private field has one public property, and each setter
 * stores a new value and calls OnPropertyChanged with the property's own name. It does so only
 * when the value differs from the stored one or the base class reports IsInitializing. Initialize
 * overrides a base method and puts every property into a fixed starting state. It assigns them
 * through their setters, so a reset passes the same change check and notification path as any
 * ordinary write. The base class SageObjectV1 supplies IsInitializing and OnPropertyChanged; this
 * class only reads the flag and calls the method.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C_V8.Dto
{
    /// <summary>
    /// Internal to its assembly and declares no constructor of its own, so any setup at creation
    /// comes from the base class. Every property is a plain read/write wrapper over one private
    /// field, with no validation, range check or cross-field rule. Any string, including null or
    /// empty, and any nullable value, including null, is accepted as given.
    /// </summary>
    internal class F_ECRITUREC : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {   
        #region Protected Fields

        /// <summary>Code journal</summary>
        private string jo_num;
        /// <summary>N° de l’écriture (unique)</summary>
        private int ec_no;
        /// <summary>N° de l’écriture par défaut</summary>
        private System.Nullable<int> ec_nolink;
        /// <summary>date écriture</summary>
        private System.DateTime jm_date;
        /// <summary>Journal</summary>
        private System.Nullable<short> ec_jour;
        /// <summary>Date de l'écriture</summary>
        private System.Nullable<System.DateTime> ec_date;
        /// <summary>N° de pièce</summary>
        private string ec_piece;
        /// <summary>N° de la pièce de référence</summary>
        private string ec_refpiece;
        /// <summary>Numéro de la pièce trésorerie</summary>
        private string ec_tresopiece;
        /// <summary>Compte général</summary>
        private string cg_num;
        /// <summary>N° compte Contrepartie </summary>
        private string cg_numcont;
        /// <summary>Compte tiers</summary>
        private string ct_num;
        /// <summary>Libellé</summary>
        private string ec_intitule;
        /// <summary>Code règlement</summary>
        private System.Nullable<short> n_reglement;
        /// <summary>Date d’échéance</summary>
        private System.Nullable<System.DateTime> ec_echeance;
        /// <summary>Parité fixe ou variable</summary>
        private System.Nullable<decimal> ec_parite;
        /// <summary>Quantité</summary>
        private System.Nullable<decimal> ec_quantite;
        /// <summary>Code devise</summary>
        private System.Nullable<short> n_devise;
        /// <summary>Sens débit crédit</summary>
        private System.Nullable<short> ec_sens;
        /// <summary>Montant</summary>
        private System.Nullable<decimal> ec_montant;
        /// <summary>Lettre principale</summary>
        private System.Nullable<short> ec_lettre;
        /// <summary>Lettrage du code principal</summary>
        private string ec_lettrage;
        /// <summary>Pointage d'écriture</summary>
        private System.Nullable<short> ec_point;
        /// <summary>Pointage d'écriture</summary>
        private string ec_pointage;
        /// <summary>Marque qu’une écriture a été imprimée</summary>
        private System.Nullable<short> ec_impression;
        /// <summary>Indicateur clôture</summary>
        private System.Nullable<short> ec_cloture;
        /// <summary>Contrôle TVA</summary>
        private System.Nullable<short> ec_ctype;
        /// <summary>Etat mensuel</summary>
        private System.Nullable<short> ec_rappel;
        /// <summary>Compte tiers Contrepartie</summary>
        private string ct_numcont;
        /// <summary>Lettre auxiliaire</summary>
        private System.Nullable<short> ec_lettreq;
        /// <summary>Lettrage en échéance</summary>
        private string ec_lettrageq;
        /// <summary>Autres Risques</summary>
        private System.Nullable<short> ec_antype;
        /// <summary>Retenues</summary>
        private System.Nullable<short> ec_rtype;
        /// <summary>Conversion en comptabilité Société</summary>
        private System.Nullable<decimal> ec_devise;
        /// <summary>réf Remise</summary>
        private System.Nullable<short> ec_remise;
        /// <summary>Code par défaut des écritures variablilisées</summary>
        private System.Nullable<short> ec_exportexpert;
        /// <summary>Code taxe</summary>
        private string ta_code;
        /// <summary>Norme OSB</summary>
        private System.Nullable<short> ec_norme;
        /// <summary>Provenance Commerciale</summary>
        private System.Nullable<short> ta_provenance;
        /// <summary>indicateur penalite</summary>
        private System.Nullable<short> ec_penaltype;
        /// <summary>DeprecatedDate</summary>
        private System.Nullable<System.DateTime> ec_datepenal;
        /// <summary>DeprecatedDate</summary>
        private System.Nullable<System.DateTime> ec_daterelance;
        /// <summary>DeprecatedDate</summary>
        private System.Nullable<System.DateTime> ec_daterappro;
        /// <summary>Reference de ligne d'écriture comptabilité analytique</summary>
        private string ec_reference;
        /// <summary>Statut de Réglement</summary>
        private System.Nullable<short> ec_statusregle;
        /// <summary>montant Réglé</summary>
        private System.Nullable<decimal> ec_montantregle;
        /// <summary>DeprecatedDate</summary>
        private System.Nullable<System.DateTime> ec_dateregle;
        /// <summary>Numéro de RIB (DOT/Mandat/Effet/Traite) </summary>
        private System.Nullable<int> ec_rib;
        /// <summary>date d'envoi de règlement</summary>
        private System.Nullable<System.DateTime> ec_dateop;
        /// <summary>Numéro du dossier de clotûre lors d'une clotûre</summary>
        private System.Nullable<int> ec_nocloture;
        /// <summary>indicateur rapprochement bancaire</summary>
        private System.Nullable<short> ec_exportrappro;
        /// <summary>GUID Facture associé</summary>
        private System.Nullable<System.Guid> ec_factureguid;
        /// <summary>Date de la clôture</summary>
        private System.Nullable<System.DateTime> ec_datecloture;
        /// <summary>Créateur de la fiche</summary>
        private string cbcreateur;
        /// <summary>date de modification</summary>
        private System.Nullable<System.DateTime> cbmodification;
        /// <summary>GUID Fichier joint</summary>
        private System.Nullable<System.Guid> ec_facturefile;
        /// <summary>Signature de contrôle</summary>
        private System.Nullable<System.DateTime> cbhashdate;
        /// <summary>date de création</summary>
        private System.Nullable<System.DateTime> cbcreation;
        /// <summary>Utilisateur Créateur</summary>
        private System.Nullable<System.Guid> cbcreationuser;
        /// <summary>ID Paiement PayNow</summary>
        private System.Nullable<System.Guid> ec_paymentid;
        /// <summary>Lien de paiement demandé à PayNow de Sage</summary>
        private string ec_paynowurl;
        /// <summary>Provenance des données - WebSage</summary>
        private System.Nullable<short> ec_extprovenance;
        /// <summary>Champ de sécurité entre facture mobile WEB et Sage</summary>
        private System.Nullable<int> ec_extsequence;
        #endregion
        
        #region Properties
        /// <summary>Code journal</summary>
        public string JO_Num
        {
            // Getters return the backing field directly; nothing is computed or defaulted on read.
            // A field never assigned reads as the CLR default (null for this string) until
            // Initialize or a setter runs.
            get
            {
                return this.jo_num;
            }
            // The setter pattern repeated for every property below is compare, store, notify. A
            // write equal to the current value is dropped: it is neither stored nor announced,
            // unless IsInitializing is true. In that case the value is stored and announced even
            // when nothing changed.
            set
            {
                // String != is an ordinal, case-sensitive content comparison that treats null and
                // empty as different. With jo_num holding "" after Initialize, setting null counts
                // as a change and notifies, while setting "" again is skipped.
                if ((this.jo_num != value)
                     || IsInitializing)
                {
                    this.jo_num = value;
                    // The literal passed to OnPropertyChanged must match the property name
                    // exactly. The compiler does not check it, so renaming the property without
                    // editing this string makes listeners receive a name that no longer exists on
                    // the object.
                    OnPropertyChanged("JO_Num");
                }
            }
        }
        /// <summary>N° de l’écriture (unique)</summary>
        public int EC_No
        {
            get
            {
                return this.ec_no;
            }
            set
            {
                // EC_No is a plain int, so null never enters the comparison. Its CLR default and
                // the value Initialize assigns are both 0, so on a fresh object a write of 0 is
                // skipped unless IsInitializing is set.
                if ((this.ec_no != value)
                     || IsInitializing)
                {
                    this.ec_no = value;
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // EC_No back during the notification already sees the new value.
                    OnPropertyChanged("EC_No");
                }
            }
        }
        /// <summary>N° de l’écriture par défaut</summary>
        public System.Nullable<int> EC_NoLink
        {
            get
            {
                return this.ec_nolink;
            }
            set
            {
                // Lifted comparison on int?: null against null is equal and skipped, while null
                // against 0 is unequal. Moving from null to 0 therefore stores and notifies, and
                // Initialize's assignment of 0 counts as a change from an unset field.
                if ((this.ec_nolink != value)
                     || IsInitializing)
                {
                    this.ec_nolink = value;
                    OnPropertyChanged("EC_NoLink");
                }
            }
        }
        /// <summary>date écriture</summary>
        public System.DateTime JM_Date
        {
            get
            {
                return this.jm_date;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. With jm_date holding a
                // Local value, writing the same tick count marked Utc is treated as unchanged, so
                // the stored Kind stays Local and no notification is raised.
                if ((this.jm_date != value)
                     || IsInitializing)
                {
                    this.jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }
        /// <summary>Journal</summary>
        public System.Nullable<short> EC_Jour
        {
            get
            {
                return this.ec_jour;
            }
            set
            {
                // Nothing ties EC_Jour to JO_Num or to JM_Date; the three are set independently
                // and may disagree without any error here.
                if ((this.ec_jour != value)
                     || IsInitializing)
                {
                    this.ec_jour = value;
                    OnPropertyChanged("EC_Jour");
                }
            }
        }
        /// <summary>Date de l'écriture</summary>
        public System.Nullable<System.DateTime> EC_Date
        {
            get
            {
                return this.ec_date;
            }
            set
            {
                // Unlike JM_Date this date can hold null, but Initialize does not leave it null.
                // It receives the same SqlDateTime.MinValue as JM_Date, so HasValue is true after
                // a reset.
                if ((this.ec_date != value)
                     || IsInitializing)
                {
                    this.ec_date = value;
                    OnPropertyChanged("EC_Date");
                }
            }
        }
        /// <summary>N° de pièce</summary>
        public string EC_Piece
        {
            get
            {
                return this.ec_piece;
            }
            set
            {
                // Unlike JO_Num and CG_Num, every other string property, this one included, is
                // reset to null rather than empty by Initialize. Code reading it after a reset
                // must handle null.
                if ((this.ec_piece != value)
                     || IsInitializing)
                {
                    this.ec_piece = value;
                    OnPropertyChanged("EC_Piece");
                }
            }
        }
        /// <summary>N° de la pièce de référence</summary>
        public string EC_RefPiece
        {
            get
            {
                return this.ec_refpiece;
            }
            set
            {
                // String comparison is by content, not identity. Writing a different instance with
                // the same characters is skipped, and the field keeps referring to the old
                // instance.
                if ((this.ec_refpiece != value)
                     || IsInitializing)
                {
                    this.ec_refpiece = value;
                    OnPropertyChanged("EC_RefPiece");
                }
            }
        }
        /// <summary>Numéro de la pièce trésorerie</summary>
        public string EC_TresoPiece
        {
            get
            {
                return this.ec_tresopiece;
            }
            set
            {
                if ((this.ec_tresopiece != value)
                     || IsInitializing)
                {
                    this.ec_tresopiece = value;
                    OnPropertyChanged("EC_TresoPiece");
                }
            }
        }
        /// <summary>Compte général</summary>
        public string CG_Num
        {
            get
            {
                return this.cg_num;
            }
            set
            {
                // One of the two string properties Initialize resets to empty instead of null;
                // JO_Num is the other. A test for "no value" must allow for both forms across this
                // class, as string.IsNullOrEmpty does.
                if ((this.cg_num != value)
                     || IsInitializing)
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        /// <summary>N° compte Contrepartie </summary>
        public string CG_NumCont
        {
            get
            {
                return this.cg_numcont;
            }
            set
            {
                // No check compares CG_NumCont with CG_Num; both can hold the same value, or
                // either can be null, without the setter reacting.
                if ((this.cg_numcont != value)
                     || IsInitializing)
                {
                    this.cg_numcont = value;
                    OnPropertyChanged("CG_NumCont");
                }
            }
        }
        /// <summary>Compte tiers</summary>
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // Initialize leaves CT_Num null while CG_Num becomes empty, so the two start out
                // in different empty forms after a reset.
                if ((this.ct_num != value)
                     || IsInitializing)
                {
                    this.ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>Libellé</summary>
        public string EC_Intitule
        {
            get
            {
                return this.ec_intitule;
            }
            set
            {
                // No length limit is applied; a string of any length is stored as given, and any
                // limit must be enforced elsewhere.
                if ((this.ec_intitule != value)
                     || IsInitializing)
                {
                    this.ec_intitule = value;
                    OnPropertyChanged("EC_Intitule");
                }
            }
        }
        /// <summary>Code règlement</summary>
        public System.Nullable<short> N_Reglement
        {
            get
            {
                return this.n_reglement;
            }
            set
            {
                // Any short is accepted, negative values included; there is no list of allowed
                // codes here. Initialize sets 0.
                if ((this.n_reglement != value)
                     || IsInitializing)
                {
                    this.n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }
        /// <summary>Date d’échéance</summary>
        public System.Nullable<System.DateTime> EC_Echeance
        {
            get
            {
                return this.ec_echeance;
            }
            set
            {
                // No ordering check relates EC_Echeance to EC_Date or JM_Date; a due value earlier
                // than either is stored without complaint.
                if ((this.ec_echeance != value)
                     || IsInitializing)
                {
                    this.ec_echeance = value;
                    OnPropertyChanged("EC_Echeance");
                }
            }
        }
        /// <summary>Parité fixe ou variable</summary>
        public System.Nullable<decimal> EC_Parite
        {
            get
            {
                return this.ec_parite;
            }
            set
            {
                // Decimal equality ignores scale. With ec_parite holding 1.50m, writing 1.5m
                // compares equal, so the field keeps 1.50m and no notification is raised. Only
                // while IsInitializing is true would the new scale be stored.
                if ((this.ec_parite != value)
                     || IsInitializing)
                {
                    this.ec_parite = value;
                    OnPropertyChanged("EC_Parite");
                }
            }
        }
        /// <summary>Quantité</summary>
        public System.Nullable<decimal> EC_Quantite
        {
            get
            {
                return this.ec_quantite;
            }
            set
            {
                // Negative, zero and null quantities are all stored unchanged; no sign or range
                // rule is applied.
                if ((this.ec_quantite != value)
                     || IsInitializing)
                {
                    this.ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }
        /// <summary>Code devise</summary>
        public System.Nullable<short> N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
                // N_Devise (short?) and EC_Devise (decimal?) are separate fields of different
                // types; setting one never updates the other.
                if ((this.n_devise != value)
                     || IsInitializing)
                {
                    this.n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }
        /// <summary>Sens débit crédit</summary>
        public System.Nullable<short> EC_Sens
        {
            get
            {
                return this.ec_sens;
            }
            set
            {
                // Any short is accepted, not only a fixed pair of values; Initialize sets 0, and
                // no other value is singled out.
                if ((this.ec_sens != value)
                     || IsInitializing)
                {
                    this.ec_sens = value;
                    OnPropertyChanged("EC_Sens");
                }
            }
        }
        /// <summary>Montant</summary>
        public System.Nullable<decimal> EC_Montant
        {
            get
            {
                return this.ec_montant;
            }
            set
            {
                // No sign or range check: negative amounts, zero and null are all stored as given,
                // and the only gate is the inequality test. Because decimal equality ignores
                // scale, 100m and 100.00m count as the same amount here.
                if ((this.ec_montant != value)
                     || IsInitializing)
                {
                    this.ec_montant = value;
                    OnPropertyChanged("EC_Montant");
                }
            }
        }
        /// <summary>Lettre principale</summary>
        public System.Nullable<short> EC_Lettre
        {
            get
            {
                return this.ec_lettre;
            }
            set
            {
                if ((this.ec_lettre != value)
                     || IsInitializing)
                {
                    this.ec_lettre = value;
                    OnPropertyChanged("EC_Lettre");
                }
            }
        }
        /// <summary>Lettrage du code principal</summary>
        public string EC_Lettrage
        {
            get
            {
                return this.ec_lettrage;
            }
            set
            {
                // EC_Lettrage is independent of EC_Lettre; clearing or changing one leaves the
                // other as it was.
                if ((this.ec_lettrage != value)
                     || IsInitializing)
                {
                    this.ec_lettrage = value;
                    OnPropertyChanged("EC_Lettrage");
                }
            }
        }
        /// <summary>Pointage d'écriture</summary>
        public System.Nullable<short> EC_Point
        {
            get
            {
                return this.ec_point;
            }
            set
            {
                if ((this.ec_point != value)
                     || IsInitializing)
                {
                    this.ec_point = value;
                    OnPropertyChanged("EC_Point");
                }
            }
        }
        /// <summary>Pointage d'écriture</summary>
        public string EC_Pointage
        {
            get
            {
                return this.ec_pointage;
            }
            set
            {
                // EC_Pointage and EC_Point share the same summary but are separate fields of
                // different types (string and short?); writing one does not touch the other.
                if ((this.ec_pointage != value)
                     || IsInitializing)
                {
                    this.ec_pointage = value;
                    OnPropertyChanged("EC_Pointage");
                }
            }
        }
        /// <summary>Marque qu’une écriture a été imprimée</summary>
        public System.Nullable<short> EC_Impression
        {
            get
            {
                return this.ec_impression;
            }
            set
            {
                if ((this.ec_impression != value)
                     || IsInitializing)
                {
                    this.ec_impression = value;
                    OnPropertyChanged("EC_Impression");
                }
            }
        }
        /// <summary>Indicateur clôture</summary>
        public System.Nullable<short> EC_Cloture
        {
            get
            {
                return this.ec_cloture;
            }
            set
            {
                if ((this.ec_cloture != value)
                     || IsInitializing)
                {
                    // As with every short? here, moving from null to 0 is a change and notifies,
                    // while 0 to 0 is skipped outside initialization.
                    this.ec_cloture = value;
                    OnPropertyChanged("EC_Cloture");
                }
            }
        }
        /// <summary>Contrôle TVA</summary>
        public System.Nullable<short> EC_CType
        {
            get
            {
                return this.ec_ctype;
            }
            set
            {
                if ((this.ec_ctype != value)
                     || IsInitializing)
                {
                    this.ec_ctype = value;
                    OnPropertyChanged("EC_CType");
                }
            }
        }
        /// <summary>Etat mensuel</summary>
        public System.Nullable<short> EC_Rappel
        {
            get
            {
                return this.ec_rappel;
            }
            set
            {
                if ((this.ec_rappel != value)
                     || IsInitializing)
                {
                    this.ec_rappel = value;
                    OnPropertyChanged("EC_Rappel");
                }
            }
        }
        /// <summary>Compte tiers Contrepartie</summary>
        public string CT_NumCont
        {
            get
            {
                return this.ct_numcont;
            }
            set
            {
                if ((this.ct_numcont != value)
                     || IsInitializing)
                {
                    // CT_NumCont is not compared with CT_Num or CG_NumCont; each counterpart field
                    // is set on its own.
                    this.ct_numcont = value;
                    OnPropertyChanged("CT_NumCont");
                }
            }
        }
        /// <summary>Lettre auxiliaire</summary>
        public System.Nullable<short> EC_LettreQ
        {
            get
            {
                return this.ec_lettreq;
            }
            set
            {
                if ((this.ec_lettreq != value)
                     || IsInitializing)
                {
                    this.ec_lettreq = value;
                    OnPropertyChanged("EC_LettreQ");
                }
            }
        }
        /// <summary>Lettrage en échéance</summary>
        public string EC_LettrageQ
        {
            get
            {
                return this.ec_lettrageq;
            }
            set
            {
                // EC_LettrageQ is unrelated to EC_Lettrage in this class; both are free strings
                // and reset to null by Initialize.
                if ((this.ec_lettrageq != value)
                     || IsInitializing)
                {
                    this.ec_lettrageq = value;
                    OnPropertyChanged("EC_LettrageQ");
                }
            }
        }
        /// <summary>Autres Risques</summary>
        public System.Nullable<short> EC_ANType
        {
            get
            {
                return this.ec_antype;
            }
            set
            {
                if ((this.ec_antype != value)
                     || IsInitializing)
                {
                    this.ec_antype = value;
                    OnPropertyChanged("EC_ANType");
                }
            }
        }
        /// <summary>Retenues</summary>
        public System.Nullable<short> EC_RType
        {
            get
            {
                return this.ec_rtype;
            }
            set
            {
                if ((this.ec_rtype != value)
                     || IsInitializing)
                {
                    this.ec_rtype = value;
                    OnPropertyChanged("EC_RType");
                }
            }
        }
        /// <summary>Conversion en comptabilité Société</summary>
        public System.Nullable<decimal> EC_Devise
        {
            get
            {
                return this.ec_devise;
            }
            set
            {
                // Although typed decimal? rather than short? like N_Devise, it follows the same
                // compare, store and notify path. Its reset value 0.0m is non-null.
                if ((this.ec_devise != value)
                     || IsInitializing)
                {
                    this.ec_devise = value;
                    OnPropertyChanged("EC_Devise");
                }
            }
        }
        /// <summary>réf Remise</summary>
        public System.Nullable<short> EC_Remise
        {
            get
            {
                return this.ec_remise;
            }
            set
            {
                if ((this.ec_remise != value)
                     || IsInitializing)
                {
                    this.ec_remise = value;
                    OnPropertyChanged("EC_Remise");
                }
            }
        }
        /// <summary>Code par défaut des écritures variablilisées</summary>
        public System.Nullable<short> EC_ExportExpert
        {
            get
            {
                return this.ec_exportexpert;
            }
            set
            {
                if ((this.ec_exportexpert != value)
                     || IsInitializing)
                {
                    this.ec_exportexpert = value;
                    OnPropertyChanged("EC_ExportExpert");
                }
            }
        }
        /// <summary>Code taxe</summary>
        public string TA_Code
        {
            get
            {
                return this.ta_code;
            }
            set
            {
                // TA_Code is reset to null, not empty, and any string is accepted; nothing here
                // checks it against a list of codes.
                if ((this.ta_code != value)
                     || IsInitializing)
                {
                    this.ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }
        /// <summary>Norme OSB</summary>
        public System.Nullable<short> EC_Norme
        {
            get
            {
                return this.ec_norme;
            }
            set
            {
                if ((this.ec_norme != value)
                     || IsInitializing)
                {
                    this.ec_norme = value;
                    OnPropertyChanged("EC_Norme");
                }
            }
        }
        /// <summary>Provenance Commerciale</summary>
        public System.Nullable<short> TA_Provenance
        {
            get
            {
                return this.ta_provenance;
            }
            set
            {
                // TA_Provenance is a short? independent of TA_Code despite the shared prefix;
                // setting one leaves the other untouched.
                if ((this.ta_provenance != value)
                     || IsInitializing)
                {
                    this.ta_provenance = value;
                    OnPropertyChanged("TA_Provenance");
                }
            }
        }
        /// <summary>indicateur penalite</summary>
        public System.Nullable<short> EC_PenalType
        {
            get
            {
                return this.ec_penaltype;
            }
            set
            {
                if ((this.ec_penaltype != value)
                     || IsInitializing)
                {
                    this.ec_penaltype = value;
                    OnPropertyChanged("EC_PenalType");
                }
            }
        }
        /// <summary>DeprecatedDate</summary>
        public System.Nullable<System.DateTime> EC_DatePenal
        {
            get
            {
                return this.ec_datepenal;
            }
            set
            {
                // The fields marked DeprecatedDate behave exactly like the other dates. Writes are
                // accepted and announced, and Initialize resets them to SqlDateTime.MinValue.
                if ((this.ec_datepenal != value)
                     || IsInitializing)
                {
                    this.ec_datepenal = value;
                    OnPropertyChanged("EC_DatePenal");
                }
            }
        }
        /// <summary>DeprecatedDate</summary>
        public System.Nullable<System.DateTime> EC_DateRelance
        {
            get
            {
                return this.ec_daterelance;
            }
            set
            {
                if ((this.ec_daterelance != value)
                     || IsInitializing)
                {
                    this.ec_daterelance = value;
                    OnPropertyChanged("EC_DateRelance");
                }
            }
        }
        /// <summary>DeprecatedDate</summary>
        public System.Nullable<System.DateTime> EC_DateRappro
        {
            get
            {
                return this.ec_daterappro;
            }
            set
            {
                if ((this.ec_daterappro != value)
                     || IsInitializing)
                {
                    this.ec_daterappro = value;
                    OnPropertyChanged("EC_DateRappro");
                }
            }
        }
        /// <summary>Reference de ligne d'écriture comptabilité analytique</summary>
        public string EC_Reference
        {
            get
            {
                return this.ec_reference;
            }
            set
            {
                if ((this.ec_reference != value)
                     || IsInitializing)
                {
                    this.ec_reference = value;
                    OnPropertyChanged("EC_Reference");
                }
            }
        }
        /// <summary>Statut de Réglement</summary>
        public System.Nullable<short> EC_StatusRegle
        {
            get
            {
                return this.ec_statusregle;
            }
            set
            {
                if ((this.ec_statusregle != value)
                     || IsInitializing)
                {
                    this.ec_statusregle = value;
                    OnPropertyChanged("EC_StatusRegle");
                }
            }
        }
        /// <summary>montant Réglé</summary>
        public System.Nullable<decimal> EC_MontantRegle
        {
            get
            {
                return this.ec_montantregle;
            }
            set
            {
                // No rule links EC_MontantRegle to EC_Montant: a settled amount larger than the
                // amount, or negative, is stored as given.
                if ((this.ec_montantregle != value)
                     || IsInitializing)
                {
                    this.ec_montantregle = value;
                    OnPropertyChanged("EC_MontantRegle");
                }
            }
        }
        /// <summary>DeprecatedDate</summary>
        public System.Nullable<System.DateTime> EC_DateRegle
        {
            get
            {
                return this.ec_dateregle;
            }
            set
            {
                if ((this.ec_dateregle != value)
                     || IsInitializing)
                {
                    this.ec_dateregle = value;
                    OnPropertyChanged("EC_DateRegle");
                }
            }
        }
        /// <summary>Numéro de RIB (DOT/Mandat/Effet/Traite) </summary>
        public System.Nullable<int> EC_RIB
        {
            get
            {
                return this.ec_rib;
            }
            set
            {
                // EC_RIB is a nullable int; null and 0 are distinct states, and Initialize chooses
                // 0.
                if ((this.ec_rib != value)
                     || IsInitializing)
                {
                    this.ec_rib = value;
                    OnPropertyChanged("EC_RIB");
                }
            }
        }
        /// <summary>date d'envoi de règlement</summary>
        public System.Nullable<System.DateTime> EC_DateOp
        {
            get
            {
                return this.ec_dateop;
            }
            set
            {
                if ((this.ec_dateop != value)
                     || IsInitializing)
                {
                    this.ec_dateop = value;
                    OnPropertyChanged("EC_DateOp");
                }
            }
        }
        /// <summary>Numéro du dossier de clotûre lors d'une clotûre</summary>
        public System.Nullable<int> EC_NoCloture
        {
            get
            {
                return this.ec_nocloture;
            }
            set
            {
                if ((this.ec_nocloture != value)
                     || IsInitializing)
                {
                    this.ec_nocloture = value;
                    OnPropertyChanged("EC_NoCloture");
                }
            }
        }
        /// <summary>indicateur rapprochement bancaire</summary>
        public System.Nullable<short> EC_ExportRappro
        {
            get
            {
                return this.ec_exportrappro;
            }
            set
            {
                if ((this.ec_exportrappro != value)
                     || IsInitializing)
                {
                    this.ec_exportrappro = value;
                    OnPropertyChanged("EC_ExportRappro");
                }
            }
        }
        /// <summary>GUID Facture associé</summary>
        public System.Nullable<System.Guid> EC_FactureGUID
        {
            get
            {
                return this.ec_factureguid;
            }
            set
            {
                // Guid? equality compares the full 128-bit value, and Guid.Empty is not equal to
                // null. Setting Guid.Empty on a null field therefore stores and notifies, while
                // Initialize's default leaves it null.
                if ((this.ec_factureguid != value)
                     || IsInitializing)
                {
                    this.ec_factureguid = value;
                    OnPropertyChanged("EC_FactureGUID");
                }
            }
        }
        /// <summary>Date de la clôture</summary>
        public System.Nullable<System.DateTime> EC_DateCloture
        {
            get
            {
                return this.ec_datecloture;
            }
            set
            {
                if ((this.ec_datecloture != value)
                     || IsInitializing)
                {
                    this.ec_datecloture = value;
                    OnPropertyChanged("EC_DateCloture");
                }
            }
        }
        /// <summary>Créateur de la fiche</summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // No setter in this class fills in the cb-prefixed properties automatically.
                // Writing other properties leaves cbCreateur, cbCreation and cbModification
                // unchanged unless they are set explicitly.
                if ((this.cbcreateur != value)
                     || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>date de modification</summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value)
                     || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>GUID Fichier joint</summary>
        public System.Nullable<System.Guid> EC_FactureFile
        {
            get
            {
                return this.ec_facturefile;
            }
            set
            {
                if ((this.ec_facturefile != value)
                     || IsInitializing)
                {
                    this.ec_facturefile = value;
                    OnPropertyChanged("EC_FactureFile");
                }
            }
        }
        /// <summary>Signature de contrôle</summary>
        public System.Nullable<System.DateTime> cbHashDate
        {
            get
            {
                return this.cbhashdate;
            }
            set
            {
                if ((this.cbhashdate != value)
                     || IsInitializing)
                {
                    this.cbhashdate = value;
                    OnPropertyChanged("cbHashDate");
                }
            }
        }
        /// <summary>date de création</summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if ((this.cbcreation != value)
                     || IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        /// <summary>Utilisateur Créateur</summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if ((this.cbcreationuser != value)
                     || IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        /// <summary>ID Paiement PayNow</summary>
        public System.Nullable<System.Guid> EC_PaymentID
        {
            get
            {
                return this.ec_paymentid;
            }
            set
            {
                if ((this.ec_paymentid != value)
                     || IsInitializing)
                {
                    this.ec_paymentid = value;
                    OnPropertyChanged("EC_PaymentID");
                }
            }
        }
        /// <summary>Lien de paiement demandé à PayNow de Sage</summary>
        public string EC_PayNowUrl
        {
            get
            {
                return this.ec_paynowurl;
            }
            set
            {
                // The string is stored as given with no format or scheme check; an empty string
                // and null are distinct, and Initialize chooses null.
                if ((this.ec_paynowurl != value)
                     || IsInitializing)
                {
                    this.ec_paynowurl = value;
                    OnPropertyChanged("EC_PayNowUrl");
                }
            }
        }
        /// <summary>Provenance des données - WebSage</summary>
        public System.Nullable<short> EC_ExtProvenance
        {
            get
            {
                return this.ec_extprovenance;
            }
            set
            {
                if ((this.ec_extprovenance != value)
                     || IsInitializing)
                {
                    this.ec_extprovenance = value;
                    OnPropertyChanged("EC_ExtProvenance");
                }
            }
        }
        /// <summary>Champ de sécurité entre facture mobile WEB et Sage</summary>
        public System.Nullable<int> EC_ExtSequence
        {
            get
            {
                return this.ec_extsequence;
            }
            set
            {
                // Like the other int? properties, null and 0 differ for the comparison, so the
                // first write of 0 onto a null field notifies.
                if ((this.ec_extsequence != value)
                     || IsInitializing)
                {
                    this.ec_extsequence = value;
                    OnPropertyChanged("EC_ExtSequence");
                }
            }
        }
        #endregion
        
        #region Public Methods

        /// <summary>
        ///  Resets all fields to their default values
        /// </summary>
        public override void Initialize()
        {
            // Each line goes through the property setter, so a reset calls OnPropertyChanged for
            // every property whose value differs from its new default, or for all of them when
            // IsInitializing is true. Listeners may observe the object partway through, with
            // earlier properties already reset and later ones not.
            this.JO_Num = string.Empty;
            this.EC_No =0;
            // Nullable ints, shorts and decimals are reset to 0, not null, so after Initialize
            // HasValue is true for EC_NoLink and every other numeric nullable property.
            this.EC_NoLink = 0;
            // SqlDateTime.MinValue comes from this framework's Common namespace and is assignable
            // to both DateTime and DateTime? properties. Every date property here, nullable or
            // not, is reset to it rather than to null.
            this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_Jour = ((short)(0));
            this.EC_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // default(string) is null, unlike the string.Empty used for JO_Num and CG_Num.
            this.EC_Piece = default(string);
            this.EC_RefPiece = default(string);
            this.EC_TresoPiece = default(string);
            // Empty rather than null, matching JO_Num; the remaining string properties below are
            // reset to null.
            this.CG_Num = string.Empty;
            this.CG_NumCont = default(string);
            this.CT_Num = default(string);
            this.EC_Intitule = default(string);
            this.N_Reglement = ((short)(0));
            this.EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // 0.0m carries one decimal place. Because the setter's comparison ignores scale,
            // resetting a field that already holds 0m or 0.00m is skipped unless IsInitializing is
            // true, and the old scale stays in place.
            this.EC_Parite = 0.0m;
            this.EC_Quantite = 0.0m;
            this.N_Devise = ((short)(0));
            // The reset value 0 for EC_Sens is the same as for every short? property; no other
            // starting code is chosen here.
            this.EC_Sens = ((short)(0));
            this.EC_Montant = 0.0m;
            this.EC_Lettre = ((short)(0));
            this.EC_Lettrage = default(string);
            this.EC_Point = ((short)(0));
            this.EC_Pointage = default(string);
            this.EC_Impression = ((short)(0));
            this.EC_Cloture = ((short)(0));
            this.EC_CType = ((short)(0));
            this.EC_Rappel = ((short)(0));
            this.CT_NumCont = default(string);
            this.EC_LettreQ = ((short)(0));
            this.EC_LettrageQ = default(string);
            this.EC_ANType = ((short)(0));
            this.EC_RType = ((short)(0));
            this.EC_Devise = 0.0m;
            this.EC_Remise = ((short)(0));
            this.EC_ExportExpert = ((short)(0));
            this.TA_Code = default(string);
            this.EC_Norme = ((short)(0));
            this.TA_Provenance = ((short)(0));
            this.EC_PenalType = ((short)(0));
            // These dates are reset like the rest; the DeprecatedDate marking makes no difference
            // to Initialize.
            this.EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_Reference = default(string);
            this.EC_StatusRegle = ((short)(0));
            this.EC_MontantRegle = 0.0m;
            this.EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_RIB = 0;
            this.EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_NoCloture = 0;
            this.EC_ExportRappro = ((short)(0));
            // Guid? properties are the only non-string values Initialize leaves null.
            // EC_FactureGUID, EC_FactureFile, cbCreationUser and EC_PaymentID all get default,
            // which is null for a nullable.
            this.EC_FactureGUID = default(System.Nullable<System.Guid>);
            this.EC_DateCloture = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.cbCreateur = default(string);
            // cbModification is reset like any other date; nothing in Initialize fills in the
            // current time or a user.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_FactureFile = default(System.Nullable<System.Guid>);
            this.cbHashDate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.cbCreationUser = default(System.Nullable<System.Guid>);
            this.EC_PaymentID = default(System.Nullable<System.Guid>);
            this.EC_PayNowUrl = default(string);
            this.EC_ExtProvenance = ((short)(0));
            // EC_ExtSequence closes the reset. Since assignments run in declaration order, a
            // handler that runs on this property's notification finds every other property already
            // reset.
            this.EC_ExtSequence = 0;
        }

        #endregion
    }
}
