/*
 * Holds one accounting entry row as a set of private fields, each read and written through a
 * public property with the same name in different case. Every setter stores the new value and
 * calls OnPropertyChanged with the property's name, but only when the value differs from the
 * stored one or when the inherited IsInitializing flag is true. Initialize overrides the base
 * method and gives every property a fixed default by going through the setters, so a reset can
 * raise notifications like any other change. No property checks ranges, lengths or formats:
 * whatever value is passed is stored as it is.
 */
namespace SageFramework2.Dal._100C_V5
{
	using SageFramework2.Dal.Commons;
using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Enregistrement écriture comptable : écriture courante
    /// </summary>
	internal class F_ECRITUREC : SageObject
	{
        /// <summary>
        /// Code journal
        /// </summary>
        private string jo_num;
        
        /// <summary>
        /// No d'écriture
        /// </summary>
        private int ec_no;
        
        /// <summary>
        /// no d'écriture de contrepartie nécessaire pour les écritures équilibrées avec une table F_COMPTAC (hors contrepartie)
        /// </summary>
        private Nullable<int> ec_nolink;
        
        /// <summary>
        /// Date de la saisie de l'écriture
        /// </summary>
        private System.DateTime jm_date;
        
        /// <summary>
        /// Jour dans le mois de la saisie
        /// </summary>
        private Nullable<short> ec_jour;
        
        /// <summary>
        /// Date de l'écriture
        /// </summary>
        private Nullable<System.DateTime> ec_date;
        
        /// <summary>
        /// Numéro de pièce de l'écriture
        /// </summary>
        private string ec_piece;
        
        /// <summary>
        /// Référence de pièce pour les documents
        /// </summary>
        private string ec_refpiece;
        
        /// <summary>
        /// Backs EC_TresoPiece. Initialize sets it to null, not to an empty string, so code that
        /// reads it must handle null.
        /// </summary>
        private string ec_tresopiece;
        
        /// <summary>
        /// Compte général de l'écriture
        /// </summary>
        private string cg_num;
        
        /// <summary>
        /// Compte général de contrepartie
        /// </summary>
        private string cg_numcont;
        
        /// <summary>
        /// Compte tiers associé de l'écriture
        /// </summary>
        private string ct_num;
        
        /// <summary>
        /// Intitule de l'écriture
        /// </summary>
        private string ec_intitule;
        
        /// <summary>
        /// Condition réglement du tiers
        /// </summary>
        private Nullable<short> n_reglement;
        
        /// <summary>
        /// Date d'échéance pour les pièces commerciales (champs optionnel)
        /// </summary>
        private Nullable<System.DateTime> ec_echeance;
        
        /// <summary>
        /// Parité de l'écriture
        /// </summary>
        private Nullable<decimal> ec_parite;
        
        /// <summary>
        /// Quantité liée à l'écriture
        /// </summary>
        private Nullable<decimal> ec_quantite;
        
        /// <summary>
        /// No de la devise de l'écriture
        /// </summary>
        private Nullable<short> n_devise;
        
        /// <summary>
        /// Sens de l'écriture
        /// </summary>
        private Nullable<short> ec_sens;
        
        /// <summary>
        /// Montant de l'écriture
        /// </summary>
        private Nullable<decimal> ec_montant;
        
        /// <summary>
        /// Indicateur de lettrage
        /// </summary>
        private Nullable<short> ec_lettre;
        
        /// <summary>
        /// Text kept next to the EC_Lettre indicator. Nothing in this class ties the two together,
        /// so setting one never changes or clears the other. Initialize sets this text to null
        /// while it sets the indicator to 0.
        /// </summary>
        private string ec_lettrage;
        
        /// <summary>
        /// Indicateur de pointage bancaire
        /// </summary>
        private Nullable<short> ec_point;
        
        /// <summary>
        /// Text kept next to the EC_Point indicator, with the same independence: Initialize gives
        /// the indicator 0 and this field null, and no setter keeps them consistent.
        /// </summary>
        private string ec_pointage;
        
        /// <summary>
        /// Short flag that Initialize resets to 0, not to null. A freshly initialised entry
        /// therefore reports a value here, while a constructed but uninitialised one holds null.
        /// </summary>
        private Nullable<short> ec_impression;
        
