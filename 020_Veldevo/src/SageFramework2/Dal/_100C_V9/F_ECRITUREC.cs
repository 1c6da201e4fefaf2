/*
 * Holds one row-shaped record as a serializable object: values live in private fields and are
 * exposed through DataMember properties, so a data contract serializer reads and writes the
 * properties rather than the fields. Every setter follows one pattern: it compares the incoming
 * value with the stored field and, only when they differ or the inherited IsInitializing flag is
 * true, stores it and calls the inherited OnPropertyChanged with the property's own name.
 * Initialize overrides a base class member and resets each property to a default through those
 * same setters, so the reset takes the same path as any other assignment. Nullable members treat
 * null as a value distinct from zero or an empty string, and the defaults in Initialize keep that
 * distinction.
 */
using System;
using System.Runtime.Serialization;
#pragma warning disable 1591
namespace SageFramework2.Dal._100C_V9
{
	/// <summary>
	/// Only members tagged DataMember take part in serialization, so the untagged backing fields
	/// are never written directly. On deserialization the serializer assigns through the public
	/// setters, which therefore run the same comparison and notification as any other assignment.
	/// The class has no access modifier, so it is internal to its assembly.
	/// </summary>
	[DataContractAttribute]
	class F_ECRITUREC : SageFramework2.Dal.Commons.SageObject
	{
		/// <summary>
		/// Each property passes its own name to OnPropertyChanged as a literal string, including
		/// the mixed casing and the lower-case cb prefixes further down. Renaming a property
		/// without editing that string makes listeners receive a name that no longer exists.
		/// </summary>
		[DataMember] public System.String JO_Num 
		{
			get { return jo_num; }
			// String != is ordinal and case-sensitive, so replacing "abc" with "ABC" counts as a
			// change. An equal string held in another instance does not count as a change. Null
			// and the empty string are different values here.
			set { if(this.jo_num!=value || IsInitializing){jo_num=value;OnPropertyChanged("JO_Num");}}
		}
		[DataMember] public int EC_No 
		{
			get { return ec_no; }
			// EC_No is a plain int and can never hold null. With IsInitializing false, assigning 5
			// when the field already holds 5 skips both the store and the notification.
			set { if(this.ec_no!=value || IsInitializing){ec_no=value;OnPropertyChanged("EC_No");}}
		}
		[DataMember] public System.Nullable<int> EC_NoLink 
		{
			get { return ec_nolink; }
			// The comparison is lifted over nullable ints: null != null is false and null != 0 is
			// true, so clearing a field that held 0 to null stores null and raises the event.
			set { if((Nullable<int>)this.ec_nolink!=value || IsInitializing){ec_nolink=value;OnPropertyChanged("EC_NoLink");}}
		}
		[DataMember] public System.DateTime JM_Date 
		{
			get { return jm_date; }
			// DateTime equality compares ticks only and ignores Kind. Assigning the same instant
			// with a different Kind is therefore seen as no change, and the old Kind is kept.
			set { if(this.jm_date!=value || IsInitializing){jm_date=value;OnPropertyChanged("JM_Date");}}
		}
		[DataMember] public System.Nullable<short> EC_Jour 
		{
			get { return ec_jour; }
			// The stored short? is widened to int? only for the comparison, which loses nothing.
			// For example, a field holding 7 compared with an incoming 7 is still equal, so
			// nothing is stored or raised.
			set { if((Nullable<int>)this.ec_jour!=value || IsInitializing){ec_jour=value;OnPropertyChanged("EC_Jour");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_Date 
		{
			get { return ec_date; }
			// Uses the same tick-only comparison as JM_Date, with null also distinct from any
			// date, including the minimum value Initialize assigns.
			set { if((Nullable<System.DateTime>)this.ec_date!=value || IsInitializing){ec_date=value;OnPropertyChanged("EC_Date");}}
		}
		[DataMember] public System.String EC_Piece 
		{
			get { return ec_piece; }
			set { if(this.ec_piece!=value || IsInitializing){ec_piece=value;OnPropertyChanged("EC_Piece");}}
		}
		[DataMember] public System.String EC_RefPiece 
		{
			get { return ec_refpiece; }
			set { if(this.ec_refpiece!=value || IsInitializing){ec_refpiece=value;OnPropertyChanged("EC_RefPiece");}}
		}
		[DataMember] public System.String EC_TresoPiece 
		{
			get { return ec_tresopiece; }
			set { if(this.ec_tresopiece!=value || IsInitializing){ec_tresopiece=value;OnPropertyChanged("EC_TresoPiece");}}
		}
		[DataMember] public System.String CG_Num 
		{
			get { return cg_num; }
			set { if(this.cg_num!=value || IsInitializing){cg_num=value;OnPropertyChanged("CG_Num");}}
		}
		[DataMember] public System.String CG_NumCont 
		{
			get { return cg_numcont; }
			set { if(this.cg_numcont!=value || IsInitializing){cg_numcont=value;OnPropertyChanged("CG_NumCont");}}
		}
		[DataMember] public System.String CT_Num 
		{
			get { return ct_num; }
			set { if(this.ct_num!=value || IsInitializing){ct_num=value;OnPropertyChanged("CT_Num");}}
		}
		[DataMember] public System.String EC_Intitule 
		{
			get { return ec_intitule; }
			set { if(this.ec_intitule!=value || IsInitializing){ec_intitule=value;OnPropertyChanged("EC_Intitule");}}
		}
		[DataMember] public System.Nullable<short> N_Reglement 
		{
			get { return n_reglement; }
			set { if((Nullable<int>)this.n_reglement!=value || IsInitializing){n_reglement=value;OnPropertyChanged("N_Reglement");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_Echeance 
		{
			get { return ec_echeance; }
			set { if((Nullable<System.DateTime>)this.ec_echeance!=value || IsInitializing){ec_echeance=value;OnPropertyChanged("EC_Echeance");}}
		}
		[DataMember] public System.Nullable<decimal> EC_Parite 
		{
			get { return ec_parite; }
			// Decimal equality is numeric. If the field holds 1.0m, assigning 1.00m compares
			// equal, so the stored value keeps its original scale unless IsInitializing is true.
			set { if((Nullable<decimal>)this.ec_parite!=value || IsInitializing){ec_parite=value;OnPropertyChanged("EC_Parite");}}
		}
		[DataMember] public System.Nullable<decimal> EC_Quantite 
		{
			get { return ec_quantite; }
			set { if((Nullable<decimal>)this.ec_quantite!=value || IsInitializing){ec_quantite=value;OnPropertyChanged("EC_Quantite");}}
		}
		[DataMember] public System.Nullable<short> N_Devise 
		{
			get { return n_devise; }
			set { if((Nullable<int>)this.n_devise!=value || IsInitializing){n_devise=value;OnPropertyChanged("N_Devise");}}
		}
		[DataMember] public System.Nullable<short> EC_Sens 
		{
			get { return ec_sens; }
			// Every short? member shares this exact shape, differing only in the field it reads
			// and the name string it raises. A new member must change both together.
			set { if((Nullable<int>)this.ec_sens!=value || IsInitializing){ec_sens=value;OnPropertyChanged("EC_Sens");}}
		}
		[DataMember] public System.Nullable<decimal> EC_Montant 
		{
			get { return ec_montant; }
			// A null amount and a zero amount are different states: Initialize sets zero, and only
			// an explicit null assignment clears the value.
			set { if((Nullable<decimal>)this.ec_montant!=value || IsInitializing){ec_montant=value;OnPropertyChanged("EC_Montant");}}
		}
		[DataMember] public System.Nullable<short> EC_Lettre 
		{
			get { return ec_lettre; }
			set { if((Nullable<int>)this.ec_lettre!=value || IsInitializing){ec_lettre=value;OnPropertyChanged("EC_Lettre");}}
		}
		[DataMember] public System.String EC_Lettrage 
		{
			get { return ec_lettrage; }
			set { if(this.ec_lettrage!=value || IsInitializing){ec_lettrage=value;OnPropertyChanged("EC_Lettrage");}}
		}
		[DataMember] public System.Nullable<short> EC_Point 
		{
			get { return ec_point; }
			set { if((Nullable<int>)this.ec_point!=value || IsInitializing){ec_point=value;OnPropertyChanged("EC_Point");}}
		}
		[DataMember] public System.String EC_Pointage 
		{
			get { return ec_pointage; }
			set { if(this.ec_pointage!=value || IsInitializing){ec_pointage=value;OnPropertyChanged("EC_Pointage");}}
		}
		[DataMember] public System.Nullable<short> EC_Impression 
		{
			get { return ec_impression; }
			set { if((Nullable<int>)this.ec_impression!=value || IsInitializing){ec_impression=value;OnPropertyChanged("EC_Impression");}}
		}
		[DataMember] public System.Nullable<short> EC_Cloture 
		{
			get { return ec_cloture; }
			set { if((Nullable<int>)this.ec_cloture!=value || IsInitializing){ec_cloture=value;OnPropertyChanged("EC_Cloture");}}
		}
		[DataMember] public System.Nullable<short> EC_CType 
		{
			get { return ec_ctype; }
			set { if((Nullable<int>)this.ec_ctype!=value || IsInitializing){ec_ctype=value;OnPropertyChanged("EC_CType");}}
		}
		[DataMember] public System.Nullable<short> EC_Rappel 
		{
			get { return ec_rappel; }
			set { if((Nullable<int>)this.ec_rappel!=value || IsInitializing){ec_rappel=value;OnPropertyChanged("EC_Rappel");}}
		}
		[DataMember] public System.String CT_NumCont 
		{
			get { return ct_numcont; }
			set { if(this.ct_numcont!=value || IsInitializing){ct_numcont=value;OnPropertyChanged("CT_NumCont");}}
		}
		[DataMember] public System.Nullable<short> EC_LettreQ 
		{
			get { return ec_lettreq; }
			set { if((Nullable<int>)this.ec_lettreq!=value || IsInitializing){ec_lettreq=value;OnPropertyChanged("EC_LettreQ");}}
		}
		[DataMember] public System.String EC_LettrageQ 
		{
			get { return ec_lettrageq; }
			set { if(this.ec_lettrageq!=value || IsInitializing){ec_lettrageq=value;OnPropertyChanged("EC_LettrageQ");}}
		}
		[DataMember] public System.Nullable<short> EC_ANType 
		{
			get { return ec_antype; }
			set { if((Nullable<int>)this.ec_antype!=value || IsInitializing){ec_antype=value;OnPropertyChanged("EC_ANType");}}
		}
		[DataMember] public System.Nullable<short> EC_RType 
		{
			get { return ec_rtype; }
			set { if((Nullable<int>)this.ec_rtype!=value || IsInitializing){ec_rtype=value;OnPropertyChanged("EC_RType");}}
		}
		[DataMember] public System.Nullable<decimal> EC_Devise 
		{
			get { return ec_devise; }
			set { if((Nullable<decimal>)this.ec_devise!=value || IsInitializing){ec_devise=value;OnPropertyChanged("EC_Devise");}}
		}
		[DataMember] public System.Nullable<short> EC_Remise 
		{
			get { return ec_remise; }
			set { if((Nullable<int>)this.ec_remise!=value || IsInitializing){ec_remise=value;OnPropertyChanged("EC_Remise");}}
		}
		[DataMember] public System.Nullable<short> EC_ExportExpert 
		{
			get { return ec_exportexpert; }
			set { if((Nullable<int>)this.ec_exportexpert!=value || IsInitializing){ec_exportexpert=value;OnPropertyChanged("EC_ExportExpert");}}
		}
		[DataMember] public System.String TA_Code 
		{
			get { return ta_code; }
			set { if(this.ta_code!=value || IsInitializing){ta_code=value;OnPropertyChanged("TA_Code");}}
		}
		[DataMember] public System.Nullable<short> EC_Norme 
		{
			get { return ec_norme; }
			set { if((Nullable<int>)this.ec_norme!=value || IsInitializing){ec_norme=value;OnPropertyChanged("EC_Norme");}}
		}
		[DataMember] public System.Nullable<short> TA_Provenance 
		{
			get { return ta_provenance; }
			set { if((Nullable<int>)this.ta_provenance!=value || IsInitializing){ta_provenance=value;OnPropertyChanged("TA_Provenance");}}
		}
		[DataMember] public System.Nullable<short> EC_PenalType 
		{
			get { return ec_penaltype; }
			set { if((Nullable<int>)this.ec_penaltype!=value || IsInitializing){ec_penaltype=value;OnPropertyChanged("EC_PenalType");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DatePenal 
		{
			get { return ec_datepenal; }
			set { if((Nullable<System.DateTime>)this.ec_datepenal!=value || IsInitializing){ec_datepenal=value;OnPropertyChanged("EC_DatePenal");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DateRelance 
		{
			get { return ec_daterelance; }
			set { if((Nullable<System.DateTime>)this.ec_daterelance!=value || IsInitializing){ec_daterelance=value;OnPropertyChanged("EC_DateRelance");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DateRappro 
		{
			get { return ec_daterappro; }
			set { if((Nullable<System.DateTime>)this.ec_daterappro!=value || IsInitializing){ec_daterappro=value;OnPropertyChanged("EC_DateRappro");}}
		}
		[DataMember] public System.String EC_Reference 
		{
			get { return ec_reference; }
			set { if(this.ec_reference!=value || IsInitializing){ec_reference=value;OnPropertyChanged("EC_Reference");}}
		}
		[DataMember] public System.Nullable<short> EC_StatusRegle 
		{
			get { return ec_statusregle; }
			set { if((Nullable<int>)this.ec_statusregle!=value || IsInitializing){ec_statusregle=value;OnPropertyChanged("EC_StatusRegle");}}
		}
		[DataMember] public System.Nullable<decimal> EC_MontantRegle 
		{
			get { return ec_montantregle; }
			set { if((Nullable<decimal>)this.ec_montantregle!=value || IsInitializing){ec_montantregle=value;OnPropertyChanged("EC_MontantRegle");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DateRegle 
		{
			get { return ec_dateregle; }
			set { if((Nullable<System.DateTime>)this.ec_dateregle!=value || IsInitializing){ec_dateregle=value;OnPropertyChanged("EC_DateRegle");}}
		}
		[DataMember] public System.Nullable<int> EC_RIB 
		{
			get { return ec_rib; }
			set { if((Nullable<int>)this.ec_rib!=value || IsInitializing){ec_rib=value;OnPropertyChanged("EC_RIB");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DateOp 
		{
			get { return ec_dateop; }
			set { if((Nullable<System.DateTime>)this.ec_dateop!=value || IsInitializing){ec_dateop=value;OnPropertyChanged("EC_DateOp");}}
		}
		[DataMember] public System.Nullable<int> EC_NoCloture 
		{
			get { return ec_nocloture; }
			set { if((Nullable<int>)this.ec_nocloture!=value || IsInitializing){ec_nocloture=value;OnPropertyChanged("EC_NoCloture");}}
		}
		[DataMember] public System.Nullable<short> EC_ExportRappro 
		{
			get { return ec_exportrappro; }
			set { if((Nullable<int>)this.ec_exportrappro!=value || IsInitializing){ec_exportrappro=value;OnPropertyChanged("EC_ExportRappro");}}
		}
		[DataMember] public System.Nullable<Guid> EC_FactureGUID 
		{
			get { return ec_factureguid; }
			// Nullable<Guid> compares by value, so assigning a new Guid instance with the same
			// contents raises nothing.
			set { if((Nullable<Guid>)this.ec_factureguid!=value || IsInitializing){ec_factureguid=value;OnPropertyChanged("EC_FactureGUID");}}
		}
		[DataMember] public System.Nullable<System.DateTime> EC_DateCloture 
		{
			get { return ec_datecloture; }
			set { if((Nullable<System.DateTime>)this.ec_datecloture!=value || IsInitializing){ec_datecloture=value;OnPropertyChanged("EC_DateCloture");}}
		}
		[DataMember] public System.Nullable<Guid> EC_FactureFile 
		{
			get { return ec_facturefile; }
			set { if((Nullable<Guid>)this.ec_facturefile!=value || IsInitializing){ec_facturefile=value;OnPropertyChanged("EC_FactureFile");}}
		}
		[DataMember] public System.Nullable<System.DateTime> cbHashDate 
		{
			get { return cbhashdate; }
			set { if((Nullable<System.DateTime>)this.cbhashdate!=value || IsInitializing){cbhashdate=value;OnPropertyChanged("cbHashDate");}}
		}
		[DataMember] public System.String cbCreateur 
		{
			get { return cbcreateur; }
			set { if(this.cbcreateur!=value || IsInitializing){cbcreateur=value;OnPropertyChanged("cbCreateur");}}
		}
		[DataMember] public System.Nullable<System.DateTime> cbModification 
		{
			get { return cbmodification; }
			set { if((Nullable<System.DateTime>)this.cbmodification!=value || IsInitializing){cbmodification=value;OnPropertyChanged("cbModification");}}
		}
		[DataMember] public System.Nullable<System.DateTime> cbCreation 
		{
			get { return cbcreation; }
			set { if((Nullable<System.DateTime>)this.cbcreation!=value || IsInitializing){cbcreation=value;OnPropertyChanged("cbCreation");}}
		}
		[DataMember] public System.Nullable<Guid> cbCreationUser 
		{
			get { return cbcreationuser; }
			set { if((Nullable<Guid>)this.cbcreationuser!=value || IsInitializing){cbcreationuser=value;OnPropertyChanged("cbCreationUser");}}
		}
		[DataMember] public System.Nullable<Guid> EC_PaymentID 
		{
			get { return ec_paymentid; }
			set { if((Nullable<Guid>)this.ec_paymentid!=value || IsInitializing){ec_paymentid=value;OnPropertyChanged("EC_PaymentID");}}
		}
		[DataMember] public System.String EC_PayNowUrl 
		{
			get { return ec_paynowurl; }
			set { if(this.ec_paynowurl!=value || IsInitializing){ec_paynowurl=value;OnPropertyChanged("EC_PayNowUrl");}}
		}
		[DataMember] public System.Nullable<short> EC_ExtProvenance 
		{
			get { return ec_extprovenance; }
			set { if((Nullable<int>)this.ec_extprovenance!=value || IsInitializing){ec_extprovenance=value;OnPropertyChanged("EC_ExtProvenance");}}
		}
		[DataMember] public System.Nullable<int> EC_ExtSequence 
		{
			get { return ec_extsequence; }
			set { if((Nullable<int>)this.ec_extsequence!=value || IsInitializing){ec_extsequence=value;OnPropertyChanged("EC_ExtSequence");}}
		}
		[DataMember] public System.String SAC_Id 
		{
			get { return sac_id; }
			set { if(this.sac_id!=value || IsInitializing){sac_id=value;OnPropertyChanged("SAC_Id");}}
		}
		[DataMember] public System.Nullable<int> cbHashOrder 
		{
			get { return cbhashorder; }
			set { if((Nullable<int>)this.cbhashorder!=value || IsInitializing){cbhashorder=value;OnPropertyChanged("cbHashOrder");}}
		}
		[DataMember] public System.Nullable<short> cbHashVersion 
		{
			get { return cbhashversion; }
			set { if((Nullable<int>)this.cbhashversion!=value || IsInitializing){cbhashversion=value;OnPropertyChanged("cbHashVersion");}}
		}
		#region Fields
		#region VARIABLES
		/// <summary>
		/// The backing fields carry no DataMember attribute and are reached only through the
		/// properties above. Code in this class that writes a field directly bypasses the change
		/// check and raises no notification.
		/// </summary>
		System.String jo_num;
		/// <summary>
		/// ec_no and jm_date are the only non-nullable value-type fields. Every other value-type
		/// field accepts null.
		/// </summary>
		int ec_no;
		System.Nullable<int> ec_nolink;
		System.DateTime jm_date;
		System.Nullable<short> ec_jour;
		System.Nullable<System.DateTime> ec_date;
		System.String ec_piece;
		System.String ec_refpiece;
		System.String ec_tresopiece;
		System.String cg_num;
		System.String cg_numcont;
		System.String ct_num;
		System.String ec_intitule;
		System.Nullable<short> n_reglement;
		System.Nullable<System.DateTime> ec_echeance;
		System.Nullable<decimal> ec_parite;
		System.Nullable<decimal> ec_quantite;
		System.Nullable<short> n_devise;
		System.Nullable<short> ec_sens;
		System.Nullable<decimal> ec_montant;
		System.Nullable<short> ec_lettre;
		System.String ec_lettrage;
		System.Nullable<short> ec_point;
		System.String ec_pointage;
		System.Nullable<short> ec_impression;
		System.Nullable<short> ec_cloture;
		System.Nullable<short> ec_ctype;
		System.Nullable<short> ec_rappel;
		System.String ct_numcont;
		System.Nullable<short> ec_lettreq;
		System.String ec_lettrageq;
		System.Nullable<short> ec_antype;
		System.Nullable<short> ec_rtype;
		System.Nullable<decimal> ec_devise;
		System.Nullable<short> ec_remise;
		System.Nullable<short> ec_exportexpert;
		System.String ta_code;
		System.Nullable<short> ec_norme;
		System.Nullable<short> ta_provenance;
		System.Nullable<short> ec_penaltype;
		System.Nullable<System.DateTime> ec_datepenal;
		System.Nullable<System.DateTime> ec_daterelance;
		System.Nullable<System.DateTime> ec_daterappro;
		System.String ec_reference;
		System.Nullable<short> ec_statusregle;
		System.Nullable<decimal> ec_montantregle;
		System.Nullable<System.DateTime> ec_dateregle;
		System.Nullable<int> ec_rib;
		System.Nullable<System.DateTime> ec_dateop;
		System.Nullable<int> ec_nocloture;
		System.Nullable<short> ec_exportrappro;
		System.Nullable<Guid> ec_factureguid;
		System.Nullable<System.DateTime> ec_datecloture;
		System.Nullable<Guid> ec_facturefile;
		System.String cbcreateur;
		System.Nullable<System.DateTime> cbmodification;
		System.Nullable<System.DateTime> cbcreation;
		System.Nullable<Guid> cbcreationuser;
		System.Nullable<Guid> ec_paymentid;
		System.String ec_paynowurl;
		System.Nullable<short> ec_extprovenance;
		System.Nullable<int> ec_extsequence;
		System.String sac_id;
		/// <summary>
		/// These three fields are declared together at the end, although their properties are
		/// spread out above. Their order has no effect on serialization, because fields are not
		/// serialized.
		/// </summary>
		System.Nullable<System.DateTime> cbhashdate;
		System.Nullable<int> cbhashorder;
		System.Nullable<short> cbhashversion;
		#endregion
		#endregion
		/// <summary>
		/// Resets every property through its setter, one after another. Each assignment raises
		/// OnPropertyChanged whenever the default differs from the current value, and always when
		/// IsInitializing is true. For example, on a fresh instance EC_No going from 0 to 0 raises
		/// nothing unless that flag is set.
		/// </summary>
		public override void Initialize()
		{
			// JO_Num and CG_Num get String.Empty while the other strings get null, so a null test
			// on these two fails after Initialize.
			JO_Num = System.String.Empty;
			EC_No = 0;
			// Nullable numeric members get 0 rather than null, so HasValue is true after
			// Initialize. EC_NoLink, for instance, reads back as 0, not null.
			EC_NoLink = 0;
			// The date default comes from SqlDateTime.MinValue in
			// Veldevo.SageFramework.Dal.Common. It is assigned to both the non-nullable JM_Date
			// and the nullable date members, so those nullable dates also hold a value after
			// Initialize.
			JM_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_Jour = (short)0;
			EC_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Optional strings such as EC_Piece are set to null, not empty. Because the setter
			// comparison distinguishes null from empty, a later assignment of "" still counts as a
			// change.
			EC_Piece = null;
			EC_RefPiece = null;
			EC_TresoPiece = null;
			CG_Num = System.String.Empty;
			CG_NumCont = null;
			CT_Num = null;
			EC_Intitule = null;
			N_Reglement = (short)0;
			EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Decimal.Zero is 0m with scale zero. A later assignment of 0.00m compares equal and
			// does not replace it unless IsInitializing is true.
			EC_Parite = Decimal.Zero;
			EC_Quantite = Decimal.Zero;
			N_Devise = (short)0;
			EC_Sens = (short)0;
			EC_Montant = Decimal.Zero;
			EC_Lettre = (short)0;
			EC_Lettrage = null;
			EC_Point = (short)0;
			EC_Pointage = null;
			EC_Impression = (short)0;
			EC_Cloture = (short)0;
			EC_CType = (short)0;
			EC_Rappel = (short)0;
			CT_NumCont = null;
			EC_LettreQ = (short)0;
			EC_LettrageQ = null;
			EC_ANType = (short)0;
			EC_RType = (short)0;
			EC_Devise = Decimal.Zero;
			EC_Remise = (short)0;
			EC_ExportExpert = (short)0;
			TA_Code = null;
			EC_Norme = (short)0;
			TA_Provenance = (short)0;
			EC_PenalType = (short)0;
			EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_Reference = null;
			EC_StatusRegle = (short)0;
			EC_MontantRegle = Decimal.Zero;
			EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_RIB = 0;
			EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_NoCloture = 0;
			EC_ExportRappro = (short)0;
			// Guid members are reset to null rather than Guid.Empty, so after Initialize they
			// report no value at all.
			EC_FactureGUID = null;
			EC_DateCloture = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			EC_FactureFile = null;
			// cbMarq is not declared in this class, which is not partial, so it is a member
			// inherited from SageObject. It is reset here together with this class's own members.
			cbMarq = 0;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			cbCreationUser = null;
			// cbHashDate takes its default from SqlSmallDateTime.MinValue. This is a different
			// constant from the SqlDateTime one used for cbModification and cbCreation just above.
			cbHashDate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			EC_PaymentID = null;
			EC_PayNowUrl = null;
			EC_ExtProvenance = (short)0;
			EC_ExtSequence = 0;
			SAC_Id = null;
			// The trailing numeric members end at 0 rather than null, matching the other numeric
			// defaults above.
			cbHashOrder = 0;
			cbHashVersion = (short)0;
        }
#region Constructeurs
        /// <summary>
        /// The body assigns nothing. Unless the base constructor does otherwise, fields hold CLR
        /// defaults until Initialize runs: null strings, zero for EC_No, DateTime.MinValue for
        /// JM_Date, and null for every nullable member.
        /// </summary>
        public F_ECRITUREC() { }        
#endregion
	}
}
#pragma warning restore 1591
