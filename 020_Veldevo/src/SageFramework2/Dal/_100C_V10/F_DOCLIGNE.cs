/*
 * Holds one record as private backing fields, each exposed through a property whose setter stores
 * the new value and raises OnPropertyChanged with that property's name. A setter skips both the
 * store and the notification when the value is equal to the current one, unless the inherited
 * IsInitializing flag is true. Initialize overrides the SageObject base and assigns a starting
 * value to every property through its setter, so those assignments follow the same rule. Apart
 * from raising these notifications, no property reads or changes any other, and the class does no
 * calculation or validation.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Declared with no access modifier, so it is internal to its assembly. IsInitializing,
    /// OnPropertyChanged and the Initialize being overridden all come from SageObject and are used
    /// here as given.
    /// </summary>
    class F_DOCLIGNE : SageObject
    {
		#region Private Members

		/// <summary>
		/// Almost every field is a nullable type, so null stays distinct from zero. A setter
		/// comparing null with 0 sees them as unequal and notifies.
		/// </summary>
		private short?		do_Domaine;
		/// <summary>
		/// do_Type is the only non-nullable value field. It starts at 0 and can never hold null, so
		/// DO_Type callers cannot express an unset value.
		/// </summary>
		private short		do_Type;
		/// <summary>
		/// Reference-type fields start as null until a setter or Initialize assigns them.
		/// </summary>
		private string		ct_Num;
		private string		do_Piece;
		private string		dl_PieceBC;
		private string		dl_PieceBL;
		/// <summary>
		/// Nullable date fields start as null. Initialize replaces most of them with
		/// SqlDateTime.MinValue, so after Initialize a missing date is that minimum value, not
		/// null.
		/// </summary>
		private DateTime?		do_Date;
		private DateTime?		dl_DateBC;
		private DateTime?		dl_DateBL;
		private int?		dl_Ligne;
		private string		do_Ref;
		private short?		dl_TNomencl;
		private short?		dl_TRemPied;
		private short?		dl_TRemExep;
		private string		ar_Ref;
		private string		dl_Design;
		private decimal?		dl_Qte;
		private decimal?		dl_QteBC;
		private decimal?		dl_QteBL;
		private decimal?		dl_PoidsNet;
		private decimal?		dl_PoidsBrut;
		private decimal?		dl_Remise01REM_Valeur;
		private short?		dl_Remise01REM_Type;
		private decimal?		dl_Remise02REM_Valeur;
		private short?		dl_Remise02REM_Type;
		private decimal?		dl_Remise03REM_Valeur;
		private short?		dl_Remise03REM_Type;
		private decimal?		dl_PrixUnitaire;
		private decimal?		dl_PUBC;
		private decimal?		dl_Taxe1;
		private short?		dl_TypeTaux1;
		private short?		dl_TypeTaxe1;
		private decimal?		dl_Taxe2;
		private short?		dl_TypeTaux2;
		private short?		dl_TypeTaxe2;
		private int?		cO_No;
		private int?		aG_No1;
		private int?		aG_No2;
		private decimal?		dl_PrixRU;
		private decimal?		dl_CMUP;
		private short?		dl_MvtStock;
		private int?		dT_No;
		private string		af_RefFourniss;
		private string		eu_Enumere;
		private decimal?		eu_Qte;
		private short?		dl_TTC;
		private int?		dE_No;
		private short?		dl_NoRef;
		private short?		dl_TypePL;
		private decimal?		dl_PUDevise;
		private decimal?		dl_PUTTC;
		/// <summary>
		/// dl_No is held like any other nullable int. Nothing in this class assigns it apart from
		/// Initialize, which sets it to 0.
		/// </summary>
		private int?		dl_No;
		private DateTime?		dO_DateLivr;
		private string		ca_Num;
		private decimal?		dl_Taxe3;
		private short?		dl_TypeTaux3;
		private short?		dl_TypeTaxe3;
		private decimal?		dl_Frais;
		private short?		dl_Valorise;
		private string		ar_RefCompose;
		private short?		dl_NonLivre;
		private string		ac_RefClient;
		private decimal?		dl_MontantHT;
		private decimal?		dl_MontantTTC;
		private short?		dl_FactPoids;
		private short?		dl_Escompte;
		private string		dl_PiecePL;
		private DateTime?		dl_DatePL;
		private decimal?		dl_QtePL;
		private string		dl_NoColis;
		private int?		dl_NoLink;
		private string		rP_Code;
		private int?		dl_QteRessource;
		private DateTime?		dl_DateAvancement;
		private string		pf_Num;
		private string		dl_CodeTaxe1;
		private string		dl_CodeTaxe2;
		private string		dl_CodeTaxe3;
		private int?		dl_PieceOFProd;
		private string		dl_PieceDE;
		private DateTime?		dl_DateDE;
		private decimal?		dl_QteDE;
		private string		dl_Operation;
		private int?		dl_NoSousTotal;
		private string		cbcreateur;
		private DateTime?		cbmodification;
		private int?		cA_No;
		private short?		dO_DocType;
		private DateTime?		cbcreation;
		/// <summary>
		/// The only Guid field. Initialize leaves it null rather than giving it a default value.
		/// </summary>
		private Guid?		cbcreationuser;
		private string		dl_RefExterne;

		#endregion

		#region Public Properties

		/// <summary>
		/// Every property below follows this pattern. The lifted != compares the nullable values,
		/// then the field is written and OnPropertyChanged gets the literal name. For example,
		/// setting 2 when the field holds 2 does nothing unless IsInitializing is true. Setting 2
		/// when the field holds null or 0 stores 2 and notifies.
		/// </summary>
		public short? DO_Domaine
		{
			get { return do_Domaine; }
			set { if (do_Domaine != value || this.IsInitializing) { do_Domaine = value; this.OnPropertyChanged("DO_Domaine"); } }
        }

		/// <summary>
		/// Because DO_Type is a plain short, its comparison is an ordinary value comparison with no
		/// null case. Assigning 0 to a fresh instance is therefore a no-op unless IsInitializing is
		/// true.
		/// </summary>
		public short DO_Type
		{
			get { return do_Type; }
			set { if (do_Type != value || this.IsInitializing) { do_Type = value; this.OnPropertyChanged("DO_Type"); } }
        }

		/// <summary>
		/// String != compares contents ordinally, so two separate strings with the same text count
		/// as equal and raise nothing. null and String.Empty count as different, so switching
		/// between them notifies.
		/// </summary>
		public string CT_Num
		{
			get { return ct_Num; }
			set { if (ct_Num != value || this.IsInitializing) { ct_Num = value; this.OnPropertyChanged("CT_Num"); } }
        }

		/// <summary>
		/// Initialize gives DO_Piece String.Empty instead of null. Code reading it after Initialize
		/// sees an empty string, not null.
		/// </summary>
		public string DO_Piece
		{
			get { return do_Piece; }
			set { if (do_Piece != value || this.IsInitializing) { do_Piece = value; this.OnPropertyChanged("DO_Piece"); } }
        }

		public string DL_PieceBC
		{
			get { return dl_PieceBC; }
			set { if (dl_PieceBC != value || this.IsInitializing) { dl_PieceBC = value; this.OnPropertyChanged("DL_PieceBC"); } }
        }

		public string DL_PieceBL
		{
			get { return dl_PieceBL; }
			set { if (dl_PieceBL != value || this.IsInitializing) { dl_PieceBL = value; this.OnPropertyChanged("DL_PieceBL"); } }
        }

		/// <summary>
		/// Lifted DateTime comparison looks only at ticks and ignores DateTimeKind. Setting the
		/// same instant with a different Kind is treated as unchanged: no store, no notification.
		/// </summary>
		public DateTime? DO_Date
		{
			get { return do_Date; }
			set { if (do_Date != value || this.IsInitializing) { do_Date = value; this.OnPropertyChanged("DO_Date"); } }
        }

		public DateTime? DL_DateBC
		{
			get { return dl_DateBC; }
			set { if (dl_DateBC != value || this.IsInitializing) { dl_DateBC = value; this.OnPropertyChanged("DL_DateBC"); } }
        }

		public DateTime? DL_DateBL
		{
			get { return dl_DateBL; }
			set { if (dl_DateBL != value || this.IsInitializing) { dl_DateBL = value; this.OnPropertyChanged("DL_DateBL"); } }
        }

		public int? DL_Ligne
		{
			get { return dl_Ligne; }
			set { if (dl_Ligne != value || this.IsInitializing) { dl_Ligne = value; this.OnPropertyChanged("DL_Ligne"); } }
        }

		public string DO_Ref
		{
			get { return do_Ref; }
			set { if (do_Ref != value || this.IsInitializing) { do_Ref = value; this.OnPropertyChanged("DO_Ref"); } }
        }

		public short? DL_TNomencl
		{
			get { return dl_TNomencl; }
			set { if (dl_TNomencl != value || this.IsInitializing) { dl_TNomencl = value; this.OnPropertyChanged("DL_TNomencl"); } }
        }

		public short? DL_TRemPied
		{
			get { return dl_TRemPied; }
			set { if (dl_TRemPied != value || this.IsInitializing) { dl_TRemPied = value; this.OnPropertyChanged("DL_TRemPied"); } }
        }

		public short? DL_TRemExep
		{
			get { return dl_TRemExep; }
			set { if (dl_TRemExep != value || this.IsInitializing) { dl_TRemExep = value; this.OnPropertyChanged("DL_TRemExep"); } }
        }

		public string AR_Ref
		{
			get { return ar_Ref; }
			set { if (ar_Ref != value || this.IsInitializing) { ar_Ref = value; this.OnPropertyChanged("AR_Ref"); } }
        }

		public string DL_Design
		{
			get { return dl_Design; }
			set { if (dl_Design != value || this.IsInitializing) { dl_Design = value; this.OnPropertyChanged("DL_Design"); } }
        }

		/// <summary>
		/// Decimal equality ignores scale, so 0.0m and 0m are equal. After Initialize stores 0.0m,
		/// setting 0m neither replaces the value nor notifies, and the stored value keeps its
		/// one-digit scale.
		/// </summary>
		public decimal? DL_Qte
		{
			get { return dl_Qte; }
			set { if (dl_Qte != value || this.IsInitializing) { dl_Qte = value; this.OnPropertyChanged("DL_Qte"); } }
        }

		public decimal? DL_QteBC
		{
			get { return dl_QteBC; }
			set { if (dl_QteBC != value || this.IsInitializing) { dl_QteBC = value; this.OnPropertyChanged("DL_QteBC"); } }
        }

		public decimal? DL_QteBL
		{
			get { return dl_QteBL; }
			set { if (dl_QteBL != value || this.IsInitializing) { dl_QteBL = value; this.OnPropertyChanged("DL_QteBL"); } }
        }

		public decimal? DL_PoidsNet
		{
			get { return dl_PoidsNet; }
			set { if (dl_PoidsNet != value || this.IsInitializing) { dl_PoidsNet = value; this.OnPropertyChanged("DL_PoidsNet"); } }
        }

		public decimal? DL_PoidsBrut
		{
			get { return dl_PoidsBrut; }
			set { if (dl_PoidsBrut != value || this.IsInitializing) { dl_PoidsBrut = value; this.OnPropertyChanged("DL_PoidsBrut"); } }
        }

		/// <summary>
		/// The three numbered Valeur/Type pairs are independent properties. Setting a Valeur does
		/// not check or adjust its matching Type, and Initialize resets each member of each pair
		/// separately to zero.
		/// </summary>
		public decimal? DL_Remise01REM_Valeur
		{
			get { return dl_Remise01REM_Valeur; }
			set { if (dl_Remise01REM_Valeur != value || this.IsInitializing) { dl_Remise01REM_Valeur = value; this.OnPropertyChanged("DL_Remise01REM_Valeur"); } }
        }

		public short? DL_Remise01REM_Type
		{
			get { return dl_Remise01REM_Type; }
			set { if (dl_Remise01REM_Type != value || this.IsInitializing) { dl_Remise01REM_Type = value; this.OnPropertyChanged("DL_Remise01REM_Type"); } }
        }

		public decimal? DL_Remise02REM_Valeur
		{
			get { return dl_Remise02REM_Valeur; }
			set { if (dl_Remise02REM_Valeur != value || this.IsInitializing) { dl_Remise02REM_Valeur = value; this.OnPropertyChanged("DL_Remise02REM_Valeur"); } }
        }

		public short? DL_Remise02REM_Type
		{
			get { return dl_Remise02REM_Type; }
			set { if (dl_Remise02REM_Type != value || this.IsInitializing) { dl_Remise02REM_Type = value; this.OnPropertyChanged("DL_Remise02REM_Type"); } }
        }

		public decimal? DL_Remise03REM_Valeur
		{
			get { return dl_Remise03REM_Valeur; }
			set { if (dl_Remise03REM_Valeur != value || this.IsInitializing) { dl_Remise03REM_Valeur = value; this.OnPropertyChanged("DL_Remise03REM_Valeur"); } }
        }

		public short? DL_Remise03REM_Type
		{
			get { return dl_Remise03REM_Type; }
			set { if (dl_Remise03REM_Type != value || this.IsInitializing) { dl_Remise03REM_Type = value; this.OnPropertyChanged("DL_Remise03REM_Type"); } }
        }

		public decimal? DL_PrixUnitaire
		{
			get { return dl_PrixUnitaire; }
			set { if (dl_PrixUnitaire != value || this.IsInitializing) { dl_PrixUnitaire = value; this.OnPropertyChanged("DL_PrixUnitaire"); } }
        }

		public decimal? DL_PUBC
		{
			get { return dl_PUBC; }
			set { if (dl_PUBC != value || this.IsInitializing) { dl_PUBC = value; this.OnPropertyChanged("DL_PUBC"); } }
        }

		/// <summary>
		/// The three Taxe, TypeTaux and TypeTaxe groups are plain stored values. No setter
		/// recomputes another field when one of them changes, so callers must keep related values
		/// consistent themselves.
		/// </summary>
		public decimal? DL_Taxe1
		{
			get { return dl_Taxe1; }
			set { if (dl_Taxe1 != value || this.IsInitializing) { dl_Taxe1 = value; this.OnPropertyChanged("DL_Taxe1"); } }
        }

		public short? DL_TypeTaux1
		{
			get { return dl_TypeTaux1; }
			set { if (dl_TypeTaux1 != value || this.IsInitializing) { dl_TypeTaux1 = value; this.OnPropertyChanged("DL_TypeTaux1"); } }
        }

		public short? DL_TypeTaxe1
		{
			get { return dl_TypeTaxe1; }
			set { if (dl_TypeTaxe1 != value || this.IsInitializing) { dl_TypeTaxe1 = value; this.OnPropertyChanged("DL_TypeTaxe1"); } }
        }

		public decimal? DL_Taxe2
		{
			get { return dl_Taxe2; }
			set { if (dl_Taxe2 != value || this.IsInitializing) { dl_Taxe2 = value; this.OnPropertyChanged("DL_Taxe2"); } }
        }

		public short? DL_TypeTaux2
		{
			get { return dl_TypeTaux2; }
			set { if (dl_TypeTaux2 != value || this.IsInitializing) { dl_TypeTaux2 = value; this.OnPropertyChanged("DL_TypeTaux2"); } }
        }

		public short? DL_TypeTaxe2
		{
			get { return dl_TypeTaxe2; }
			set { if (dl_TypeTaxe2 != value || this.IsInitializing) { dl_TypeTaxe2 = value; this.OnPropertyChanged("DL_TypeTaxe2"); } }
        }

		public int? CO_No
		{
			get { return cO_No; }
			set { if (cO_No != value || this.IsInitializing) { cO_No = value; this.OnPropertyChanged("CO_No"); } }
        }

		public int? AG_No1
		{
			get { return aG_No1; }
			set { if (aG_No1 != value || this.IsInitializing) { aG_No1 = value; this.OnPropertyChanged("AG_No1"); } }
        }

		public int? AG_No2
		{
			get { return aG_No2; }
			set { if (aG_No2 != value || this.IsInitializing) { aG_No2 = value; this.OnPropertyChanged("AG_No2"); } }
        }

		public decimal? DL_PrixRU
		{
			get { return dl_PrixRU; }
			set { if (dl_PrixRU != value || this.IsInitializing) { dl_PrixRU = value; this.OnPropertyChanged("DL_PrixRU"); } }
        }

		public decimal? DL_CMUP
		{
			get { return dl_CMUP; }
			set { if (dl_CMUP != value || this.IsInitializing) { dl_CMUP = value; this.OnPropertyChanged("DL_CMUP"); } }
        }

		public short? DL_MvtStock
		{
			get { return dl_MvtStock; }
			set { if (dl_MvtStock != value || this.IsInitializing) { dl_MvtStock = value; this.OnPropertyChanged("DL_MvtStock"); } }
        }

		public int? DT_No
		{
			get { return dT_No; }
			set { if (dT_No != value || this.IsInitializing) { dT_No = value; this.OnPropertyChanged("DT_No"); } }
        }

		public string AF_RefFourniss
		{
			get { return af_RefFourniss; }
			set { if (af_RefFourniss != value || this.IsInitializing) { af_RefFourniss = value; this.OnPropertyChanged("AF_RefFourniss"); } }
        }

		public string EU_Enumere
		{
			get { return eu_Enumere; }
			set { if (eu_Enumere != value || this.IsInitializing) { eu_Enumere = value; this.OnPropertyChanged("EU_Enumere"); } }
        }

		public decimal? EU_Qte
		{
			get { return eu_Qte; }
			set { if (eu_Qte != value || this.IsInitializing) { eu_Qte = value; this.OnPropertyChanged("EU_Qte"); } }
        }

		public short? DL_TTC
		{
			get { return dl_TTC; }
			set { if (dl_TTC != value || this.IsInitializing) { dl_TTC = value; this.OnPropertyChanged("DL_TTC"); } }
        }

		public int? DE_No
		{
			get { return dE_No; }
			set { if (dE_No != value || this.IsInitializing) { dE_No = value; this.OnPropertyChanged("DE_No"); } }
        }

		public short? DL_NoRef
		{
			get { return dl_NoRef; }
			set { if (dl_NoRef != value || this.IsInitializing) { dl_NoRef = value; this.OnPropertyChanged("DL_NoRef"); } }
        }

		public short? DL_TypePL
		{
			get { return dl_TypePL; }
			set { if (dl_TypePL != value || this.IsInitializing) { dl_TypePL = value; this.OnPropertyChanged("DL_TypePL"); } }
        }

		public decimal? DL_PUDevise
		{
			get { return dl_PUDevise; }
			set { if (dl_PUDevise != value || this.IsInitializing) { dl_PUDevise = value; this.OnPropertyChanged("DL_PUDevise"); } }
        }

		public decimal? DL_PUTTC
		{
			get { return dl_PUTTC; }
			set { if (dl_PUTTC != value || this.IsInitializing) { dl_PUTTC = value; this.OnPropertyChanged("DL_PUTTC"); } }
        }

		public int? DL_No
		{
			get { return dl_No; }
			set { if (dl_No != value || this.IsInitializing) { dl_No = value; this.OnPropertyChanged("DL_No"); } }
        }

		public DateTime? DO_DateLivr
		{
			get { return dO_DateLivr; }
			set { if (dO_DateLivr != value || this.IsInitializing) { dO_DateLivr = value; this.OnPropertyChanged("DO_DateLivr"); } }
        }

		public string CA_Num
		{
			get { return ca_Num; }
			set { if (ca_Num != value || this.IsInitializing) { ca_Num = value; this.OnPropertyChanged("CA_Num"); } }
        }

		public decimal? DL_Taxe3
		{
			get { return dl_Taxe3; }
			set { if (dl_Taxe3 != value || this.IsInitializing) { dl_Taxe3 = value; this.OnPropertyChanged("DL_Taxe3"); } }
        }

		public short? DL_TypeTaux3
		{
			get { return dl_TypeTaux3; }
			set { if (dl_TypeTaux3 != value || this.IsInitializing) { dl_TypeTaux3 = value; this.OnPropertyChanged("DL_TypeTaux3"); } }
        }

		public short? DL_TypeTaxe3
		{
			get { return dl_TypeTaxe3; }
			set { if (dl_TypeTaxe3 != value || this.IsInitializing) { dl_TypeTaxe3 = value; this.OnPropertyChanged("DL_TypeTaxe3"); } }
        }

		public decimal? DL_Frais
		{
			get { return dl_Frais; }
			set { if (dl_Frais != value || this.IsInitializing) { dl_Frais = value; this.OnPropertyChanged("DL_Frais"); } }
        }

		public short? DL_Valorise
		{
			get { return dl_Valorise; }
			set { if (dl_Valorise != value || this.IsInitializing) { dl_Valorise = value; this.OnPropertyChanged("DL_Valorise"); } }
        }

		public string AR_RefCompose
		{
			get { return ar_RefCompose; }
			set { if (ar_RefCompose != value || this.IsInitializing) { ar_RefCompose = value; this.OnPropertyChanged("AR_RefCompose"); } }
        }

		public short? DL_NonLivre
		{
			get { return dl_NonLivre; }
			set { if (dl_NonLivre != value || this.IsInitializing) { dl_NonLivre = value; this.OnPropertyChanged("DL_NonLivre"); } }
        }

		public string AC_RefClient
		{
			get { return ac_RefClient; }
			set { if (ac_RefClient != value || this.IsInitializing) { ac_RefClient = value; this.OnPropertyChanged("AC_RefClient"); } }
        }

		/// <summary>
		/// DL_MontantHT and DL_MontantTTC are stored exactly as assigned. Nothing here derives them
		/// from the other decimal properties, so changing a related value leaves these two
		/// untouched.
		/// </summary>
		public decimal? DL_MontantHT
		{
			get { return dl_MontantHT; }
			set { if (dl_MontantHT != value || this.IsInitializing) { dl_MontantHT = value; this.OnPropertyChanged("DL_MontantHT"); } }
        }

		public decimal? DL_MontantTTC
		{
			get { return dl_MontantTTC; }
			set { if (dl_MontantTTC != value || this.IsInitializing) { dl_MontantTTC = value; this.OnPropertyChanged("DL_MontantTTC"); } }
        }

		public short? DL_FactPoids
		{
			get { return dl_FactPoids; }
			set { if (dl_FactPoids != value || this.IsInitializing) { dl_FactPoids = value; this.OnPropertyChanged("DL_FactPoids"); } }
        }

		public short? DL_Escompte
		{
			get { return dl_Escompte; }
			set { if (dl_Escompte != value || this.IsInitializing) { dl_Escompte = value; this.OnPropertyChanged("DL_Escompte"); } }
        }

		public string DL_PiecePL
		{
			get { return dl_PiecePL; }
			set { if (dl_PiecePL != value || this.IsInitializing) { dl_PiecePL = value; this.OnPropertyChanged("DL_PiecePL"); } }
        }

		public DateTime? DL_DatePL
		{
			get { return dl_DatePL; }
			set { if (dl_DatePL != value || this.IsInitializing) { dl_DatePL = value; this.OnPropertyChanged("DL_DatePL"); } }
        }

		public decimal? DL_QtePL
		{
			get { return dl_QtePL; }
			set { if (dl_QtePL != value || this.IsInitializing) { dl_QtePL = value; this.OnPropertyChanged("DL_QtePL"); } }
        }

		public string DL_NoColis
		{
			get { return dl_NoColis; }
			set { if (dl_NoColis != value || this.IsInitializing) { dl_NoColis = value; this.OnPropertyChanged("DL_NoColis"); } }
        }

		public int? DL_NoLink
		{
			get { return dl_NoLink; }
			set { if (dl_NoLink != value || this.IsInitializing) { dl_NoLink = value; this.OnPropertyChanged("DL_NoLink"); } }
        }

		public string RP_Code
		{
			get { return rP_Code; }
			set { if (rP_Code != value || this.IsInitializing) { rP_Code = value; this.OnPropertyChanged("RP_Code"); } }
        }

		public int? DL_QteRessource
		{
			get { return dl_QteRessource; }
			set { if (dl_QteRessource != value || this.IsInitializing) { dl_QteRessource = value; this.OnPropertyChanged("DL_QteRessource"); } }
        }

		public DateTime? DL_DateAvancement
		{
			get { return dl_DateAvancement; }
			set { if (dl_DateAvancement != value || this.IsInitializing) { dl_DateAvancement = value; this.OnPropertyChanged("DL_DateAvancement"); } }
        }

		/// <summary>
		/// PF_Num is the second string that Initialize sets to String.Empty instead of null. The
		/// null-versus-empty comparison rule above applies to it.
		/// </summary>
		public string PF_Num
		{
			get { return pf_Num; }
			set { if (pf_Num != value || this.IsInitializing) { pf_Num = value; this.OnPropertyChanged("PF_Num"); } }
        }

		public string DL_CodeTaxe1
		{
			get { return dl_CodeTaxe1; }
			set { if (dl_CodeTaxe1 != value || this.IsInitializing) { dl_CodeTaxe1 = value; this.OnPropertyChanged("DL_CodeTaxe1"); } }
        }

		public string DL_CodeTaxe2
		{
			get { return dl_CodeTaxe2; }
			set { if (dl_CodeTaxe2 != value || this.IsInitializing) { dl_CodeTaxe2 = value; this.OnPropertyChanged("DL_CodeTaxe2"); } }
        }

		public string DL_CodeTaxe3
		{
			get { return dl_CodeTaxe3; }
			set { if (dl_CodeTaxe3 != value || this.IsInitializing) { dl_CodeTaxe3 = value; this.OnPropertyChanged("DL_CodeTaxe3"); } }
        }

		public int? DL_PieceOFProd
		{
			get { return dl_PieceOFProd; }
			set { if (dl_PieceOFProd != value || this.IsInitializing) { dl_PieceOFProd = value; this.OnPropertyChanged("DL_PieceOFProd"); } }
        }

		public string DL_PieceDE
		{
			get { return dl_PieceDE; }
			set { if (dl_PieceDE != value || this.IsInitializing) { dl_PieceDE = value; this.OnPropertyChanged("DL_PieceDE"); } }
        }

		public DateTime? DL_DateDE
		{
			get { return dl_DateDE; }
			set { if (dl_DateDE != value || this.IsInitializing) { dl_DateDE = value; this.OnPropertyChanged("DL_DateDE"); } }
        }

		public decimal? DL_QteDE
		{
			get { return dl_QteDE; }
			set { if (dl_QteDE != value || this.IsInitializing) { dl_QteDE = value; this.OnPropertyChanged("DL_QteDE"); } }
        }

		public string DL_Operation
		{
			get { return dl_Operation; }
			set { if (dl_Operation != value || this.IsInitializing) { dl_Operation = value; this.OnPropertyChanged("DL_Operation"); } }
        }

		public int? DL_NoSousTotal
		{
			get { return dl_NoSousTotal; }
			set { if (dl_NoSousTotal != value || this.IsInitializing) { dl_NoSousTotal = value; this.OnPropertyChanged("DL_NoSousTotal"); } }
        }

		/// <summary>
		/// The field name is all lower case, but the notification literal "cbCreateur" matches the
		/// property name. Each literal must equal its property's name, and the compiler does not
		/// check this, so a rename must update the literal too.
		/// </summary>
		public string cbCreateur
		{
			get { return cbcreateur; }
			set { if (cbcreateur != value || this.IsInitializing) { cbcreateur = value; this.OnPropertyChanged("cbCreateur"); } }
        }

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set { if (cbmodification != value || this.IsInitializing) { cbmodification = value; this.OnPropertyChanged("cbModification"); } }
        }

		public int? CA_No
		{
			get { return cA_No; }
			set { if (cA_No != value || this.IsInitializing) { cA_No = value; this.OnPropertyChanged("CA_No"); } }
        }

		public short? DO_DocType
		{
			get { return dO_DocType; }
			set { if (dO_DocType != value || this.IsInitializing) { dO_DocType = value; this.OnPropertyChanged("DO_DocType"); } }
        }

		public DateTime? cbCreation
		{
			get { return cbcreation; }
			set { if (cbcreation != value || this.IsInitializing) { cbcreation = value; this.OnPropertyChanged("cbCreation"); } }
        }

		/// <summary>
		/// Lifted Guid comparison treats null as different from any Guid, including Guid.Empty.
		/// Moving between null and Guid.Empty therefore notifies.
		/// </summary>
		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set { if (cbcreationuser != value || this.IsInitializing) { cbcreationuser = value; this.OnPropertyChanged("cbCreationUser"); } }
        }

		/// <summary>
		/// This is the last property. Adding a column means adding a backing field, a property with
		/// the same compare-store-notify setter, and a matching line in Initialize.
		/// </summary>
		public string DL_RefExterne
		{
			get { return dl_RefExterne; }
			set { if (dl_RefExterne != value || this.IsInitializing) { dl_RefExterne = value; this.OnPropertyChanged("DL_RefExterne"); } }
        }
		#endregion

		#region Constructor

		/// <summary>
		/// Assigns through the properties rather than the fields, so each line runs the setter's
		/// comparison. On a fresh instance, lines that change the value (null to 0, null to
		/// MinValue, null to String.Empty) always notify. Lines that assign null to a string
		/// already null, or 0 to DO_Type, notify only if IsInitializing is true while this runs.
		/// </summary>
		public override void Initialize()
		{
			// DO_Domaine starts as null, so assigning 0 is a change and stores 0 and notifies
			// whatever IsInitializing holds. The other nullable numeric properties set to 0 behave
			// the same way.
			this.DO_Domaine = 0;
			// For DO_Type the field already holds 0, so this line only notifies when
			// IsInitializing is true.
			this.DO_Type = 0;
			this.CT_Num = null;
			// One of only two strings given String.Empty here. The rest get null, so code testing
			// for null gets different answers depending on the property.
			this.DO_Piece = String.Empty;
			this.DL_PieceBC = null;
			this.DL_PieceBL = null;
			// The fully qualified name fixes which SqlDateTime type supplies MinValue, so the
			// result does not depend on which namespaces are imported. Every date property except
			// none below is set from this same value.
			this.DO_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.DL_DateBC = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.DL_DateBL = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.DL_Ligne = 0;
			this.DO_Ref = null;
			this.DL_TNomencl = 0;
			this.DL_TRemPied = 0;
			this.DL_TRemExep = 0;
			this.AR_Ref = null;
			this.DL_Design = null;
			// Decimal properties are reset with 0.0m. Because equality ignores scale, a later 0m
			// assignment keeps this value and raises nothing.
			this.DL_Qte = 0.0m;
			this.DL_QteBC = 0.0m;
			this.DL_QteBL = 0.0m;
			this.DL_PoidsNet = 0.0m;
			this.DL_PoidsBrut = 0.0m;
			this.DL_Remise01REM_Valeur = 0.0m;
			this.DL_Remise01REM_Type = 0;
			this.DL_Remise02REM_Valeur = 0.0m;
			this.DL_Remise02REM_Type = 0;
			this.DL_Remise03REM_Valeur = 0.0m;
			this.DL_Remise03REM_Type = 0;
			this.DL_PrixUnitaire = 0.0m;
			this.DL_PUBC = 0.0m;
			this.DL_Taxe1 = 0.0m;
			this.DL_TypeTaux1 = 0;
			this.DL_TypeTaxe1 = 0;
			this.DL_Taxe2 = 0.0m;
			this.DL_TypeTaux2 = 0;
			this.DL_TypeTaxe2 = 0;
			// CO_No, AG_No1 and AG_No2 become 0 rather than staying null, so after Initialize they
			// read as 0 and not as missing.
			this.CO_No = 0;
			this.AG_No1 = 0;
			this.AG_No2 = 0;
			this.DL_PrixRU = 0.0m;
			this.DL_CMUP = 0.0m;
			this.DL_MvtStock = 0;
			this.DT_No = 0;
			this.AF_RefFourniss = null;
			this.EU_Enumere = null;
			this.EU_Qte = 0.0m;
			this.DL_TTC = 0;
			this.DE_No = 0;
			this.DL_NoRef = 0;
			this.DL_TypePL = 0;
			this.DL_PUDevise = 0.0m;
			this.DL_PUTTC = 0.0m;
			this.DL_No = 0;
			// DO_DateLivr gets the same minimum date as the other date properties. After
			// Initialize, a date left unset by the caller reads as that value.
			this.DO_DateLivr = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CA_Num = null;
			this.DL_Taxe3 = 0.0m;
			this.DL_TypeTaux3 = 0;
			this.DL_TypeTaxe3 = 0;
			this.DL_Frais = 0.0m;
			this.DL_Valorise = 0;
			this.AR_RefCompose = null;
			this.DL_NonLivre = 0;
			this.AC_RefClient = null;
			this.DL_MontantHT = 0.0m;
			this.DL_MontantTTC = 0.0m;
			this.DL_FactPoids = 0;
			this.DL_Escompte = 0;
			this.DL_PiecePL = null;
			this.DL_DatePL = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.DL_QtePL = 0.0m;
			this.DL_NoColis = null;
			this.DL_NoLink = 0;
			this.RP_Code = null;
			this.DL_QteRessource = 0;
			this.DL_DateAvancement = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// PF_Num matches DO_Piece in taking String.Empty. Any other string property assigned
			// here is null.
			this.PF_Num = String.Empty;
			this.DL_CodeTaxe1 = null;
			this.DL_CodeTaxe2 = null;
			this.DL_CodeTaxe3 = null;
			this.DL_PieceOFProd = 0;
			this.DL_PieceDE = null;
			this.DL_DateDE = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.DL_QteDE = 0.0m;
			this.DL_Operation = null;
			this.DL_NoSousTotal = 0;
			this.cbCreateur = null;
			// The cb-prefixed date properties take the same minimum date as the business dates
			// above.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CA_No = 0;
			this.DO_DocType = 0;
			this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// cbCreationUser stays null, so on a fresh instance this line only notifies when
			// IsInitializing is true.
			this.cbCreationUser = null;
			// The last assignment. Adding a property without a line here leaves it at the field's
			// language default (null, or 0 for non-nullable) after Initialize.
			this.DL_RefExterne = null;
        }
		#endregion

    }
}