        /// <summary>
        /// Short value that Initialize resets to 0. It is stored independently of ec_ctype and
        /// ec_nocloture, and no setter updates one from another.
        /// </summary>
        private Nullable<short> ec_cloture;
        
        /// <summary>
        /// Indicateur de clôture de l'écriture
        /// </summary>
        private Nullable<short> ec_ctype;
        
        /// <summary>
        /// Indicateur de relance sur l'écriture
        /// </summary>
        private Nullable<short> ec_rappel;
        
        /// <summary>
        /// Compte tiers de contrepartie
        /// </summary>
        private string ct_numcont;
        
        /// <summary>
        /// Indicateur de lettrage
        /// </summary>
        private Nullable<short> ec_lettreq;
        
        /// <summary>
        /// Text kept next to the EC_LettreQ indicator. As with the other indicator and text pairs,
        /// Initialize gives the short 0 and the string null.
        /// </summary>
        private string ec_lettrageq;
        
        /// <summary>
        /// Short that Initialize resets to 0. It has no link to ec_rtype beyond sitting beside it.
        /// </summary>
        private Nullable<short> ec_antype;
        
        /// <summary>
        /// Short that Initialize resets to 0. Any value a short can hold is accepted, because the
        /// setter checks nothing but change.
        /// </summary>
        private Nullable<short> ec_rtype;
        
        /// <summary>
        /// Montant de l'écriture converti dans la devise
        /// </summary>
        private Nullable<decimal> ec_devise;
        
        /// <summary>
        /// Short that Initialize resets to 0.
        /// </summary>
        private Nullable<short> ec_remise;
        
        /// <summary>
        /// Indicateur exporté à expert
        /// </summary>
        private Nullable<short> ec_exportexpert;
        
        /// <summary>
        /// Taxe associée à l'écriture
        /// </summary>
        private string ta_code;
        
        /// <summary>
        /// Norme informatique utilisée sur la ligne d'écriture
        /// </summary>
        private Nullable<short> ec_norme;
        
        /// <summary>
        /// Indicateur d'origine journal de trésorerie
        /// </summary>
        private Nullable<short> ta_provenance;
        
        /// <summary>
        /// No du type pénalité
        /// </summary>
        private Nullable<short> ec_penaltype;
        
        /// <summary>
        /// Date dernière pénalité
        /// </summary>
        private Nullable<System.DateTime> ec_datepenal;
        
        /// <summary>
        /// Date de la relance
        /// </summary>
        private Nullable<System.DateTime> ec_daterelance;
        
        /// <summary>
        /// Date de rapprochement de l'écriture
        /// </summary>
        private Nullable<System.DateTime> ec_daterappro;
        
        /// <summary>
        /// Backs EC_Reference. Initialize resets it to null.
        /// </summary>
        private string ec_reference;
        
        /// <summary>
        /// 0=ouvert,1=réglé,2=partiellement réglé,3=avoir non imputé
        /// </summary>
        private Nullable<short> ec_statusregle;
        
        /// <summary>
        /// Nullable decimal that Initialize sets to 0. Nothing here compares it with ec_montant or
        /// derives ec_statusregle from it, so callers have to keep those values consistent
        /// themselves.
        /// </summary>
        private Nullable<decimal> ec_montantregle;
        
        /// <summary>
        /// Date de dernier règlement
        /// </summary>
        private Nullable<System.DateTime> ec_dateregle;
        
        /// <summary>
        /// No compte bancaire de prélèvement ou virement
        /// </summary>
        private Nullable<int> ec_rib;
        
        /// <summary>
        /// Date du dernier prelevement
        /// </summary>
        private Nullable<System.DateTime> ec_dateop;
        
        /// <summary>
        /// No de la boîte de remise
        /// </summary>
        private Nullable<int> ec_nocloture;
        
        /// <summary>
        /// Short that Initialize resets to 0.
        /// </summary>
        private Nullable<short> ec_exportrappro;
        
        /// <summary>
        /// Liaison écriture banque facture
        /// </summary>
        private Nullable<System.Guid> ec_factureguid;
        
        /// <summary>
        /// Date de clôture
        /// </summary>
        private Nullable<System.DateTime> ec_datecloture;
        
        /// <summary>
        /// Short that Initialize resets to 0.
        /// </summary>
        private Nullable<short> ec_statfinexkap;
        
        /// <summary>
        /// utilisateur ayant mis à jour l'enregistrement pour la dernière fois ou l'ayant créé s'il n'a jamais été mis à jour
        /// </summary>
        private string cbcreateur;
        
