/*
 * Holds one article record as a flat set of nullable fields, each exposed through a property whose
 * setter stores a new value and then raises a change notification named after that property. The
 * base class supplies IsInitializing and OnPropertyChanged; every setter reads the first and calls
 * the second, so listeners attached through the base class hear about each stored change.
 * Initialize, an override of a base member, assigns a fixed default to every property: zero for
 * numbers, string.Empty or null for strings, and SqlSmallDateTime.MinValue for dates. After it
 * runs, none of the numeric properties is null until a caller assigns null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or read these records. Every property
    /// follows one pattern: a private lower-case field, a getter that returns it, and a setter that
    /// writes and notifies only when the value differs or IsInitializing is true. Adding a property
    /// means copying that pattern exactly and adding its default to Initialize, or a fresh record
    /// will leave it at the field's own default of null.
    /// </summary>
    internal class F_ARTICLE : SageObjectV1
    {
        /// <summary>
        /// Each backing field is written only by its own property, so every change passes through
        /// the compare-and-notify step; assigning a field directly elsewhere in the class would
        /// change the value with no notification.
        /// </summary>
        private string ar_ref;

        public string AR_Ref
        {
            get { return ar_ref; }
            // The string != operator compares content ordinally, so an equal string from another
            // instance is neither stored nor announced. null and string.Empty count as different,
            // so going from the Initialize default to null does notify. When IsInitializing is
            // true the comparison is bypassed and even an identical value is stored and announced.
            set { if (ar_ref != value || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        private string ar_design;

        public string AR_Design
        {
            get { return ar_design; }
            // The field is written before OnPropertyChanged runs, so a handler that reads
            // AR_Design back sees the new value; swapping the two statements would give handlers
            // the old one.
            set { if (ar_design != value || IsInitializing) { ar_design = value; OnPropertyChanged("AR_Design"); } }
        }

        private string fa_codefamille;

        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            // The name passed to OnPropertyChanged is a literal that must match the property name
            // exactly; renaming the property without updating the string makes its notifications
            // carry a name that no longer matches any property.
            set { if (fa_codefamille != value || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } }
        }

        private string ar_substitut;

        public string AR_Substitut
        {
            get { return ar_substitut; }
            // No length, format or content check happens here; any string, including null or
            // empty, is stored as given.
            set { if (ar_substitut != value || IsInitializing) { ar_substitut = value; OnPropertyChanged("AR_Substitut"); } }
        }

        private string ar_raccourci;

        public string AR_Raccourci
        {
            get { return ar_raccourci; }
            set { if (ar_raccourci != value || IsInitializing) { ar_raccourci = value; OnPropertyChanged("AR_Raccourci"); } }
        }

        private short? ar_garantie;

        public short? AR_Garantie
        {
            get { return ar_garantie; }
            // For nullable shorts the lifted != treats null and 0 as different. With 0 stored
            // after Initialize, assigning null stores and notifies, while assigning 0 again does
            // nothing unless IsInitializing is set.
            set { if (ar_garantie != value || IsInitializing) { ar_garantie = value; OnPropertyChanged("AR_Garantie"); } }
        }

        private short? ar_unitepoids;

        public short? AR_UnitePoids
        {
            get { return ar_unitepoids; }
            set { if (ar_unitepoids != value || IsInitializing) { ar_unitepoids = value; OnPropertyChanged("AR_UnitePoids"); } }
        }

        private decimal? ar_poidsnet;

        public decimal? AR_PoidsNet
        {
            get { return ar_poidsnet; }
            // decimal equality ignores trailing zeros. With 2.5M stored, assigning 2.50M compares
            // equal, so the field keeps 2.5M, no notification fires, and the scale seen later
            // stays that of the earlier value.
            set { if (ar_poidsnet != value || IsInitializing) { ar_poidsnet = value; OnPropertyChanged("AR_PoidsNet"); } }
        }

        private decimal? ar_poidsbrut;

        public decimal? AR_PoidsBrut
        {
            get { return ar_poidsbrut; }
            // No check relates this value to AR_PoidsNet; either may be set to any decimal,
            // negative values and null included, and each is stored as given.
            set { if (ar_poidsbrut != value || IsInitializing) { ar_poidsbrut = value; OnPropertyChanged("AR_PoidsBrut"); } }
        }

        private short? ar_uniteven;

        public short? AR_UniteVen
        {
            get { return ar_uniteven; }
            set { if (ar_uniteven != value || IsInitializing) { ar_uniteven = value; OnPropertyChanged("AR_UniteVen"); } }
        }

        private decimal? ar_prixach;

        public decimal? AR_PrixAch
        {
            get { return ar_prixach; }
            // Nothing in this class derives AR_PrixVen from AR_PrixAch and AR_Coef. Each of the
            // three is stored on its own, so a caller that changes one must set the others itself
            // wherever they are expected to agree.
            set { if (ar_prixach != value || IsInitializing) { ar_prixach = value; OnPropertyChanged("AR_PrixAch"); } }
        }

        private decimal? ar_coef;

        public decimal? AR_Coef
        {
            get { return ar_coef; }
            set { if (ar_coef != value || IsInitializing) { ar_coef = value; OnPropertyChanged("AR_Coef"); } }
        }

        private decimal? ar_prixven;

        public decimal? AR_PrixVen
        {
            get { return ar_prixven; }
            set { if (ar_prixven != value || IsInitializing) { ar_prixven = value; OnPropertyChanged("AR_PrixVen"); } }
        }

        private short? ar_prixttc;

        public short? AR_PrixTTC
        {
            get { return ar_prixttc; }
            // Although it sits among the decimal prices, this is a short?, so it holds whole
            // numbers from -32768 to 32767 only; a caller assigning from decimal or int needs an
            // explicit cast.
            set { if (ar_prixttc != value || IsInitializing) { ar_prixttc = value; OnPropertyChanged("AR_PrixTTC"); } }
        }

        private short? ar_gamme1;

        public short? AR_Gamme1
        {
            get { return ar_gamme1; }
            // AR_Gamme1 and AR_Gamme2 are independent fields. Setting both raises two separate
            // notifications, one per name, in the order the caller assigns them.
            set { if (ar_gamme1 != value || IsInitializing) { ar_gamme1 = value; OnPropertyChanged("AR_Gamme1"); } }
        }

        private short? ar_gamme2;

        public short? AR_Gamme2
        {
            get { return ar_gamme2; }
            set { if (ar_gamme2 != value || IsInitializing) { ar_gamme2 = value; OnPropertyChanged("AR_Gamme2"); } }
        }

        private short? ar_suivistock;

        public short? AR_SuiviStock
        {
            get { return ar_suivistock; }
            set { if (ar_suivistock != value || IsInitializing) { ar_suivistock = value; OnPropertyChanged("AR_SuiviStock"); } }
        }

        private short? ar_nomencl;

        public short? AR_Nomencl
        {
            get { return ar_nomencl; }
            set { if (ar_nomencl != value || IsInitializing) { ar_nomencl = value; OnPropertyChanged("AR_Nomencl"); } }
        }

        private string ar_stat01;

        public string AR_Stat01
        {
            get { return ar_stat01; }
            // The five AR_StatNN properties are separate fields that are never compared with one
            // another; each one notifies only under its own name.
            set { if (ar_stat01 != value || IsInitializing) { ar_stat01 = value; OnPropertyChanged("AR_Stat01"); } }
        }

        private string ar_stat02;

        public string AR_Stat02
        {
            get { return ar_stat02; }
            set { if (ar_stat02 != value || IsInitializing) { ar_stat02 = value; OnPropertyChanged("AR_Stat02"); } }
        }

        private string ar_stat03;

        public string AR_Stat03
        {
            get { return ar_stat03; }
            set { if (ar_stat03 != value || IsInitializing) { ar_stat03 = value; OnPropertyChanged("AR_Stat03"); } }
        }

        private string ar_stat04;

        public string AR_Stat04
        {
            get { return ar_stat04; }
            set { if (ar_stat04 != value || IsInitializing) { ar_stat04 = value; OnPropertyChanged("AR_Stat04"); } }
        }

        private string ar_stat05;

        public string AR_Stat05
        {
            get { return ar_stat05; }
            set { if (ar_stat05 != value || IsInitializing) { ar_stat05 = value; OnPropertyChanged("AR_Stat05"); } }
        }

        private short? ar_escompte;

        public short? AR_Escompte
        {
            get { return ar_escompte; }
            set { if (ar_escompte != value || IsInitializing) { ar_escompte = value; OnPropertyChanged("AR_Escompte"); } }
        }

        private short? ar_delai;

        public short? AR_Delai
        {
            get { return ar_delai; }
            set { if (ar_delai != value || IsInitializing) { ar_delai = value; OnPropertyChanged("AR_Delai"); } }
        }

        private short? ar_horsstat;

        public short? AR_HorsStat
        {
            get { return ar_horsstat; }
            set { if (ar_horsstat != value || IsInitializing) { ar_horsstat = value; OnPropertyChanged("AR_HorsStat"); } }
        }

        private short? ar_vtedebit;

        public short? AR_VteDebit
        {
            get { return ar_vtedebit; }
            set { if (ar_vtedebit != value || IsInitializing) { ar_vtedebit = value; OnPropertyChanged("AR_VteDebit"); } }
        }

        private short? ar_notimp;

        public short? AR_NotImp
        {
            get { return ar_notimp; }
            set { if (ar_notimp != value || IsInitializing) { ar_notimp = value; OnPropertyChanged("AR_NotImp"); } }
        }

        private short? ar_sommeil;

        public short? AR_Sommeil
        {
            get { return ar_sommeil; }
            // Like every short? property here, the setter accepts any value in the short range;
            // nothing in this class limits it to particular codes, so any such check has to happen
            // in the caller.
            set { if (ar_sommeil != value || IsInitializing) { ar_sommeil = value; OnPropertyChanged("AR_Sommeil"); } }
        }

        private string ar_langue1;

        public string AR_Langue1
        {
            get { return ar_langue1; }
            set { if (ar_langue1 != value || IsInitializing) { ar_langue1 = value; OnPropertyChanged("AR_Langue1"); } }
        }

        private string ar_langue2;

        public string AR_Langue2
        {
            get { return ar_langue2; }
            set { if (ar_langue2 != value || IsInitializing) { ar_langue2 = value; OnPropertyChanged("AR_Langue2"); } }
        }

        private string ar_edicode;

        public string AR_EdiCode
        {
            get { return ar_edicode; }
            set { if (ar_edicode != value || IsInitializing) { ar_edicode = value; OnPropertyChanged("AR_EdiCode"); } }
        }

        private string ar_codebarre;

        public string AR_CodeBarre
        {
            get { return ar_codebarre; }
            set { if (ar_codebarre != value || IsInitializing) { ar_codebarre = value; OnPropertyChanged("AR_CodeBarre"); } }
        }

        private string ar_codefiscal;

        public string AR_CodeFiscal
        {
            get { return ar_codefiscal; }
            set { if (ar_codefiscal != value || IsInitializing) { ar_codefiscal = value; OnPropertyChanged("AR_CodeFiscal"); } }
        }

        private string ar_pays;

        public string AR_Pays
        {
            get { return ar_pays; }
            set { if (ar_pays != value || IsInitializing) { ar_pays = value; OnPropertyChanged("AR_Pays"); } }
        }

        private string ar_frais01fr_denomination;

        public string AR_Frais01FR_Denomination
        {
            get { return ar_frais01fr_denomination; }
            // Three groups follow, Frais01, Frais02 and Frais03, each made of a string
            // Denomination and three Rem pairs. In each pair the value half is a decimal? and the
            // type half a short?.
            set { if (ar_frais01fr_denomination != value || IsInitializing) { ar_frais01fr_denomination = value; OnPropertyChanged("AR_Frais01FR_Denomination"); } }
        }

        private decimal? ar_frais01fr_rem01rem_valeur;

        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return ar_frais01fr_rem01rem_valeur; }
            set { if (ar_frais01fr_rem01rem_valeur != value || IsInitializing) { ar_frais01fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur"); } }
        }

        private short? ar_frais01fr_rem01rem_type;

        public short? AR_Frais01FR_Rem01REM_Type
        {
            get { return ar_frais01fr_rem01rem_type; }
            // The two halves of a pair are separate properties with separate notifications;
            // setting a type without its value, or the reverse, is accepted, and a listener can
            // observe one half updated before the other.
            set { if (ar_frais01fr_rem01rem_type != value || IsInitializing) { ar_frais01fr_rem01rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Type"); } }
        }

        private decimal? ar_frais01fr_rem02rem_valeur;

        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return ar_frais01fr_rem02rem_valeur; }
            set { if (ar_frais01fr_rem02rem_valeur != value || IsInitializing) { ar_frais01fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur"); } }
        }

        private short? ar_frais01fr_rem02rem_type;

        public short? AR_Frais01FR_Rem02REM_Type
        {
            get { return ar_frais01fr_rem02rem_type; }
            set { if (ar_frais01fr_rem02rem_type != value || IsInitializing) { ar_frais01fr_rem02rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Type"); } }
        }

        private decimal? ar_frais01fr_rem03rem_valeur;

        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return ar_frais01fr_rem03rem_valeur; }
            set { if (ar_frais01fr_rem03rem_valeur != value || IsInitializing) { ar_frais01fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur"); } }
        }

        private short? ar_frais01fr_rem03rem_type;

        public short? AR_Frais01FR_Rem03REM_Type
        {
            get { return ar_frais01fr_rem03rem_type; }
            set { if (ar_frais01fr_rem03rem_type != value || IsInitializing) { ar_frais01fr_rem03rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Type"); } }
        }

        private string ar_frais02fr_denomination;

        public string AR_Frais02FR_Denomination
        {
            get { return ar_frais02fr_denomination; }
            // Frais02 repeats the Frais01 layout field for field. A change to one group's types or
            // names should be mirrored in the other groups and in the matching lines of
            // Initialize, which resets all three the same way.
            set { if (ar_frais02fr_denomination != value || IsInitializing) { ar_frais02fr_denomination = value; OnPropertyChanged("AR_Frais02FR_Denomination"); } }
        }

        private decimal? ar_frais02fr_rem01rem_valeur;

        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return ar_frais02fr_rem01rem_valeur; }
            set { if (ar_frais02fr_rem01rem_valeur != value || IsInitializing) { ar_frais02fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur"); } }
        }

        private short? ar_frais02fr_rem01rem_type;

        public short? AR_Frais02FR_Rem01REM_Type
        {
            get { return ar_frais02fr_rem01rem_type; }
            set { if (ar_frais02fr_rem01rem_type != value || IsInitializing) { ar_frais02fr_rem01rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Type"); } }
        }

        private decimal? ar_frais02fr_rem02rem_valeur;

        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return ar_frais02fr_rem02rem_valeur; }
            set { if (ar_frais02fr_rem02rem_valeur != value || IsInitializing) { ar_frais02fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur"); } }
        }

        private short? ar_frais02fr_rem02rem_type;

        public short? AR_Frais02FR_Rem02REM_Type
        {
            get { return ar_frais02fr_rem02rem_type; }
            set { if (ar_frais02fr_rem02rem_type != value || IsInitializing) { ar_frais02fr_rem02rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Type"); } }
        }

        private decimal? ar_frais02fr_rem03rem_valeur;

        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return ar_frais02fr_rem03rem_valeur; }
            set { if (ar_frais02fr_rem03rem_valeur != value || IsInitializing) { ar_frais02fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur"); } }
        }

        private short? ar_frais02fr_rem03rem_type;

        public short? AR_Frais02FR_Rem03REM_Type
        {
            get { return ar_frais02fr_rem03rem_type; }
            set { if (ar_frais02fr_rem03rem_type != value || IsInitializing) { ar_frais02fr_rem03rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Type"); } }
        }

        private string ar_frais03fr_denomination;

        public string AR_Frais03FR_Denomination
        {
            get { return ar_frais03fr_denomination; }
            // In the third group, as in the first two, Initialize returns the Denomination to null
            // and its six numeric halves to 0.
            set { if (ar_frais03fr_denomination != value || IsInitializing) { ar_frais03fr_denomination = value; OnPropertyChanged("AR_Frais03FR_Denomination"); } }
        }

        private decimal? ar_frais03fr_rem01rem_valeur;

        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return ar_frais03fr_rem01rem_valeur; }
            set { if (ar_frais03fr_rem01rem_valeur != value || IsInitializing) { ar_frais03fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur"); } }
        }

        private short? ar_frais03fr_rem01rem_type;

        public short? AR_Frais03FR_Rem01REM_Type
        {
            get { return ar_frais03fr_rem01rem_type; }
            set { if (ar_frais03fr_rem01rem_type != value || IsInitializing) { ar_frais03fr_rem01rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Type"); } }
        }

        private decimal? ar_frais03fr_rem02rem_valeur;

        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return ar_frais03fr_rem02rem_valeur; }
            set { if (ar_frais03fr_rem02rem_valeur != value || IsInitializing) { ar_frais03fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur"); } }
        }

        private short? ar_frais03fr_rem02rem_type;

        public short? AR_Frais03FR_Rem02REM_Type
        {
            get { return ar_frais03fr_rem02rem_type; }
            set { if (ar_frais03fr_rem02rem_type != value || IsInitializing) { ar_frais03fr_rem02rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Type"); } }
        }

        private decimal? ar_frais03fr_rem03rem_valeur;

        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return ar_frais03fr_rem03rem_valeur; }
            set { if (ar_frais03fr_rem03rem_valeur != value || IsInitializing) { ar_frais03fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur"); } }
        }

        private short? ar_frais03fr_rem03rem_type;

        public short? AR_Frais03FR_Rem03REM_Type
        {
            get { return ar_frais03fr_rem03rem_type; }
            set { if (ar_frais03fr_rem03rem_type != value || IsInitializing) { ar_frais03fr_rem03rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Type"); } }
        }

        private short? ar_condition;

        public short? AR_Condition
        {
            get { return ar_condition; }
            set { if (ar_condition != value || IsInitializing) { ar_condition = value; OnPropertyChanged("AR_Condition"); } }
        }

        private decimal? ar_punet;

        public decimal? AR_PUNet
        {
            get { return ar_punet; }
            // Stored independently of every price property above; no setter here recalculates it
            // when those change.
            set { if (ar_punet != value || IsInitializing) { ar_punet = value; OnPropertyChanged("AR_PUNet"); } }
        }

        private short? ar_contremarque;

        public short? AR_Contremarque
        {
            get { return ar_contremarque; }
            set { if (ar_contremarque != value || IsInitializing) { ar_contremarque = value; OnPropertyChanged("AR_Contremarque"); } }
        }

        private short? ar_factpoids;

        public short? AR_FactPoids
        {
            get { return ar_factpoids; }
            set { if (ar_factpoids != value || IsInitializing) { ar_factpoids = value; OnPropertyChanged("AR_FactPoids"); } }
        }

        private short? ar_factforfait;

        public short? AR_FactForfait
        {
            get { return ar_factforfait; }
            set { if (ar_factforfait != value || IsInitializing) { ar_factforfait = value; OnPropertyChanged("AR_FactForfait"); } }
        }

        private DateTime? ar_datecreation;

        public DateTime? AR_DateCreation
        {
            get { return ar_datecreation; }
            // DateTime equality compares ticks only and ignores Kind. Assigning the same instant
            // with a different DateTimeKind is therefore treated as no change: the field keeps the
            // old Kind and no notification fires.
            set { if (ar_datecreation != value || IsInitializing) { ar_datecreation = value; OnPropertyChanged("AR_DateCreation"); } }
        }

        private short? ar_saisievar;

        public short? AR_SaisieVar
        {
            get { return ar_saisievar; }
            set { if (ar_saisievar != value || IsInitializing) { ar_saisievar = value; OnPropertyChanged("AR_SaisieVar"); } }
        }

        private short? ar_transfere;

        public short? AR_Transfere
        {
            get { return ar_transfere; }
            set { if (ar_transfere != value || IsInitializing) { ar_transfere = value; OnPropertyChanged("AR_Transfere"); } }
        }

        private short? ar_publie;

        public short? AR_Publie
        {
            get { return ar_publie; }
            set { if (ar_publie != value || IsInitializing) { ar_publie = value; OnPropertyChanged("AR_Publie"); } }
        }

        private DateTime? ar_datemodif;

        public DateTime? AR_DateModif
        {
            get { return ar_datemodif; }
            // No setter in this class touches this field. Changing another property leaves
            // AR_DateModif as it was, so a caller that wants it current must assign it.
            set { if (ar_datemodif != value || IsInitializing) { ar_datemodif = value; OnPropertyChanged("AR_DateModif"); } }
        }

        private string ar_photo;

        public string AR_Photo
        {
            get { return ar_photo; }
            set { if (ar_photo != value || IsInitializing) { ar_photo = value; OnPropertyChanged("AR_Photo"); } }
        }

        private decimal? ar_prixachnouv;

        public decimal? AR_PrixAchNouv
        {
            get { return ar_prixachnouv; }
            // The three Nouv properties are stored apart from AR_PrixAch, AR_Coef and AR_PrixVen;
            // setting one never changes its counterpart.
            set { if (ar_prixachnouv != value || IsInitializing) { ar_prixachnouv = value; OnPropertyChanged("AR_PrixAchNouv"); } }
        }

        private decimal? ar_coefnouv;

        public decimal? AR_CoefNouv
        {
            get { return ar_coefnouv; }
            set { if (ar_coefnouv != value || IsInitializing) { ar_coefnouv = value; OnPropertyChanged("AR_CoefNouv"); } }
        }

        private decimal? ar_prixvennouv;

        public decimal? AR_PrixVenNouv
        {
            get { return ar_prixvennouv; }
            set { if (ar_prixvennouv != value || IsInitializing) { ar_prixvennouv = value; OnPropertyChanged("AR_PrixVenNouv"); } }
        }

        private DateTime? ar_dateapplication;

        public DateTime? AR_DateApplication
        {
            get { return ar_dateapplication; }
            // The setter compares only against its own previous value; a date earlier than
            // AR_DateCreation, or any other date, is stored as given.
            set { if (ar_dateapplication != value || IsInitializing) { ar_dateapplication = value; OnPropertyChanged("AR_DateApplication"); } }
        }

        private decimal? ar_coutstd;

        public decimal? AR_CoutStd
        {
            get { return ar_coutstd; }
            set { if (ar_coutstd != value || IsInitializing) { ar_coutstd = value; OnPropertyChanged("AR_CoutStd"); } }
        }

        private decimal? ar_qtecomp;

        public decimal? AR_QteComp
        {
            get { return ar_qtecomp; }
            set { if (ar_qtecomp != value || IsInitializing) { ar_qtecomp = value; OnPropertyChanged("AR_QteComp"); } }
        }

        private decimal? ar_qteoperatoire;

        public decimal? AR_QteOperatoire
        {
            get { return ar_qteoperatoire; }
            set { if (ar_qteoperatoire != value || IsInitializing) { ar_qteoperatoire = value; OnPropertyChanged("AR_QteOperatoire"); } }
        }

        private int? co_no;

        public int? CO_No
        {
            get { return co_no; }
            // An int? rather than a short?, so it can hold values up to 2147483647; a caller
            // assigning from a long needs an explicit cast.
            set { if (co_no != value || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }

        private short? ar_prevision;

        public short? AR_Prevision
        {
            get { return ar_prevision; }
            set { if (ar_prevision != value || IsInitializing) { ar_prevision = value; OnPropertyChanged("AR_Prevision"); } }
        }

        private int? cl_no1;

        public int? CL_No1
        {
            get { return cl_no1; }
            // CL_No1 to CL_No4 are four independent int? fields. Nothing here requires them to be
            // filled in order, so CL_No3 may hold a value while CL_No2 is 0 or null.
            set { if (cl_no1 != value || IsInitializing) { cl_no1 = value; OnPropertyChanged("CL_No1"); } }
        }

        private int? cl_no2;

        public int? CL_No2
        {
            get { return cl_no2; }
            set { if (cl_no2 != value || IsInitializing) { cl_no2 = value; OnPropertyChanged("CL_No2"); } }
        }

        private int? cl_no3;

        public int? CL_No3
        {
            get { return cl_no3; }
            set { if (cl_no3 != value || IsInitializing) { cl_no3 = value; OnPropertyChanged("CL_No3"); } }
        }

        private int? cl_no4;

        public int? CL_No4
        {
            get { return cl_no4; }
            set { if (cl_no4 != value || IsInitializing) { cl_no4 = value; OnPropertyChanged("CL_No4"); } }
        }

        private short? ar_type;

        public short? AR_Type
        {
            get { return ar_type; }
            set { if (ar_type != value || IsInitializing) { ar_type = value; OnPropertyChanged("AR_Type"); } }
        }

        private string rp_codedefaut;

        public string RP_CodeDefaut
        {
            get { return rp_codedefaut; }
            // Unlike AR_Ref, this string defaults to null in Initialize, so code that reads it
            // after Initialize must handle null.
            set { if (rp_codedefaut != value || IsInitializing) { rp_codedefaut = value; OnPropertyChanged("RP_CodeDefaut"); } }
        }

        private short? ar_nature;

        public short? AR_Nature
        {
            get { return ar_nature; }
            set { if (ar_nature != value || IsInitializing) { ar_nature = value; OnPropertyChanged("AR_Nature"); } }
        }

        private short? ar_delaifabrication;

        public short? AR_DelaiFabrication
        {
            get { return ar_delaifabrication; }
            set { if (ar_delaifabrication != value || IsInitializing) { ar_delaifabrication = value; OnPropertyChanged("AR_DelaiFabrication"); } }
        }

        private short? ar_nbcolis;

        public short? AR_NbColis
        {
            get { return ar_nbcolis; }
            set { if (ar_nbcolis != value || IsInitializing) { ar_nbcolis = value; OnPropertyChanged("AR_NbColis"); } }
        }

        private short? ar_delaiperemption;

        public short? AR_DelaiPeremption
        {
            get { return ar_delaiperemption; }
            set { if (ar_delaiperemption != value || IsInitializing) { ar_delaiperemption = value; OnPropertyChanged("AR_DelaiPeremption"); } }
        }

        private short? ar_delaisecurite;

        public short? AR_DelaiSecurite
        {
            get { return ar_delaisecurite; }
            // No check ties this value to AR_Delai or any other short? property; each is stored
            // and announced on its own.
            set { if (ar_delaisecurite != value || IsInitializing) { ar_delaisecurite = value; OnPropertyChanged("AR_DelaiSecurite"); } }
        }

        private short? ar_fictif;

        public short? AR_Fictif
        {
            get { return ar_fictif; }
            set { if (ar_fictif != value || IsInitializing) { ar_fictif = value; OnPropertyChanged("AR_Fictif"); } }
        }

        private short? ar_soustraitance;

        public short? AR_SousTraitance
        {
            get { return ar_soustraitance; }
            set { if (ar_soustraitance != value || IsInitializing) { ar_soustraitance = value; OnPropertyChanged("AR_SousTraitance"); } }
        }

        private short? ar_typelancement;

        public short? AR_TypeLancement
        {
            get { return ar_typelancement; }
            set { if (ar_typelancement != value || IsInitializing) { ar_typelancement = value; OnPropertyChanged("AR_TypeLancement"); } }
        }

        private short? ar_cycle;

        public short? AR_Cycle
        {
            get { return ar_cycle; }
            set { if (ar_cycle != value || IsInitializing) { ar_cycle = value; OnPropertyChanged("AR_Cycle"); } }
        }

        private short? ar_criticite;

        public short? AR_Criticite
        {
            get { return ar_criticite; }
            set { if (ar_criticite != value || IsInitializing) { ar_criticite = value; OnPropertyChanged("AR_Criticite"); } }
        }

        private string cbcreateur;

        public string cbCreateur
        {
            get { return cbcreateur; }
            // The notification name keeps the lower-case first letter of the property; listeners
            // matching on the name have to use exactly "cbCreateur".
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        private DateTime? cbmodification;

        public DateTime? cbModification
        {
            get { return cbmodification; }
            // Like AR_DateModif, this is only changed by direct assignment; no other setter
            // updates it.
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// Every property is assigned through its setter rather than its field, so each default
        /// passes through the compare-and-notify step. On a fresh instance AR_Design is already
        /// null, so assigning null announces nothing unless IsInitializing is set, whereas
        /// AR_Garantie goes from null to 0 and notifies either way. When IsInitializing is true,
        /// every assignment here is stored and announced.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and FA_CodeFamille start as string.Empty and every other string as null, so
            // after Initialize only these two can be used without a null check.
            AR_Ref = string.Empty;
            // The assignments are independent of one another; their order only sets the order of
            // the notifications, which here follows the order in which the properties are
            // declared.
            AR_Design = null;
            FA_CodeFamille = string.Empty;
            AR_Substitut = null;
            AR_Raccourci = null;
            // Numeric properties start at zero of their own type, 0 for short? and int? and 0M for
            // decimal?, which replaces the null every nullable field holds on a fresh instance.
            AR_Garantie = 0;
            AR_UnitePoids = 0;
            AR_PoidsNet = 0M;
            AR_PoidsBrut = 0M;
            AR_UniteVen = 0;
            AR_PrixAch = 0M;
            AR_Coef = 0M;
            AR_PrixVen = 0M;
            AR_PrixTTC = 0;
            AR_Gamme1 = 0;
            AR_Gamme2 = 0;
            AR_SuiviStock = 0;
            AR_Nomencl = 0;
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
            AR_Frais01FR_Denomination = null;
            // The value half of each Frais pair resets to 0M and its type half to 0, so a reset
            // pair reads as zero, not null.
            AR_Frais01FR_Rem01REM_Valeur = 0M;
            AR_Frais01FR_Rem01REM_Type = 0;
            AR_Frais01FR_Rem02REM_Valeur = 0M;
            AR_Frais01FR_Rem02REM_Type = 0;
            AR_Frais01FR_Rem03REM_Valeur = 0M;
            AR_Frais01FR_Rem03REM_Type = 0;
            AR_Frais02FR_Denomination = null;
            AR_Frais02FR_Rem01REM_Valeur = 0M;
            AR_Frais02FR_Rem01REM_Type = 0;
            AR_Frais02FR_Rem02REM_Valeur = 0M;
            AR_Frais02FR_Rem02REM_Type = 0;
            AR_Frais02FR_Rem03REM_Valeur = 0M;
            AR_Frais02FR_Rem03REM_Type = 0;
            AR_Frais03FR_Denomination = null;
            AR_Frais03FR_Rem01REM_Valeur = 0M;
            AR_Frais03FR_Rem01REM_Type = 0;
            AR_Frais03FR_Rem02REM_Valeur = 0M;
            AR_Frais03FR_Rem02REM_Type = 0;
            AR_Frais03FR_Rem03REM_Valeur = 0M;
            AR_Frais03FR_Rem03REM_Type = 0;
            AR_Condition = 0;
            AR_PUNet = 0M;
            AR_Contremarque = 0;
            AR_FactPoids = 0;
            AR_FactForfait = 0;
            // Dates default to SqlSmallDateTime.MinValue from the Common namespace rather than to
            // DateTime.MinValue; new DateTime? properties should use the same default so every
            // date in a fresh record matches.
            AR_DateCreation = SqlSmallDateTime.MinValue;
            AR_SaisieVar = 0;
            AR_Transfere = 0;
            AR_Publie = 0;
            AR_DateModif = SqlSmallDateTime.MinValue;
            AR_Photo = null;
            AR_PrixAchNouv = 0M;
            AR_CoefNouv = 0M;
            AR_PrixVenNouv = 0M;
            AR_DateApplication = SqlSmallDateTime.MinValue;
            AR_CoutStd = 0M;
            AR_QteComp = 0M;
            AR_QteOperatoire = 0M;
            // CO_No and CL_No1 to CL_No4 reset to 0, not null, so code reading them after
            // Initialize cannot use null to tell an unset number from a reset one.
            CO_No = 0;
            AR_Prevision = 0;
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
            cbCreateur = null;
            // The last default; cbModification follows the other dates and takes
            // SqlSmallDateTime.MinValue, while cbCreateur above returns to null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
