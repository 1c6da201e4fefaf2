/*
 * Holds one article record as a flat set of private nullable fields, each exposed through a public
 * property of the same shape. Each setter stores the incoming value and calls OnPropertyChanged
 * with the property's name as a string literal, but only when the value differs from the stored
 * one or when the inherited IsInitializing flag is true. Initialize, an override of the base
 * class's method, runs a default value through every setter in declaration order, so resetting an
 * instance raises the same notifications an ordinary assignment would. The fields, the setters and
 * Initialize share state only through these backing fields and the base class's IsInitializing
 * flag and OnPropertyChanged method.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Internal row type whose notification behaviour comes from the base class members
    /// IsInitializing and OnPropertyChanged; no constructor is declared here, so field values come
    /// only from Initialize or from callers assigning the properties.
    /// </summary>
    internal class F_ARTICLE : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing fields have no initializers, so on a new instance every string, nullable number,
        /// date and Guid starts as null until Initialize or a setter assigns it.
        /// </summary>
        private string ar_ref;
        private string ar_design;
        private string fa_codefamille;
        private string ar_substitut;
        private string ar_raccourci;
        /// <summary>
        /// The short? fields compare with lifted operators in their setters: null against null
        /// counts as equal, null against any number counts as different.
        /// </summary>
        private short? ar_garantie;
        private short? ar_unitepoids;
        /// <summary>
        /// Decimal fields compare by numeric value, not by scale, which affects when a setter
        /// replaces the stored value (see the AR_PoidsNet setter).
        /// </summary>
        private decimal? ar_poidsnet;
        private decimal? ar_poidsbrut;
        private short? ar_uniteven;
        private decimal? ar_prixach;
        private decimal? ar_coef;
        private decimal? ar_prixven;
        private short? ar_prixttc;
        private short? ar_gamme1;
        private short? ar_gamme2;
        private short? ar_suivistock;
        private short? ar_nomencl;
        private string ar_stat01;
        private string ar_stat02;
        private string ar_stat03;
        private string ar_stat04;
        private string ar_stat05;
        private short? ar_escompte;
        private short? ar_delai;
        private short? ar_horsstat;
        private short? ar_vtedebit;
        private short? ar_notimp;
        private short? ar_sommeil;
        private string ar_langue1;
        private string ar_langue2;
        private string ar_edicode;
        private string ar_codebarre;
        private string ar_codefiscal;
        private string ar_pays;
        /// <summary>
        /// Three parallel groups follow, numbered 01 to 03, each made of one string,
        /// ..._Denomination, plus three pairs of a decimal? ..._Valeur and a short? ..._Type
        /// numbered Rem01 to Rem03; Initialize resets the string to null and every pair member to
        /// zero.
        /// </summary>
        private string ar_frais01fr_denomination;
        private decimal? ar_frais01fr_rem01rem_valeur;
        private short? ar_frais01fr_rem01rem_type;
        private decimal? ar_frais01fr_rem02rem_valeur;
        private short? ar_frais01fr_rem02rem_type;
        private decimal? ar_frais01fr_rem03rem_valeur;
        private short? ar_frais01fr_rem03rem_type;
        private string ar_frais02fr_denomination;
        private decimal? ar_frais02fr_rem01rem_valeur;
        private short? ar_frais02fr_rem01rem_type;
        private decimal? ar_frais02fr_rem02rem_valeur;
        private short? ar_frais02fr_rem02rem_type;
        private decimal? ar_frais02fr_rem03rem_valeur;
        private short? ar_frais02fr_rem03rem_type;
        private string ar_frais03fr_denomination;
        private decimal? ar_frais03fr_rem01rem_valeur;
        private short? ar_frais03fr_rem01rem_type;
        private decimal? ar_frais03fr_rem02rem_valeur;
        private short? ar_frais03fr_rem02rem_type;
        private decimal? ar_frais03fr_rem03rem_valeur;
        private short? ar_frais03fr_rem03rem_type;
        private short? ar_condition;
        private decimal? ar_punet;
        private short? ar_contremarque;
        private short? ar_factpoids;
        private short? ar_factforfait;
        private short? ar_saisievar;
        private short? ar_transfere;
        private short? ar_publie;
        /// <summary>
        /// One of four DateTime? fields; their setters use a longer equality test than the other
        /// types, described at the AR_DateModif property.
        /// </summary>
        private DateTime? ar_datemodif;
        private string ar_photo;
        private decimal? ar_prixachnouv;
        private decimal? ar_coefnouv;
        private decimal? ar_prixvennouv;
        private DateTime? ar_dateapplication;
        private decimal? ar_coutstd;
        private decimal? ar_qtecomp;
        private decimal? ar_qteoperatoire;
        /// <summary>
        /// Nullable int, unlike the short? flags around it; the literal zero set in Initialize
        /// converts to int? here.
        /// </summary>
        private int? co_no;
        private short? ar_prevision;
        /// <summary>
        /// Four numbered int? fields with identical handling; Initialize sets each of them to zero.
        /// </summary>
        private int? cl_no1;
        private int? cl_no2;
        private int? cl_no3;
        private int? cl_no4;
        private short? ar_type;
        private string rp_codedefaut;
        private short? ar_nature;
        private short? ar_delaifabrication;
        private short? ar_nbcolis;
        private short? ar_delaiperemption;
        private short? ar_delaisecurite;
        private short? ar_fictif;
        private short? ar_soustraitance;
        private short? ar_typelancement;
        private short? ar_cycle;
        private short? ar_criticite;
        /// <summary>
        /// The cb-prefixed fields keep a lowercase prefix in their property names, and the string
        /// passed to OnPropertyChanged reproduces that casing exactly.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        /// <summary>
        /// The only Guid? field; Initialize leaves it at null rather than a zero Guid.
        /// </summary>
        private Guid? cbcreationuser;

        #endregion
        #region Properties

        /// <summary>
        /// Every property below follows one pattern: the getter returns the backing field and the
        /// setter guards the store and the notification with the same condition.
        /// </summary>
        public string AR_Ref
        {
            get { return ar_ref; }
            // String != compares contents ordinally and treats null and an empty string as
            // different, so assigning null to the empty string left by Initialize stores null and
            // raises a notification. When IsInitializing is true the condition passes even for an
            // equal value, so the same value is stored again and the notification still fires.
            set { if ((ar_ref != value) || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }
        public string AR_Design
        {
            get { return ar_design; }
            set { if ((ar_design != value) || IsInitializing) { ar_design = value; OnPropertyChanged("AR_Design"); } }
        }
        /// <summary>
        /// Like AR_Ref, this string is set to an empty string rather than null by Initialize.
        /// </summary>
        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            set { if ((fa_codefamille != value) || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } }
        }
        public string AR_Substitut
        {
            get { return ar_substitut; }
            set { if ((ar_substitut != value) || IsInitializing) { ar_substitut = value; OnPropertyChanged("AR_Substitut"); } }
        }
        public string AR_Raccourci
        {
            get { return ar_raccourci; }
            set { if ((ar_raccourci != value) || IsInitializing) { ar_raccourci = value; OnPropertyChanged("AR_Raccourci"); } }
        }
        /// <summary>
        /// Example of the lifted comparison: stored null and incoming 0 are unequal, so 0 is stored
        /// and "AR_Garantie" is raised; stored 0 and incoming 0 are equal, so nothing happens
        /// unless IsInitializing is true.
        /// </summary>
        public short? AR_Garantie
        {
            get { return ar_garantie; }
            set { if ((ar_garantie != value) || IsInitializing) { ar_garantie = value; OnPropertyChanged("AR_Garantie"); } }
        }
        public short? AR_UnitePoids
        {
            get { return ar_unitepoids; }
            set { if ((ar_unitepoids != value) || IsInitializing) { ar_unitepoids = value; OnPropertyChanged("AR_UnitePoids"); } }
        }
        /// <summary>
        /// Example of value-based decimal equality: with 2.50 stored, assigning 2.5 gives a false
        /// != result, so the field keeps 2.50 with its original scale and no notification is raised
        /// unless IsInitializing is true.
        /// </summary>
        public decimal? AR_PoidsNet
        {
            get { return ar_poidsnet; }
            // The literal passed to OnPropertyChanged must match the property name; renaming a
            // property without editing its literal makes listeners receive the old name.
            set { if ((ar_poidsnet != value) || IsInitializing) { ar_poidsnet = value; OnPropertyChanged("AR_PoidsNet"); } }
        }
        public decimal? AR_PoidsBrut
        {
            get { return ar_poidsbrut; }
            set { if ((ar_poidsbrut != value) || IsInitializing) { ar_poidsbrut = value; OnPropertyChanged("AR_PoidsBrut"); } }
        }
        public short? AR_UniteVen
        {
            get { return ar_uniteven; }
            set { if ((ar_uniteven != value) || IsInitializing) { ar_uniteven = value; OnPropertyChanged("AR_UniteVen"); } }
        }
        /// <summary>
        /// Nothing links the decimal properties to one another; each setter stores its value
        /// independently, and no other field is recomputed when one of them changes.
        /// </summary>
        public decimal? AR_PrixAch
        {
            get { return ar_prixach; }
            set { if ((ar_prixach != value) || IsInitializing) { ar_prixach = value; OnPropertyChanged("AR_PrixAch"); } }
        }
        public decimal? AR_Coef
        {
            get { return ar_coef; }
            set { if ((ar_coef != value) || IsInitializing) { ar_coef = value; OnPropertyChanged("AR_Coef"); } }
        }
        public decimal? AR_PrixVen
        {
            get { return ar_prixven; }
            set { if ((ar_prixven != value) || IsInitializing) { ar_prixven = value; OnPropertyChanged("AR_PrixVen"); } }
        }
        public short? AR_PrixTTC
        {
            get { return ar_prixttc; }
            set { if ((ar_prixttc != value) || IsInitializing) { ar_prixttc = value; OnPropertyChanged("AR_PrixTTC"); } }
        }
        public short? AR_Gamme1
        {
            get { return ar_gamme1; }
            set { if ((ar_gamme1 != value) || IsInitializing) { ar_gamme1 = value; OnPropertyChanged("AR_Gamme1"); } }
        }
        public short? AR_Gamme2
        {
            get { return ar_gamme2; }
            set { if ((ar_gamme2 != value) || IsInitializing) { ar_gamme2 = value; OnPropertyChanged("AR_Gamme2"); } }
        }
        public short? AR_SuiviStock
        {
            get { return ar_suivistock; }
            set { if ((ar_suivistock != value) || IsInitializing) { ar_suivistock = value; OnPropertyChanged("AR_SuiviStock"); } }
        }
        public short? AR_Nomencl
        {
            get { return ar_nomencl; }
            set { if ((ar_nomencl != value) || IsInitializing) { ar_nomencl = value; OnPropertyChanged("AR_Nomencl"); } }
        }
        /// <summary>
        /// The five numbered string properties share the same handling; Initialize sets each of
        /// them to null.
        /// </summary>
        public string AR_Stat01
        {
            get { return ar_stat01; }
            set { if ((ar_stat01 != value) || IsInitializing) { ar_stat01 = value; OnPropertyChanged("AR_Stat01"); } }
        }
        public string AR_Stat02
        {
            get { return ar_stat02; }
            set { if ((ar_stat02 != value) || IsInitializing) { ar_stat02 = value; OnPropertyChanged("AR_Stat02"); } }
        }
        public string AR_Stat03
        {
            get { return ar_stat03; }
            set { if ((ar_stat03 != value) || IsInitializing) { ar_stat03 = value; OnPropertyChanged("AR_Stat03"); } }
        }
        public string AR_Stat04
        {
            get { return ar_stat04; }
            set { if ((ar_stat04 != value) || IsInitializing) { ar_stat04 = value; OnPropertyChanged("AR_Stat04"); } }
        }
        public string AR_Stat05
        {
            get { return ar_stat05; }
            set { if ((ar_stat05 != value) || IsInitializing) { ar_stat05 = value; OnPropertyChanged("AR_Stat05"); } }
        }
        public short? AR_Escompte
        {
            get { return ar_escompte; }
            set { if ((ar_escompte != value) || IsInitializing) { ar_escompte = value; OnPropertyChanged("AR_Escompte"); } }
        }
        public short? AR_Delai
        {
            get { return ar_delai; }
            set { if ((ar_delai != value) || IsInitializing) { ar_delai = value; OnPropertyChanged("AR_Delai"); } }
        }
        public short? AR_HorsStat
        {
            get { return ar_horsstat; }
            set { if ((ar_horsstat != value) || IsInitializing) { ar_horsstat = value; OnPropertyChanged("AR_HorsStat"); } }
        }
        public short? AR_VteDebit
        {
            get { return ar_vtedebit; }
            set { if ((ar_vtedebit != value) || IsInitializing) { ar_vtedebit = value; OnPropertyChanged("AR_VteDebit"); } }
        }
        public short? AR_NotImp
        {
            get { return ar_notimp; }
            set { if ((ar_notimp != value) || IsInitializing) { ar_notimp = value; OnPropertyChanged("AR_NotImp"); } }
        }
        public short? AR_Sommeil
        {
            get { return ar_sommeil; }
            set { if ((ar_sommeil != value) || IsInitializing) { ar_sommeil = value; OnPropertyChanged("AR_Sommeil"); } }
        }
        public string AR_Langue1
        {
            get { return ar_langue1; }
            set { if ((ar_langue1 != value) || IsInitializing) { ar_langue1 = value; OnPropertyChanged("AR_Langue1"); } }
        }
        public string AR_Langue2
        {
            get { return ar_langue2; }
            set { if ((ar_langue2 != value) || IsInitializing) { ar_langue2 = value; OnPropertyChanged("AR_Langue2"); } }
        }
        public string AR_EdiCode
        {
            get { return ar_edicode; }
            set { if ((ar_edicode != value) || IsInitializing) { ar_edicode = value; OnPropertyChanged("AR_EdiCode"); } }
        }
        public string AR_CodeBarre
        {
            get { return ar_codebarre; }
            set { if ((ar_codebarre != value) || IsInitializing) { ar_codebarre = value; OnPropertyChanged("AR_CodeBarre"); } }
        }
        public string AR_CodeFiscal
        {
            get { return ar_codefiscal; }
            set { if ((ar_codefiscal != value) || IsInitializing) { ar_codefiscal = value; OnPropertyChanged("AR_CodeFiscal"); } }
        }
        public string AR_Pays
        {
            get { return ar_pays; }
            set { if ((ar_pays != value) || IsInitializing) { ar_pays = value; OnPropertyChanged("AR_Pays"); } }
        }
        /// <summary>
        /// First of the three numbered groups; each member is stored and notified on its own, and
        /// no setter keeps the group's members consistent with each other.
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
            get { return ar_frais01fr_denomination; }
            set { if ((ar_frais01fr_denomination != value) || IsInitializing) { ar_frais01fr_denomination = value; OnPropertyChanged("AR_Frais01FR_Denomination"); } }
        }
        /// <summary>
        /// Stored null and incoming 0 compare as different here as for any other decimal?, so the
        /// first zero assigned to a fresh instance always stores and notifies.
        /// </summary>
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return ar_frais01fr_rem01rem_valeur; }
            set { if ((ar_frais01fr_rem01rem_valeur != value) || IsInitializing) { ar_frais01fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur"); } }
        }
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get { return ar_frais01fr_rem01rem_type; }
            set { if ((ar_frais01fr_rem01rem_type != value) || IsInitializing) { ar_frais01fr_rem01rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Type"); } }
        }
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return ar_frais01fr_rem02rem_valeur; }
            set { if ((ar_frais01fr_rem02rem_valeur != value) || IsInitializing) { ar_frais01fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur"); } }
        }
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get { return ar_frais01fr_rem02rem_type; }
            set { if ((ar_frais01fr_rem02rem_type != value) || IsInitializing) { ar_frais01fr_rem02rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Type"); } }
        }
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return ar_frais01fr_rem03rem_valeur; }
            set { if ((ar_frais01fr_rem03rem_valeur != value) || IsInitializing) { ar_frais01fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur"); } }
        }
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get { return ar_frais01fr_rem03rem_type; }
            set { if ((ar_frais01fr_rem03rem_type != value) || IsInitializing) { ar_frais01fr_rem03rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Type"); } }
        }
        public string AR_Frais02FR_Denomination
        {
            get { return ar_frais02fr_denomination; }
            set { if ((ar_frais02fr_denomination != value) || IsInitializing) { ar_frais02fr_denomination = value; OnPropertyChanged("AR_Frais02FR_Denomination"); } }
        }
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return ar_frais02fr_rem01rem_valeur; }
            set { if ((ar_frais02fr_rem01rem_valeur != value) || IsInitializing) { ar_frais02fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur"); } }
        }
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get { return ar_frais02fr_rem01rem_type; }
            set { if ((ar_frais02fr_rem01rem_type != value) || IsInitializing) { ar_frais02fr_rem01rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Type"); } }
        }
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return ar_frais02fr_rem02rem_valeur; }
            set { if ((ar_frais02fr_rem02rem_valeur != value) || IsInitializing) { ar_frais02fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur"); } }
        }
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get { return ar_frais02fr_rem02rem_type; }
            set { if ((ar_frais02fr_rem02rem_type != value) || IsInitializing) { ar_frais02fr_rem02rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Type"); } }
        }
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return ar_frais02fr_rem03rem_valeur; }
            set { if ((ar_frais02fr_rem03rem_valeur != value) || IsInitializing) { ar_frais02fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur"); } }
        }
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get { return ar_frais02fr_rem03rem_type; }
            set { if ((ar_frais02fr_rem03rem_type != value) || IsInitializing) { ar_frais02fr_rem03rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Type"); } }
        }
        public string AR_Frais03FR_Denomination
        {
            get { return ar_frais03fr_denomination; }
            set { if ((ar_frais03fr_denomination != value) || IsInitializing) { ar_frais03fr_denomination = value; OnPropertyChanged("AR_Frais03FR_Denomination"); } }
        }
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return ar_frais03fr_rem01rem_valeur; }
            set { if ((ar_frais03fr_rem01rem_valeur != value) || IsInitializing) { ar_frais03fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur"); } }
        }
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get { return ar_frais03fr_rem01rem_type; }
            set { if ((ar_frais03fr_rem01rem_type != value) || IsInitializing) { ar_frais03fr_rem01rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Type"); } }
        }
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return ar_frais03fr_rem02rem_valeur; }
            set { if ((ar_frais03fr_rem02rem_valeur != value) || IsInitializing) { ar_frais03fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur"); } }
        }
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get { return ar_frais03fr_rem02rem_type; }
            set { if ((ar_frais03fr_rem02rem_type != value) || IsInitializing) { ar_frais03fr_rem02rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Type"); } }
        }
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return ar_frais03fr_rem03rem_valeur; }
            set { if ((ar_frais03fr_rem03rem_valeur != value) || IsInitializing) { ar_frais03fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur"); } }
        }
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get { return ar_frais03fr_rem03rem_type; }
            set { if ((ar_frais03fr_rem03rem_type != value) || IsInitializing) { ar_frais03fr_rem03rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Type"); } }
        }
        /// <summary>
        /// From here on the pattern resumes for single flags and amounts that belong to no group.
        /// </summary>
        public short? AR_Condition
        {
            get { return ar_condition; }
            set { if ((ar_condition != value) || IsInitializing) { ar_condition = value; OnPropertyChanged("AR_Condition"); } }
        }
        public decimal? AR_PUNet
        {
            get { return ar_punet; }
            set { if ((ar_punet != value) || IsInitializing) { ar_punet = value; OnPropertyChanged("AR_PUNet"); } }
        }
        public short? AR_Contremarque
        {
            get { return ar_contremarque; }
            set { if ((ar_contremarque != value) || IsInitializing) { ar_contremarque = value; OnPropertyChanged("AR_Contremarque"); } }
        }
        public short? AR_FactPoids
        {
            get { return ar_factpoids; }
            set { if ((ar_factpoids != value) || IsInitializing) { ar_factpoids = value; OnPropertyChanged("AR_FactPoids"); } }
        }
        public short? AR_FactForfait
        {
            get { return ar_factforfait; }
            set { if ((ar_factforfait != value) || IsInitializing) { ar_factforfait = value; OnPropertyChanged("AR_FactForfait"); } }
        }
        public short? AR_SaisieVar
        {
            get { return ar_saisievar; }
            set { if ((ar_saisievar != value) || IsInitializing) { ar_saisievar = value; OnPropertyChanged("AR_SaisieVar"); } }
        }
        public short? AR_Transfere
        {
            get { return ar_transfere; }
            set { if ((ar_transfere != value) || IsInitializing) { ar_transfere = value; OnPropertyChanged("AR_Transfere"); } }
        }
        public short? AR_Publie
        {
            get { return ar_publie; }
            set { if ((ar_publie != value) || IsInitializing) { ar_publie = value; OnPropertyChanged("AR_Publie"); } }
        }
        /// <summary>
        /// The setter proceeds only if the lifted != reports a difference and the two values are
        /// not both present and equal, or if IsInitializing is true.
        /// </summary>
        public DateTime? AR_DateModif
        {
            get { return ar_datemodif; }
            // DateTime == compares ticks only and ignores Kind, so a stored Local value and an
            // incoming Utc value with the same ticks count as equal: the field keeps the old Kind
            // and no notification is raised.
            set { if (((ar_datemodif != value) && !(ar_datemodif.HasValue && value.HasValue && ar_datemodif.GetValueOrDefault() == value.GetValueOrDefault())) || IsInitializing) { ar_datemodif = value; OnPropertyChanged("AR_DateModif"); } }
        }
        public string AR_Photo
        {
            get { return ar_photo; }
            set { if ((ar_photo != value) || IsInitializing) { ar_photo = value; OnPropertyChanged("AR_Photo"); } }
        }
        public decimal? AR_PrixAchNouv
        {
            get { return ar_prixachnouv; }
            set { if ((ar_prixachnouv != value) || IsInitializing) { ar_prixachnouv = value; OnPropertyChanged("AR_PrixAchNouv"); } }
        }
        public decimal? AR_CoefNouv
        {
            get { return ar_coefnouv; }
            set { if ((ar_coefnouv != value) || IsInitializing) { ar_coefnouv = value; OnPropertyChanged("AR_CoefNouv"); } }
        }
        public decimal? AR_PrixVenNouv
        {
            get { return ar_prixvennouv; }
            set { if ((ar_prixvennouv != value) || IsInitializing) { ar_prixvennouv = value; OnPropertyChanged("AR_PrixVenNouv"); } }
        }
        /// <summary>
        /// Uses the same date equality test as AR_DateModif; null against a date is a change, two
        /// nulls are not.
        /// </summary>
        public DateTime? AR_DateApplication
        {
            get { return ar_dateapplication; }
            set { if (((ar_dateapplication != value) && !(ar_dateapplication.HasValue && value.HasValue && ar_dateapplication.GetValueOrDefault() == value.GetValueOrDefault())) || IsInitializing) { ar_dateapplication = value; OnPropertyChanged("AR_DateApplication"); } }
        }
        public decimal? AR_CoutStd
        {
            get { return ar_coutstd; }
            set { if ((ar_coutstd != value) || IsInitializing) { ar_coutstd = value; OnPropertyChanged("AR_CoutStd"); } }
        }
        public decimal? AR_QteComp
        {
            get { return ar_qtecomp; }
            set { if ((ar_qtecomp != value) || IsInitializing) { ar_qtecomp = value; OnPropertyChanged("AR_QteComp"); } }
        }
        public decimal? AR_QteOperatoire
        {
            get { return ar_qteoperatoire; }
            set { if ((ar_qteoperatoire != value) || IsInitializing) { ar_qteoperatoire = value; OnPropertyChanged("AR_QteOperatoire"); } }
        }
        /// <summary>
        /// The int? setter follows the short? rules: null and 0 are different, equal numbers are
        /// skipped unless IsInitializing is true.
        /// </summary>
        public int? CO_No
        {
            get { return co_no; }
            set { if ((co_no != value) || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }
        public short? AR_Prevision
        {
            get { return ar_prevision; }
            set { if ((ar_prevision != value) || IsInitializing) { ar_prevision = value; OnPropertyChanged("AR_Prevision"); } }
        }
        /// <summary>
        /// CL_No1 to CL_No4 are independent; setting one never touches the others.
        /// </summary>
        public int? CL_No1
        {
            get { return cl_no1; }
            set { if ((cl_no1 != value) || IsInitializing) { cl_no1 = value; OnPropertyChanged("CL_No1"); } }
        }
        public int? CL_No2
        {
            get { return cl_no2; }
            set { if ((cl_no2 != value) || IsInitializing) { cl_no2 = value; OnPropertyChanged("CL_No2"); } }
        }
        public int? CL_No3
        {
            get { return cl_no3; }
            set { if ((cl_no3 != value) || IsInitializing) { cl_no3 = value; OnPropertyChanged("CL_No3"); } }
        }
        public int? CL_No4
        {
            get { return cl_no4; }
            set { if ((cl_no4 != value) || IsInitializing) { cl_no4 = value; OnPropertyChanged("CL_No4"); } }
        }
        public short? AR_Type
        {
            get { return ar_type; }
            set { if ((ar_type != value) || IsInitializing) { ar_type = value; OnPropertyChanged("AR_Type"); } }
        }
        public string RP_CodeDefaut
        {
            get { return rp_codedefaut; }
            set { if ((rp_codedefaut != value) || IsInitializing) { rp_codedefaut = value; OnPropertyChanged("RP_CodeDefaut"); } }
        }
        public short? AR_Nature
        {
            get { return ar_nature; }
            set { if ((ar_nature != value) || IsInitializing) { ar_nature = value; OnPropertyChanged("AR_Nature"); } }
        }
        public short? AR_DelaiFabrication
        {
            get { return ar_delaifabrication; }
            set { if ((ar_delaifabrication != value) || IsInitializing) { ar_delaifabrication = value; OnPropertyChanged("AR_DelaiFabrication"); } }
        }
        public short? AR_NbColis
        {
            get { return ar_nbcolis; }
            set { if ((ar_nbcolis != value) || IsInitializing) { ar_nbcolis = value; OnPropertyChanged("AR_NbColis"); } }
        }
        public short? AR_DelaiPeremption
        {
            get { return ar_delaiperemption; }
            set { if ((ar_delaiperemption != value) || IsInitializing) { ar_delaiperemption = value; OnPropertyChanged("AR_DelaiPeremption"); } }
        }
        public short? AR_DelaiSecurite
        {
            get { return ar_delaisecurite; }
            set { if ((ar_delaisecurite != value) || IsInitializing) { ar_delaisecurite = value; OnPropertyChanged("AR_DelaiSecurite"); } }
        }
        public short? AR_Fictif
        {
            get { return ar_fictif; }
            set { if ((ar_fictif != value) || IsInitializing) { ar_fictif = value; OnPropertyChanged("AR_Fictif"); } }
        }
        public short? AR_SousTraitance
        {
            get { return ar_soustraitance; }
            set { if ((ar_soustraitance != value) || IsInitializing) { ar_soustraitance = value; OnPropertyChanged("AR_SousTraitance"); } }
        }
        public short? AR_TypeLancement
        {
            get { return ar_typelancement; }
            set { if ((ar_typelancement != value) || IsInitializing) { ar_typelancement = value; OnPropertyChanged("AR_TypeLancement"); } }
        }
        public short? AR_Cycle
        {
            get { return ar_cycle; }
            set { if ((ar_cycle != value) || IsInitializing) { ar_cycle = value; OnPropertyChanged("AR_Cycle"); } }
        }
        public short? AR_Criticite
        {
            get { return ar_criticite; }
            set { if ((ar_criticite != value) || IsInitializing) { ar_criticite = value; OnPropertyChanged("AR_Criticite"); } }
        }
        /// <summary>
        /// The stored creator string is never derived from any other field here; it changes only
        /// through this setter or Initialize.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if ((cbcreateur != value) || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }
        /// <summary>
        /// Same date comparison as AR_DateModif; Initialize gives this field and cbCreation the
        /// same SqlDateTime.MinValue default.
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set { if (((cbmodification != value) && !(cbmodification.HasValue && value.HasValue && cbmodification.GetValueOrDefault() == value.GetValueOrDefault())) || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set { if (((cbcreation != value) && !(cbcreation.HasValue && value.HasValue && cbcreation.GetValueOrDefault() == value.GetValueOrDefault())) || IsInitializing) { cbcreation = value; OnPropertyChanged("cbCreation"); } }
        }
        /// <summary>
        /// Guid? uses the same two-part test as the dates: two nulls or two equal Guids skip the
        /// store, and a null against any Guid counts as a change.
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            // Guid equality compares all 128 bits, so only an identical Guid is treated as
            // unchanged.
            set { if (((cbcreationuser != value) && !(cbcreationuser.HasValue && value.HasValue && cbcreationuser.GetValueOrDefault() == value.GetValueOrDefault())) || IsInitializing) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } }
        }
        #endregion
        /// <summary>
        /// Resets the record by assigning a default to every property through its setter, never to
        /// the fields directly, so each assignment is subject to the change test. On a fresh
        /// instance with IsInitializing false, assigning null to a field that is already null
        /// raises nothing, while every zero, empty string or date raises a notification because it
        /// differs from null. If IsInitializing is true during the call, each of the assignments
        /// stores and notifies regardless.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and FA_CodeFamille are the only strings set to an empty string; every other
            // string default in this method is null.
            AR_Ref = string.Empty;
            // On an instance whose field is already null, this assignment neither stores nor
            // notifies unless IsInitializing is true.
            AR_Design = null;
            FA_CodeFamille = string.Empty;
            AR_Substitut = null;
            AR_Raccourci = null;
            // The literal 0 converts implicitly to short?, decimal? and int?, so these defaults
            // store a present zero, not null.
            AR_Garantie = 0;
            AR_UnitePoids = 0;
            AR_PoidsNet = 0;
            AR_PoidsBrut = 0;
            AR_UniteVen = 0;
            AR_PrixAch = 0;
            AR_Coef = 0;
            AR_PrixVen = 0;
            AR_PrixTTC = 0;
            AR_Gamme1 = 0;
            AR_Gamme2 = 0;
            AR_SuiviStock = 0;
            AR_Nomencl = 0;
            // The five numbered strings are cleared to null together; after a reset they compare
            // equal to a later null assignment.
            AR_Stat01 = null;
            AR_Stat02 = null;
            AR_Stat03 = null;
            AR_Stat04 = null;
            AR_Stat05 = null;
            AR_Escompte = 0;
            AR_Delai = 0;
            AR_HorsStat = 0;
            AR_VteDebit = 0;
            AR_NotImp = 0;
            AR_Sommeil = 0;
            AR_Langue1 = null;
            AR_Langue2 = null;
            AR_EdiCode = null;
            AR_CodeBarre = null;
            AR_CodeFiscal = null;
            AR_Pays = null;
            // Each group gets a null string and zero for all six of its value and type members;
            // the other two groups are reset the same way below.
            AR_Frais01FR_Denomination = null;
            AR_Frais01FR_Rem01REM_Valeur = 0;
            AR_Frais01FR_Rem01REM_Type = 0;
            AR_Frais01FR_Rem02REM_Valeur = 0;
            AR_Frais01FR_Rem02REM_Type = 0;
            AR_Frais01FR_Rem03REM_Valeur = 0;
            AR_Frais01FR_Rem03REM_Type = 0;
            // Second group, reset like the first.
            AR_Frais02FR_Denomination = null;
            AR_Frais02FR_Rem01REM_Valeur = 0;
            AR_Frais02FR_Rem01REM_Type = 0;
            AR_Frais02FR_Rem02REM_Valeur = 0;
            AR_Frais02FR_Rem02REM_Type = 0;
            AR_Frais02FR_Rem03REM_Valeur = 0;
            AR_Frais02FR_Rem03REM_Type = 0;
            // Third group, reset like the first two.
            AR_Frais03FR_Denomination = null;
            AR_Frais03FR_Rem01REM_Valeur = 0;
            AR_Frais03FR_Rem01REM_Type = 0;
            AR_Frais03FR_Rem02REM_Valeur = 0;
            AR_Frais03FR_Rem02REM_Type = 0;
            AR_Frais03FR_Rem03REM_Valeur = 0;
            AR_Frais03FR_Rem03REM_Type = 0;
            AR_Condition = 0;
            AR_PUNet = 0;
            AR_Contremarque = 0;
            AR_FactPoids = 0;
            AR_FactForfait = 0;
            AR_SaisieVar = 0;
            AR_Transfere = 0;
            AR_Publie = 0;
            // The date defaults are SqlDateTime.MinValue rather than null, so after Initialize
            // these dates report HasValue true; a later null assignment counts as a change and
            // notifies.
            AR_DateModif = SqlDateTime.MinValue;
            AR_Photo = null;
            AR_PrixAchNouv = 0;
            AR_CoefNouv = 0;
            AR_PrixVenNouv = 0;
            // Gets the same SqlDateTime.MinValue default as AR_DateModif; because the setter
            // compares ticks, reassigning that value later is skipped unless IsInitializing is
            // true.
            AR_DateApplication = SqlDateTime.MinValue;
            AR_CoutStd = 0;
            AR_QteComp = 0;
            AR_QteOperatoire = 0;
            // Zero, not null, is stored here, so code that tests HasValue on CO_No after a reset
            // sees a value.
            CO_No = 0;
            AR_Prevision = 0;
            // The four numbered ints all start at zero after a reset.
            CL_No1 = 0;
            CL_No2 = 0;
            CL_No3 = 0;
            CL_No4 = 0;
            AR_Type = 0;
            RP_CodeDefaut = null;
            AR_Nature = 0;
            AR_DelaiFabrication = 0;
            AR_NbColis = 0;
            AR_DelaiPeremption = 0;
            AR_DelaiSecurite = 0;
            AR_Fictif = 0;
            AR_SousTraitance = 0;
            AR_TypeLancement = 0;
            AR_Cycle = 0;
            AR_Criticite = 0;
            // cbCreateur resets to null while the two cb dates below receive SqlDateTime.MinValue,
            // so the cb fields do not share one kind of default.
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // The last assignment in the reset; on a fresh instance it neither stores nor notifies
            // unless IsInitializing is true, since the field already holds null.
            cbCreationUser = null;
        }
    }
}