        /// <summary>
        /// date de dernière mise à jour
        /// </summary>
        private Nullable<System.DateTime> cbmodification;
        
        /// <summary>
        /// Liaison écriture facture balance de clôture
        /// </summary>
        private Nullable<System.Guid> ec_facturefile;
        
        /// <summary>
        /// Date du hash
        /// </summary>
        private Nullable<System.DateTime> cbhashdate;
        
        /// <summary>
        /// date de création
        /// </summary>
        private Nullable<System.DateTime> cbcreation;
        
        /// <summary>
        /// ch_Id de l'utilisateur à l'origine de l'enregistrement
        /// </summary>
        private Nullable<System.Guid> cbcreationuser;
        
        /// <summary>
        /// Nullable Guid. Initialize sets it to default(Nullable&lt;Guid&gt;), which is null rather
        /// than Guid.Empty, unlike the numeric fields, which it resets to 0.
        /// </summary>
        private Nullable<System.Guid> ec_paymentid;
        
        /// <summary>
        /// Backs EC_PayNowUrl. It is stored as plain text with no format check, and Initialize
        /// resets it to null.
        /// </summary>
        private string ec_paynowurl;
        
        /// <summary>
        /// Ordre de valeur du dernier hash
        /// </summary>
        private Nullable<int> cbhashorder;
        
        /// <summary>
        /// Version du hash
        /// </summary>
        private Nullable<short> cbhashversion;
        
		public string JO_Num
		{
			get
			{
				return this.jo_num;
			}
			set
			{
				// The comparison runs first and, through short-circuiting, IsInitializing is read
				// only when the values are equal. For strings, != compares contents ordinally and
				// case-sensitively: with "VTE" stored, assigning "VTE" does nothing, but assigning
				// "vte" stores it and notifies. The same condition is used in every setter below.
				if (((this.jo_num != value) 
							|| this.IsInitializing))
				{
					this.jo_num = value;
					// The notification is raised after the field is assigned, so handlers that
					// read JO_Num see the new value. The string literal has to match the property
					// name exactly; if the property is renamed and the literal is not, listeners
					// stop recognising the change.
					this.OnPropertyChanged("JO_Num");
				}
			}
		}
		
		public int EC_No
		{
			get
			{
				return this.ec_no;
			}
			set
			{
				// EC_No is a plain int, not a nullable one, so it can never be null. Before
				// Initialize runs it holds 0, and assigning 0 then notifies only while
				// IsInitializing is true.
				if (((this.ec_no != value) 
							|| this.IsInitializing))
				{
					this.ec_no = value;
					this.OnPropertyChanged("EC_No");
				}
			}
		}
		
		public Nullable<int> EC_NoLink
		{
			get
			{
				return this.ec_nolink;
			}
			set
			{
				// Nullable comparison is lifted: null != null is false, and null != 0 is true. A
				// newly constructed object holds null here, so Initialize assigning 0 counts as a
				// change and notifies even when IsInitializing is false.
				if (((this.ec_nolink != value) 
							|| this.IsInitializing))
				{
					this.ec_nolink = value;
					this.OnPropertyChanged("EC_NoLink");
				}
			}
		}
		
		public System.DateTime JM_Date
		{
			get
			{
				return this.jm_date;
			}
			set
			{
				// JM_Date is a non-nullable DateTime, so before Initialize it holds DateTime's
				// default value rather than null. DateTime equality compares ticks only, so
				// assigning the same instant with a different Kind is treated as no change, and
				// the stored Kind stays.
				if (((this.jm_date != value) 
							|| this.IsInitializing))
				{
					this.jm_date = value;
					this.OnPropertyChanged("JM_Date");
				}
			}
		}
		
