/*
 * Holds a flat set of named values as a mutable data object, with each public property wrapping
 * one private field and raising a change notification through the inherited OnPropertyChanged. A
 * setter stores and notifies when the new value differs from the stored one, or whenever the
 * inherited IsInitializing flag is true; otherwise the assignment is dropped silently. Initialize,
 * an override, assigns a starting value to every property through those same setters, so a reset
 * notifies under the same rules as any other write. Most values are nullable, while EC_No and
 * JM_Date always hold a value. No validation, trimming or range checking is done anywhere; any
 * value the type allows is stored as given.
 */
using System;
using System.Xml.Serialization;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// overridable Initialize used below; every property follows the same compare, store, then
    /// notify pattern, so a new property should copy it exactly.
    /// </summary>
    internal class F_ECRITUREC: SageObjectV1
    {
        #region Private members

        /// <summary>
        /// Backing fields, one per public property. Only the property setters write them in this
        /// code, so any change made directly to a field here would skip the change notification.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// A plain int, so it can never be null and starts at 0 on a new instance, the same value
        /// Initialize later assigns through default(int).
        /// </summary>
        private int ec_no;
        private int? ec_nolink;
        /// <summary>
        /// Non-nullable, so before Initialize runs it holds default(DateTime) rather than the
        /// SqlDateTime.MinValue that Initialize assigns.
        /// </summary>
        private DateTime jm_date;
        private short? ec_jour;
        private DateTime? ec_date;
        private string ec_piece;
        private string ec_refpiece;
        private string ec_tresopiece;
        private string cg_num;
        private string cg_numcont;
        private string ct_num;
        private string ec_intitule;
        private short? n_reglement;
        private DateTime? ec_echeance;
        private decimal? ec_parite;
        private decimal? ec_quantite;
        private short? n_devise;
        private short? ec_sens;
        private decimal? ec_montant;
        private short? ec_lettre;
        private string ec_lettrage;
        private short? ec_point;
        private string ec_pointage;
        private short? ec_impression;
        private short? ec_cloture;
        private short? ec_ctype;
        private short? ec_rappel;
        private string ct_numcont;
        private short? ec_lettreq;
        private string ec_lettrageq;
        private short? ec_antype;
        private short? ec_rtype;
        private decimal? ec_devise;
        private short? ec_remise;
        private short? ec_exportexpert;
        private string ta_code;
        private short? ec_norme;
        private short? ta_provenance;
        private short? ec_penaltype;
        private DateTime? ec_datepenal;
        private DateTime? ec_daterelance;
        private DateTime? ec_daterappro;
        private string ec_reference;
        private short? ec_statusregle;
        private decimal? ec_montantregle;
        private DateTime? ec_dateregle;
        private int? ec_rib;
        private DateTime? ec_dateop;
        private int? ec_nocloture;
        private short? ec_exportrappro;
        /// <summary>
        /// The only non-string field that Initialize resets to null instead of a zero or minimum
        /// value.
        /// </summary>
        private Guid? ec_factureguid;
        private DateTime? ec_datecloture;
        private short? ec_statfinexkap;
        private string cbcreateur;
        /// <summary>
        /// Reset by Initialize to SqlSmallDateTime.MinValue, not the SqlDateTime.MinValue used for
        /// every other date field.
        /// </summary>
        private DateTime? cbmodification;

        #endregion

        #region Public properties

        /// <summary>
        /// The string passed to OnPropertyChanged is a literal that matches the property name, so
        /// renaming the property means changing the literal too, or notifications will carry the
        /// old name.
        /// </summary>
        public string JO_Num
        {
            get { return this.jo_num; }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance neither stores nor notifies; null and string.Empty count as different,
                // so switching between them does notify. With IsInitializing true, the store and
                // notification happen even for an equal value.
                if (this.jo_num != value || this.IsInitializing)
                {
                    this.jo_num = value;
                    this.OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// Plain int comparison; setting 5 when 5 is already stored does nothing unless
        /// IsInitializing is true.
        /// </summary>
        public int EC_No
        {
            get { return this.ec_no; }
            set
            {
                if (this.ec_no != value || this.IsInitializing)
                {
                    this.ec_no = value;
                    this.OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// The lifted != on int? treats null as unequal to every number and equal only to null.
        /// Example: with the field null, setting 0 stores and notifies; setting 0 again is ignored;
        /// setting null afterwards notifies again.
        /// </summary>
        public int? EC_NoLink
        {
            get { return this.ec_nolink; }
            set
            {
                if (this.ec_nolink != value || this.IsInitializing)
                {
                    this.ec_nolink = value;
                    this.OnPropertyChanged("EC_NoLink");
                }
            }
        }

        /// <summary>
        /// DateTime != compares only the tick count and ignores Kind, so assigning the same instant
        /// with a different Kind is ignored and the old Kind is kept.
        /// </summary>
        public DateTime JM_Date
        {
            get { return this.jm_date; }
            set
            {
                if (this.jm_date != value || this.IsInitializing)
                {
                    this.jm_date = value;
                    this.OnPropertyChanged("JM_Date");
                }
            }
        }

        /// <summary>
        /// short? values follow the same lifted rule as the int? properties: null differs from 0,
        /// and two nulls are equal, so repeating null is ignored.
        /// </summary>
        public short? EC_Jour
        {
            get { return this.ec_jour; }
            set
            {
                if (this.ec_jour != value || this.IsInitializing)
                {
                    this.ec_jour = value;
                    this.OnPropertyChanged("EC_Jour");
                }
            }
        }

        /// <summary>
        /// Nullable date: the tick-only comparison applies once both sides have a value, and a
        /// change between null and any date, including SqlDateTime.MinValue, always notifies.
        /// </summary>
        public DateTime? EC_Date
        {
            get { return this.ec_date; }
            set
            {
                if (this.ec_date != value || this.IsInitializing)
                {
                    this.ec_date = value;
                    this.OnPropertyChanged("EC_Date");
                }
            }
        }

        /// <summary>
        /// Initialize sets this to null, not string.Empty, so readers after a reset must expect
        /// null here.
        /// </summary>
        public string EC_Piece
        {
            get { return this.ec_piece; }
            set
            {
                if (this.ec_piece != value || this.IsInitializing)
                {
                    this.ec_piece = value;
                    this.OnPropertyChanged("EC_Piece");
                }
            }
        }

        public string EC_RefPiece
        {
            get { return this.ec_refpiece; }
            set
            {
                if (this.ec_refpiece != value || this.IsInitializing)
                {
                    this.ec_refpiece = value;
                    this.OnPropertyChanged("EC_RefPiece");
                }
            }
        }

        public string EC_TresoPiece
        {
            get { return this.ec_tresopiece; }
            set
            {
                if (this.ec_tresopiece != value || this.IsInitializing)
                {
                    this.ec_tresopiece = value;
                    this.OnPropertyChanged("EC_TresoPiece");
                }
            }
        }

        /// <summary>
        /// One of only two strings that Initialize sets to string.Empty instead of null; code that
        /// tests for "no value" has to treat the two properties differently from the other strings.
        /// </summary>
        public string CG_Num
        {
            get { return this.cg_num; }
            set
            {
                if (this.cg_num != value || this.IsInitializing)
                {
                    this.cg_num = value;
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }

        public string CG_NumCont
        {
            get { return this.cg_numcont; }
            set
            {
                if (this.cg_numcont != value || this.IsInitializing)
                {
                    this.cg_numcont = value;
                    this.OnPropertyChanged("CG_NumCont");
                }
            }
        }

        public string CT_Num
        {
            get { return this.ct_num; }
            set
            {
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }

        public string EC_Intitule
        {
            get { return this.ec_intitule; }
            set
            {
                if (this.ec_intitule != value || this.IsInitializing)
                {
                    this.ec_intitule = value;
                    this.OnPropertyChanged("EC_Intitule");
                }
            }
        }

        /// <summary>
        /// No range check: any short value, including negatives, is stored as given.
        /// </summary>
        public short? N_Reglement
        {
            get { return this.n_reglement; }
            set
            {
                if (this.n_reglement != value || this.IsInitializing)
                {
                    this.n_reglement = value;
                    this.OnPropertyChanged("N_Reglement");
                }
            }
        }

        public DateTime? EC_Echeance
        {
            get { return this.ec_echeance; }
            set
            {
                if (this.ec_echeance != value || this.IsInitializing)
                {
                    this.ec_echeance = value;
                    this.OnPropertyChanged("EC_Echeance");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so with 1.5m stored, assigning 1.50m is treated as
        /// unchanged and the stored value keeps its original scale.
        /// </summary>
        public decimal? EC_Parite
        {
            get { return this.ec_parite; }
            set
            {
                if (this.ec_parite != value || this.IsInitializing)
                {
                    this.ec_parite = value;
                    this.OnPropertyChanged("EC_Parite");
                }
            }
        }

        /// <summary>
        /// Same decimal rule: 0m and 0.00m compare equal, so assigning one after the other neither
        /// stores nor notifies.
        /// </summary>
        public decimal? EC_Quantite
        {
            get { return this.ec_quantite; }
            set
            {
                if (this.ec_quantite != value || this.IsInitializing)
                {
                    this.ec_quantite = value;
                    this.OnPropertyChanged("EC_Quantite");
                }
            }
        }

        public short? N_Devise
        {
            get { return this.n_devise; }
            set
            {
                if (this.n_devise != value || this.IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Stored as a raw short; nothing here limits it to particular values, so any meaning given
        /// to the numbers lives in the calling code.
        /// </summary>
        public short? EC_Sens
        {
            get { return this.ec_sens; }
            set
            {
                if (this.ec_sens != value || this.IsInitializing)
                {
                    this.ec_sens = value;
                    this.OnPropertyChanged("EC_Sens");
                }
            }
        }

        /// <summary>
        /// No rounding or sign check; the decimal is stored exactly as passed once it differs from
        /// the current value.
        /// </summary>
        public decimal? EC_Montant
        {
            get { return this.ec_montant; }
            set
            {
                if (this.ec_montant != value || this.IsInitializing)
                {
                    this.ec_montant = value;
                    this.OnPropertyChanged("EC_Montant");
                }
            }
        }

        public short? EC_Lettre
        {
            get { return this.ec_lettre; }
            set
            {
                if (this.ec_lettre != value || this.IsInitializing)
                {
                    this.ec_lettre = value;
                    this.OnPropertyChanged("EC_Lettre");
                }
            }
        }

        /// <summary>
        /// Null and string.Empty are distinct here, so clearing by assigning "" after null raises a
        /// notification.
        /// </summary>
        public string EC_Lettrage
        {
            get { return this.ec_lettrage; }
            set
            {
                if (this.ec_lettrage != value || this.IsInitializing)
                {
                    this.ec_lettrage = value;
                    this.OnPropertyChanged("EC_Lettrage");
                }
            }
        }

        public short? EC_Point
        {
            get { return this.ec_point; }
            set
            {
                if (this.ec_point != value || this.IsInitializing)
                {
                    this.ec_point = value;
                    this.OnPropertyChanged("EC_Point");
                }
            }
        }

        public string EC_Pointage
        {
            get { return this.ec_pointage; }
            set
            {
                if (this.ec_pointage != value || this.IsInitializing)
                {
                    this.ec_pointage = value;
                    this.OnPropertyChanged("EC_Pointage");
                }
            }
        }

        public short? EC_Impression
        {
            get { return this.ec_impression; }
            set
            {
                if (this.ec_impression != value || this.IsInitializing)
                {
                    this.ec_impression = value;
                    this.OnPropertyChanged("EC_Impression");
                }
            }
        }

        public short? EC_Cloture
        {
            get { return this.ec_cloture; }
            set
            {
                if (this.ec_cloture != value || this.IsInitializing)
                {
                    this.ec_cloture = value;
                    this.OnPropertyChanged("EC_Cloture");
                }
            }
        }

        public short? EC_CType
        {
            get { return this.ec_ctype; }
            set
            {
                if (this.ec_ctype != value || this.IsInitializing)
                {
                    this.ec_ctype = value;
                    this.OnPropertyChanged("EC_CType");
                }
            }
        }

        public short? EC_Rappel
        {
            get { return this.ec_rappel; }
            set
            {
                if (this.ec_rappel != value || this.IsInitializing)
                {
                    this.ec_rappel = value;
                    this.OnPropertyChanged("EC_Rappel");
                }
            }
        }

        /// <summary>
        /// Initialize resets this to null, in line with most other string properties.
        /// </summary>
        public string CT_NumCont
        {
            get { return this.ct_numcont; }
            set
            {
                if (this.ct_numcont != value || this.IsInitializing)
                {
                    this.ct_numcont = value;
                    this.OnPropertyChanged("CT_NumCont");
                }
            }
        }

        public short? EC_LettreQ
        {
            get { return this.ec_lettreq; }
            set
            {
                if (this.ec_lettreq != value || this.IsInitializing)
                {
                    this.ec_lettreq = value;
                    this.OnPropertyChanged("EC_LettreQ");
                }
            }
        }

        public string EC_LettrageQ
        {
            get { return this.ec_lettrageq; }
            set
            {
                if (this.ec_lettrageq != value || this.IsInitializing)
                {
                    this.ec_lettrageq = value;
                    this.OnPropertyChanged("EC_LettrageQ");
                }
            }
        }

        public short? EC_ANType
        {
            get { return this.ec_antype; }
            set
            {
                if (this.ec_antype != value || this.IsInitializing)
                {
                    this.ec_antype = value;
                    this.OnPropertyChanged("EC_ANType");
                }
            }
        }

        public short? EC_RType
        {
            get { return this.ec_rtype; }
            set
            {
                if (this.ec_rtype != value || this.IsInitializing)
                {
                    this.ec_rtype = value;
                    this.OnPropertyChanged("EC_RType");
                }
            }
        }

        /// <summary>
        /// This is a decimal?, while N_Devise is a short?, so the two are compared and reset under
        /// different rules despite the similar names.
        /// </summary>
        public decimal? EC_Devise
        {
            get { return this.ec_devise; }
            set
            {
                if (this.ec_devise != value || this.IsInitializing)
                {
                    this.ec_devise = value;
                    this.OnPropertyChanged("EC_Devise");
                }
            }
        }

        public short? EC_Remise
        {
            get { return this.ec_remise; }
            set
            {
                if (this.ec_remise != value || this.IsInitializing)
                {
                    this.ec_remise = value;
                    this.OnPropertyChanged("EC_Remise");
                }
            }
        }

        public short? EC_ExportExpert
        {
            get { return this.ec_exportexpert; }
            set
            {
                if (this.ec_exportexpert != value || this.IsInitializing)
                {
                    this.ec_exportexpert = value;
                    this.OnPropertyChanged("EC_ExportExpert");
                }
            }
        }

        /// <summary>
        /// Same string rule as JO_Num; whitespace differences count as a change because no trimming
        /// is done.
        /// </summary>
        public string TA_Code
        {
            get { return this.ta_code; }
            set
            {
                if (this.ta_code != value || this.IsInitializing)
                {
                    this.ta_code = value;
                    this.OnPropertyChanged("TA_Code");
                }
            }
        }

        public short? EC_Norme
        {
            get { return this.ec_norme; }
            set
            {
                if (this.ec_norme != value || this.IsInitializing)
                {
                    this.ec_norme = value;
                    this.OnPropertyChanged("EC_Norme");
                }
            }
        }

        public short? TA_Provenance
        {
            get { return this.ta_provenance; }
            set
            {
                if (this.ta_provenance != value || this.IsInitializing)
                {
                    this.ta_provenance = value;
                    this.OnPropertyChanged("TA_Provenance");
                }
            }
        }

        public short? EC_PenalType
        {
            get { return this.ec_penaltype; }
            set
            {
                if (this.ec_penaltype != value || this.IsInitializing)
                {
                    this.ec_penaltype = value;
                    this.OnPropertyChanged("EC_PenalType");
                }
            }
        }

        /// <summary>
        /// Initialize sets this to SqlDateTime.MinValue rather than null, so a reset record reads
        /// back a date, not an absent value.
        /// </summary>
        public DateTime? EC_DatePenal
        {
            get { return this.ec_datepenal; }
            set
            {
                if (this.ec_datepenal != value || this.IsInitializing)
                {
                    this.ec_datepenal = value;
                    this.OnPropertyChanged("EC_DatePenal");
                }
            }
        }

        public DateTime? EC_DateRelance
        {
            get { return this.ec_daterelance; }
            set
            {
                if (this.ec_daterelance != value || this.IsInitializing)
                {
                    this.ec_daterelance = value;
                    this.OnPropertyChanged("EC_DateRelance");
                }
            }
        }

        public DateTime? EC_DateRappro
        {
            get { return this.ec_daterappro; }
            set
            {
                if (this.ec_daterappro != value || this.IsInitializing)
                {
                    this.ec_daterappro = value;
                    this.OnPropertyChanged("EC_DateRappro");
                }
            }
        }

        public string EC_Reference
        {
            get { return this.ec_reference; }
            set
            {
                if (this.ec_reference != value || this.IsInitializing)
                {
                    this.ec_reference = value;
                    this.OnPropertyChanged("EC_Reference");
                }
            }
        }

        public short? EC_StatusRegle
        {
            get { return this.ec_statusregle; }
            set
            {
                if (this.ec_statusregle != value || this.IsInitializing)
                {
                    this.ec_statusregle = value;
                    this.OnPropertyChanged("EC_StatusRegle");
                }
            }
        }

        /// <summary>
        /// Decimal comparison as in EC_Parite; a scale-only change is dropped.
        /// </summary>
        public decimal? EC_MontantRegle
        {
            get { return this.ec_montantregle; }
            set
            {
                if (this.ec_montantregle != value || this.IsInitializing)
                {
                    this.ec_montantregle = value;
                    this.OnPropertyChanged("EC_MontantRegle");
                }
            }
        }

        public DateTime? EC_DateRegle
        {
            get { return this.ec_dateregle; }
            set
            {
                if (this.ec_dateregle != value || this.IsInitializing)
                {
                    this.ec_dateregle = value;
                    this.OnPropertyChanged("EC_DateRegle");
                }
            }
        }

        /// <summary>
        /// int? like EC_NoLink; Initialize sets it to 0, so a reset record reports 0 rather than
        /// null.
        /// </summary>
        public int? EC_RIB
        {
            get { return this.ec_rib; }
            set
            {
                if (this.ec_rib != value || this.IsInitializing)
                {
                    this.ec_rib = value;
                    this.OnPropertyChanged("EC_RIB");
                }
            }
        }

        public DateTime? EC_DateOp
        {
            get { return this.ec_dateop; }
            set
            {
                if (this.ec_dateop != value || this.IsInitializing)
                {
                    this.ec_dateop = value;
                    this.OnPropertyChanged("EC_DateOp");
                }
            }
        }

        public int? EC_NoCloture
        {
            get { return this.ec_nocloture; }
            set
            {
                if (this.ec_nocloture != value || this.IsInitializing)
                {
                    this.ec_nocloture = value;
                    this.OnPropertyChanged("EC_NoCloture");
                }
            }
        }

        public short? EC_ExportRappro
        {
            get { return this.ec_exportrappro; }
            set
            {
                if (this.ec_exportrappro != value || this.IsInitializing)
                {
                    this.ec_exportrappro = value;
                    this.OnPropertyChanged("EC_ExportRappro");
                }
            }
        }

        /// <summary>
        /// Guid? comparison is by value; null differs from Guid.Empty, so assigning Guid.Empty to a
        /// null field notifies.
        /// </summary>
        public Guid? EC_FactureGUID
        {
            get { return this.ec_factureguid; }
            set
            {
                if (this.ec_factureguid != value || this.IsInitializing)
                {
                    this.ec_factureguid = value;
                    this.OnPropertyChanged("EC_FactureGUID");
                }
            }
        }

        public DateTime? EC_DateCloture
        {
            get { return this.ec_datecloture; }
            set
            {
                if (this.ec_datecloture != value || this.IsInitializing)
                {
                    this.ec_datecloture = value;
                    this.OnPropertyChanged("EC_DateCloture");
                }
            }
        }

        /// <summary>
        /// Follows the short? pattern; Initialize resets it to 0.
        /// </summary>
        public short? EC_StatFinexKap
        {
            get { return this.ec_statfinexkap; }
            set
            {
                if (this.ec_statfinexkap != value || this.IsInitializing)
                {
                    this.ec_statfinexkap = value;
                    this.OnPropertyChanged("EC_StatFinexKap");
                }
            }
        }

        /// <summary>
        /// The lower-case "cb" prefix is part of the property name, and the literal passed to
        /// OnPropertyChanged matches that exact spelling.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Nullable date compared the same way as EC_Date; its reset value differs from every other
        /// date property.
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion
 
        #region Methods

        /// <summary>
        /// Assigns each property through its setter in declaration order, so notifications, when
        /// raised, follow that order. Whether each assignment notifies depends on IsInitializing:
        /// with it false on a fresh instance, JO_Num moves from null to string.Empty and notifies,
        /// EC_No stays 0 and does not, and EC_Piece stays null and does not. Nullable numbers are
        /// reset to 0 rather than null, so after this runs they read 0. Only the string properties
        /// other than JO_Num and CG_Num, plus EC_FactureGUID, read null.
        /// </summary>
        public override void Initialize()
        {
            // JO_Num and CG_Num start as string.Empty; every other string property is reset to
            // null.
            this.JO_Num = string.Empty;
            // default(int) is 0, the same value a new instance already holds, so this assignment
            // notifies only when IsInitializing is true.
            this.EC_No = default(int);
            this.EC_NoLink = 0;
            // Date properties start at SqlDateTime.MinValue, not default(DateTime) or null, so
            // code checking for an unset date must compare against that value.
            this.JM_Date = SqlDateTime.MinValue;
            this.EC_Jour = (short)0;
            this.EC_Date = SqlDateTime.MinValue;
            // Assigning null to a field that is already null is ignored unless IsInitializing is
            // true.
            this.EC_Piece = null;
            this.EC_RefPiece = null;
            this.EC_TresoPiece = null;
            this.CG_Num = string.Empty;
            this.CG_NumCont = null;
            this.CT_Num = null;
            this.EC_Intitule = null;
            this.N_Reglement = (short)0;
            this.EC_Echeance = SqlDateTime.MinValue;
            // The int literal 0 converts to a decimal with scale 0; by decimal equality it matches
            // any stored zero regardless of scale.
            this.EC_Parite = 0;
            this.EC_Quantite = 0;
            this.N_Devise = (short)0;
            this.EC_Sens = (short)0;
            this.EC_Montant = 0;
            this.EC_Lettre = (short)0;
            this.EC_Lettrage = null;
            this.EC_Point = (short)0;
            this.EC_Pointage = null;
            this.EC_Impression = (short)0;
            this.EC_Cloture = (short)0;
            this.EC_CType = (short)0;
            this.EC_Rappel = (short)0;
            this.CT_NumCont = null;
            this.EC_LettreQ = (short)0;
            this.EC_LettrageQ = null;
            this.EC_ANType = (short)0;
            this.EC_RType = (short)0;
            this.EC_Devise = 0;
            this.EC_Remise = (short)0;
            this.EC_ExportExpert = (short)0;
            this.TA_Code = null;
            this.EC_Norme = (short)0;
            this.TA_Provenance = (short)0;
            this.EC_PenalType = (short)0;
            this.EC_DatePenal = SqlDateTime.MinValue;
            this.EC_DateRelance = SqlDateTime.MinValue;
            this.EC_DateRappro = SqlDateTime.MinValue;
            this.EC_Reference = null;
            this.EC_StatusRegle = (short)0;
            this.EC_MontantRegle = 0;
            this.EC_DateRegle = SqlDateTime.MinValue;
            this.EC_RIB = 0;
            this.EC_DateOp = SqlDateTime.MinValue;
            this.EC_NoCloture = 0;
            this.EC_ExportRappro = (short)0;
            // Reset to null instead of Guid.Empty, so "no value" is represented by null here.
            this.EC_FactureGUID = null;
            this.EC_DateCloture = SqlDateTime.MinValue;
            this.EC_StatFinexKap = (short)0;
            this.cbCreateur = null;
            // Uses SqlSmallDateTime.MinValue, so an unset check on cbModification needs a
            // different comparison value than on the other date properties.
            this.cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