		public Nullable<short> EC_Jour
		{
			get
			{
				return this.ec_jour;
			}
			set
			{
				// A nullable short with no range check. The setter accepts values such as 0 or 40
				// just as readily as a day of the month, so callers must keep any bound
				// themselves.
				if (((this.ec_jour != value) 
							|| this.IsInitializing))
				{
					this.ec_jour = value;
					this.OnPropertyChanged("EC_Jour");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_Date
		{
			get
			{
				return this.ec_date;
			}
			set
			{
				if (((this.ec_date != value) 
							|| this.IsInitializing))
				{
					this.ec_date = value;
					this.OnPropertyChanged("EC_Date");
				}
			}
		}
		
		public string EC_Piece
		{
			get
			{
				return this.ec_piece;
			}
			set
			{
				// The setter treats null and an empty string as different values. Assigning ""
				// over null, or null over "", stores the new value and notifies.
				if (((this.ec_piece != value) 
							|| this.IsInitializing))
				{
					this.ec_piece = value;
					this.OnPropertyChanged("EC_Piece");
				}
			}
		}
		
		public string EC_RefPiece
		{
			get
			{
				return this.ec_refpiece;
			}
			set
			{
				if (((this.ec_refpiece != value) 
							|| this.IsInitializing))
				{
					this.ec_refpiece = value;
					this.OnPropertyChanged("EC_RefPiece");
				}
			}
		}
		
		public string EC_TresoPiece
		{
			get
			{
				return this.ec_tresopiece;
			}
			set
			{
				if (((this.ec_tresopiece != value) 
							|| this.IsInitializing))
				{
					this.ec_tresopiece = value;
					this.OnPropertyChanged("EC_TresoPiece");
				}
			}
		}
		
		public string CG_Num
		{
			get
			{
				return this.cg_num;
			}
			set
			{
				if (((this.cg_num != value) 
							|| this.IsInitializing))
				{
					this.cg_num = value;
					this.OnPropertyChanged("CG_Num");
				}
			}
		}
		
		public string CG_NumCont
		{
			get
			{
				return this.cg_numcont;
			}
			set
			{
				if (((this.cg_numcont != value) 
							|| this.IsInitializing))
				{
					this.cg_numcont = value;
					this.OnPropertyChanged("CG_NumCont");
				}
			}
		}
		
		public string CT_Num
		{
			get
			{
				return this.ct_num;
			}
			set
			{
				if (((this.ct_num != value) 
							|| this.IsInitializing))
				{
					this.ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}
		
		public string EC_Intitule
		{
			get
			{
				return this.ec_intitule;
			}
			set
			{
				if (((this.ec_intitule != value) 
							|| this.IsInitializing))
				{
					this.ec_intitule = value;
					this.OnPropertyChanged("EC_Intitule");
				}
			}
		}
		
		public Nullable<short> N_Reglement
		{
			get
			{
				return this.n_reglement;
			}
			set
			{
				if (((this.n_reglement != value) 
							|| this.IsInitializing))
				{
					this.n_reglement = value;
					this.OnPropertyChanged("N_Reglement");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_Echeance
		{
			get
			{
				return this.ec_echeance;
			}
			set
			{
				if (((this.ec_echeance != value) 
							|| this.IsInitializing))
				{
					this.ec_echeance = value;
					this.OnPropertyChanged("EC_Echeance");
				}
			}
		}
		
		public Nullable<decimal> EC_Parite
		{
			get
			{
				return this.ec_parite;
			}
			set
			{
				// Decimal equality ignores scale. If 1.5m is stored, assigning 1.50m counts as no
				// change and leaves 1.5m in place, so the scale of the first value assigned is the
				// one that survives. The same holds for every decimal property in this class.
				if (((this.ec_parite != value) 
							|| this.IsInitializing))
				{
					this.ec_parite = value;
					this.OnPropertyChanged("EC_Parite");
				}
			}
		}
		
		public Nullable<decimal> EC_Quantite
		{
			get
			{
				return this.ec_quantite;
			}
			set
			{
				if (((this.ec_quantite != value) 
							|| this.IsInitializing))
				{
					this.ec_quantite = value;
					this.OnPropertyChanged("EC_Quantite");
				}
			}
		}
		
		public Nullable<short> N_Devise
		{
			get
			{
				return this.n_devise;
			}
			set
			{
				if (((this.n_devise != value) 
							|| this.IsInitializing))
				{
					this.n_devise = value;
					this.OnPropertyChanged("N_Devise");
				}
			}
		}
		
		public Nullable<short> EC_Sens
		{
			get
			{
				return this.ec_sens;
			}
			set
			{
				// Stored as a raw short. This class does not limit which values the direction may
				// take or check it against EC_Montant, so a sign convention is not enforced here.
				if (((this.ec_sens != value) 
							|| this.IsInitializing))
				{
					this.ec_sens = value;
					this.OnPropertyChanged("EC_Sens");
				}
			}
		}
		
		public Nullable<decimal> EC_Montant
		{
			get
			{
				return this.ec_montant;
			}
			set
			{
				if (((this.ec_montant != value) 
							|| this.IsInitializing))
				{
					this.ec_montant = value;
					this.OnPropertyChanged("EC_Montant");
				}
			}
		}
		
		public Nullable<short> EC_Lettre
		{
			get
			{
				return this.ec_lettre;
			}
			set
			{
				if (((this.ec_lettre != value) 
							|| this.IsInitializing))
				{
					this.ec_lettre = value;
					this.OnPropertyChanged("EC_Lettre");
				}
			}
		}
		
		public string EC_Lettrage
		{
			get
			{
				return this.ec_lettrage;
			}
			set
			{
				if (((this.ec_lettrage != value) 
							|| this.IsInitializing))
				{
					this.ec_lettrage = value;
					this.OnPropertyChanged("EC_Lettrage");
				}
			}
		}
		
		public Nullable<short> EC_Point
		{
			get
			{
				return this.ec_point;
			}
			set
			{
				if (((this.ec_point != value) 
							|| this.IsInitializing))
				{
					this.ec_point = value;
					this.OnPropertyChanged("EC_Point");
				}
			}
		}
		
		public string EC_Pointage
		{
			get
			{
				return this.ec_pointage;
			}
			set
			{
				if (((this.ec_pointage != value) 
							|| this.IsInitializing))
				{
					this.ec_pointage = value;
					this.OnPropertyChanged("EC_Pointage");
				}
			}
		}
		
		public Nullable<short> EC_Impression
		{
			get
			{
				return this.ec_impression;
			}
			set
			{
				if (((this.ec_impression != value) 
							|| this.IsInitializing))
				{
					this.ec_impression = value;
					this.OnPropertyChanged("EC_Impression");
				}
			}
		}
		
		public Nullable<short> EC_Cloture
		{
			get
			{
				return this.ec_cloture;
			}
			set
			{
				if (((this.ec_cloture != value) 
							|| this.IsInitializing))
				{
					this.ec_cloture = value;
					this.OnPropertyChanged("EC_Cloture");
				}
			}
		}
		
		public Nullable<short> EC_CType
		{
			get
			{
				return this.ec_ctype;
			}
			set
			{
				if (((this.ec_ctype != value) 
							|| this.IsInitializing))
				{
					this.ec_ctype = value;
					this.OnPropertyChanged("EC_CType");
				}
			}
		}
		
		public Nullable<short> EC_Rappel
		{
			get
			{
				return this.ec_rappel;
			}
			set
			{
				if (((this.ec_rappel != value) 
							|| this.IsInitializing))
				{
					this.ec_rappel = value;
					this.OnPropertyChanged("EC_Rappel");
				}
			}
		}
		
		public string CT_NumCont
		{
			get
			{
				return this.ct_numcont;
			}
			set
			{
				if (((this.ct_numcont != value) 
							|| this.IsInitializing))
				{
					this.ct_numcont = value;
					this.OnPropertyChanged("CT_NumCont");
				}
			}
		}
		
		public Nullable<short> EC_LettreQ
		{
			get
			{
				return this.ec_lettreq;
			}
			set
			{
				if (((this.ec_lettreq != value) 
							|| this.IsInitializing))
				{
					this.ec_lettreq = value;
					this.OnPropertyChanged("EC_LettreQ");
				}
			}
		}
		
		public string EC_LettrageQ
		{
			get
			{
				return this.ec_lettrageq;
			}
			set
			{
				if (((this.ec_lettrageq != value) 
							|| this.IsInitializing))
				{
					this.ec_lettrageq = value;
					this.OnPropertyChanged("EC_LettrageQ");
				}
			}
		}
		
		public Nullable<short> EC_ANType
		{
			get
			{
				return this.ec_antype;
			}
			set
			{
				if (((this.ec_antype != value) 
							|| this.IsInitializing))
				{
					this.ec_antype = value;
					this.OnPropertyChanged("EC_ANType");
				}
			}
		}
		
		public Nullable<short> EC_RType
		{
			get
			{
				return this.ec_rtype;
			}
			set
			{
				if (((this.ec_rtype != value) 
							|| this.IsInitializing))
				{
					this.ec_rtype = value;
					this.OnPropertyChanged("EC_RType");
				}
			}
		}
		
		public Nullable<decimal> EC_Devise
		{
			get
			{
				return this.ec_devise;
			}
			set
			{
				if (((this.ec_devise != value) 
							|| this.IsInitializing))
				{
					this.ec_devise = value;
					this.OnPropertyChanged("EC_Devise");
				}
			}
		}
		
		public Nullable<short> EC_Remise
		{
			get
			{
				return this.ec_remise;
			}
			set
			{
				if (((this.ec_remise != value) 
							|| this.IsInitializing))
				{
					this.ec_remise = value;
					this.OnPropertyChanged("EC_Remise");
				}
			}
		}
		
		public Nullable<short> EC_ExportExpert
		{
			get
			{
				return this.ec_exportexpert;
			}
			set
			{
				if (((this.ec_exportexpert != value) 
							|| this.IsInitializing))
				{
					this.ec_exportexpert = value;
					this.OnPropertyChanged("EC_ExportExpert");
				}
			}
		}
		
		public string TA_Code
		{
			get
			{
				return this.ta_code;
			}
			set
			{
				if (((this.ta_code != value) 
							|| this.IsInitializing))
				{
					this.ta_code = value;
					this.OnPropertyChanged("TA_Code");
				}
			}
		}
		
		public Nullable<short> EC_Norme
		{
			get
			{
				return this.ec_norme;
			}
			set
			{
				if (((this.ec_norme != value) 
							|| this.IsInitializing))
				{
					this.ec_norme = value;
					this.OnPropertyChanged("EC_Norme");
				}
			}
		}
		
		public Nullable<short> TA_Provenance
		{
			get
			{
				return this.ta_provenance;
			}
			set
			{
				if (((this.ta_provenance != value) 
							|| this.IsInitializing))
				{
					this.ta_provenance = value;
					this.OnPropertyChanged("TA_Provenance");
				}
			}
		}
		
		public Nullable<short> EC_PenalType
		{
			get
			{
				return this.ec_penaltype;
			}
			set
			{
				if (((this.ec_penaltype != value) 
							|| this.IsInitializing))
				{
					this.ec_penaltype = value;
					this.OnPropertyChanged("EC_PenalType");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DatePenal
		{
			get
			{
				return this.ec_datepenal;
			}
			set
			{
				if (((this.ec_datepenal != value) 
							|| this.IsInitializing))
				{
					this.ec_datepenal = value;
					this.OnPropertyChanged("EC_DatePenal");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DateRelance
		{
			get
			{
				return this.ec_daterelance;
			}
			set
			{
				if (((this.ec_daterelance != value) 
							|| this.IsInitializing))
				{
					this.ec_daterelance = value;
					this.OnPropertyChanged("EC_DateRelance");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DateRappro
		{
			get
			{
				return this.ec_daterappro;
			}
			set
			{
				if (((this.ec_daterappro != value) 
							|| this.IsInitializing))
				{
					this.ec_daterappro = value;
					this.OnPropertyChanged("EC_DateRappro");
				}
			}
		}
		
		public string EC_Reference
		{
			get
			{
				return this.ec_reference;
			}
			set
			{
				if (((this.ec_reference != value) 
							|| this.IsInitializing))
				{
					this.ec_reference = value;
					this.OnPropertyChanged("EC_Reference");
				}
			}
		}
		
		public Nullable<short> EC_StatusRegle
		{
			get
			{
				return this.ec_statusregle;
			}
			set
			{
				// The meanings listed on the field are not enforced: any short, including values
				// outside 0 to 3, is stored and notified like any other.
				if (((this.ec_statusregle != value) 
							|| this.IsInitializing))
				{
					this.ec_statusregle = value;
					this.OnPropertyChanged("EC_StatusRegle");
				}
			}
		}
		
		public Nullable<decimal> EC_MontantRegle
		{
			get
			{
				return this.ec_montantregle;
			}
			set
			{
				if (((this.ec_montantregle != value) 
							|| this.IsInitializing))
				{
					this.ec_montantregle = value;
					this.OnPropertyChanged("EC_MontantRegle");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DateRegle
		{
			get
			{
				return this.ec_dateregle;
			}
			set
			{
				if (((this.ec_dateregle != value) 
							|| this.IsInitializing))
				{
					this.ec_dateregle = value;
					this.OnPropertyChanged("EC_DateRegle");
				}
			}
		}
		
		public Nullable<int> EC_RIB
		{
			get
			{
				return this.ec_rib;
			}
			set
			{
				if (((this.ec_rib != value) 
							|| this.IsInitializing))
				{
					this.ec_rib = value;
					this.OnPropertyChanged("EC_RIB");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DateOp
		{
			get
			{
				return this.ec_dateop;
			}
			set
			{
				if (((this.ec_dateop != value) 
							|| this.IsInitializing))
				{
					this.ec_dateop = value;
					this.OnPropertyChanged("EC_DateOp");
				}
			}
		}
		
		public Nullable<int> EC_NoCloture
		{
			get
			{
				return this.ec_nocloture;
			}
			set
			{
				if (((this.ec_nocloture != value) 
							|| this.IsInitializing))
				{
					this.ec_nocloture = value;
					this.OnPropertyChanged("EC_NoCloture");
				}
			}
		}
		
		public Nullable<short> EC_ExportRappro
		{
			get
			{
				return this.ec_exportrappro;
			}
			set
			{
				if (((this.ec_exportrappro != value) 
							|| this.IsInitializing))
				{
					this.ec_exportrappro = value;
					this.OnPropertyChanged("EC_ExportRappro");
				}
			}
		}
		
		public Nullable<System.Guid> EC_FactureGUID
		{
			get
			{
				return this.ec_factureguid;
			}
			set
			{
				// Nullable Guid comparison follows the lifted rules: null against Guid.Empty
				// counts as a change, and two equal Guids do not.
				if (((this.ec_factureguid != value) 
							|| this.IsInitializing))
				{
					this.ec_factureguid = value;
					this.OnPropertyChanged("EC_FactureGUID");
				}
			}
		}
		
		public Nullable<System.DateTime> EC_DateCloture
		{
			get
			{
				return this.ec_datecloture;
			}
			set
			{
				if (((this.ec_datecloture != value) 
							|| this.IsInitializing))
				{
					this.ec_datecloture = value;
					this.OnPropertyChanged("EC_DateCloture");
				}
			}
		}
		
		public Nullable<short> EC_StatFinexKap
		{
			get
			{
				return this.ec_statfinexkap;
			}
			set
			{
				if (((this.ec_statfinexkap != value) 
							|| this.IsInitializing))
				{
					this.ec_statfinexkap = value;
					this.OnPropertyChanged("EC_StatFinexKap");
				}
			}
		}
		
		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if (((this.cbcreateur != value) 
							|| this.IsInitializing))
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}
		
		public Nullable<System.DateTime> cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				if (((this.cbmodification != value) 
							|| this.IsInitializing))
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		
		public Nullable<System.Guid> EC_FactureFile
		{
			get
			{
				return this.ec_facturefile;
			}
			set
			{
				if (((this.ec_facturefile != value) 
							|| this.IsInitializing))
				{
					this.ec_facturefile = value;
					this.OnPropertyChanged("EC_FactureFile");
				}
			}
		}
		
		public Nullable<System.DateTime> cbHashDate
		{
			get
			{
				return this.cbhashdate;
			}
			set
			{
				if (((this.cbhashdate != value) 
							|| this.IsInitializing))
				{
					this.cbhashdate = value;
					this.OnPropertyChanged("cbHashDate");
				}
			}
		}
		
		public Nullable<System.DateTime> cbCreation
		{
			get
			{
				return this.cbcreation;
			}
			set
			{
				if (((this.cbcreation != value) 
							|| this.IsInitializing))
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}
		
		public Nullable<System.Guid> cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}
			set
			{
				if (((this.cbcreationuser != value) 
							|| this.IsInitializing))
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}
		
		public Nullable<System.Guid> EC_PaymentID
		{
			get
			{
				return this.ec_paymentid;
			}
			set
			{
				if (((this.ec_paymentid != value) 
							|| this.IsInitializing))
				{
					this.ec_paymentid = value;
					this.OnPropertyChanged("EC_PaymentID");
				}
			}
		}
		
		public string EC_PayNowUrl
		{
			get
			{
				return this.ec_paynowurl;
			}
			set
			{
				if (((this.ec_paynowurl != value) 
							|| this.IsInitializing))
				{
					this.ec_paynowurl = value;
					this.OnPropertyChanged("EC_PayNowUrl");
				}
			}
		}
		
		public Nullable<int> cbHashOrder
		{
			get
			{
				return this.cbhashorder;
			}
			set
			{
				if (((this.cbhashorder != value) 
							|| this.IsInitializing))
				{
					this.cbhashorder = value;
					this.OnPropertyChanged("cbHashOrder");
				}
			}
		}
		
		public Nullable<short> cbHashVersion
		{
			get
			{
				return this.cbhashversion;
			}
			set
			{
				if (((this.cbhashversion != value) 
							|| this.IsInitializing))
				{
					this.cbhashversion = value;
					this.OnPropertyChanged("cbHashVersion");
				}
			}
		}

		/// <summary>
		/// Gives every property a default by calling its setter, not by writing the field, so each
		/// assignment goes through the change test and may raise OnPropertyChanged. While
		/// IsInitializing is true, every one of these lines notifies, even when the field already
		/// holds the default. The order of assignments is the order of notifications listeners
		/// receive.
		/// </summary>
		public  override void Initialize()
		{ 
			// JO_Num and CG_Num start as empty strings, while the other text properties start as
			// null. Code that tests for a missing value has to handle both forms.
			this.JO_Num = string.Empty;
			this.EC_No = 0;
			// Nullable numeric properties are set to 0 here, not left null. After Initialize, a
			// HasValue test on them is true even though nothing has been assigned.
			this.EC_NoLink = 0;
			// Date properties, nullable or not, start at SqlDateTime.MinValue rather than null. So
			// EC_Echeance and the other optional dates still hold a value after a reset.
			this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Jour = ((short)(0));
			this.EC_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// EC_Piece, EC_RefPiece and EC_TresoPiece all start as null, so they stay distinct
			// from the empty-string defaults used for JO_Num and CG_Num.
			this.EC_Piece = null;
			this.EC_RefPiece = null;
			this.EC_TresoPiece = null;
			this.CG_Num = string.Empty;
			this.CG_NumCont = null;
			this.CT_Num = null;
			this.EC_Intitule = null;
			this.N_Reglement = ((short)(0));
			this.EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Parite = ((decimal)(0));
			this.EC_Quantite = ((decimal)(0));
			this.N_Devise = ((short)(0));
			this.EC_Sens = ((short)(0));
			this.EC_Montant = ((decimal)(0));
			this.EC_Lettre = ((short)(0));
			this.EC_Lettrage = null;
			this.EC_Point = ((short)(0));
			this.EC_Pointage = null;
			this.EC_Impression = ((short)(0));
			this.EC_Cloture = ((short)(0));
			this.EC_CType = ((short)(0));
			this.EC_Rappel = ((short)(0));
			this.CT_NumCont = null;
			this.EC_LettreQ = ((short)(0));
			this.EC_LettrageQ = null;
			this.EC_ANType = ((short)(0));
			this.EC_RType = ((short)(0));
			this.EC_Devise = ((decimal)(0));
			this.EC_Remise = ((short)(0));
			this.EC_ExportExpert = ((short)(0));
			this.TA_Code = null;
			this.EC_Norme = ((short)(0));
			this.TA_Provenance = ((short)(0));
			this.EC_PenalType = ((short)(0));
			this.EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Reference = null;
			this.EC_StatusRegle = ((short)(0));
			this.EC_MontantRegle = ((decimal)(0));
			this.EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_RIB = 0;
			this.EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_NoCloture = 0;
			this.EC_ExportRappro = ((short)(0));
			// default(Nullable<Guid>) is null. The Guid properties, unlike the numeric ones,
			// therefore have no value after Initialize.
			this.EC_FactureGUID = default(Nullable<System.Guid>);
			this.EC_DateCloture = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_StatFinexKap = ((short)(0));
			this.cbCreateur = null;
			// The cb audit fields get the same defaults as the other fields: dates at
			// SqlDateTime.MinValue, the creator name null, and the creating user Guid null.
			// Nothing here fills them with the current user or time.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_FactureFile = default(Nullable<System.Guid>);
			this.cbHashDate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.cbCreationUser = default(Nullable<System.Guid>);
			this.EC_PaymentID = default(Nullable<System.Guid>);
			this.EC_PayNowUrl = null;
			// The hash order and hash version start at 0, like the other nullable numbers, so a
			// reset entry reports a value of 0 rather than no value.
			this.cbHashOrder = 0;
			this.cbHashVersion = ((short)(0));
		}
	}
}
