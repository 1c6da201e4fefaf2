/*
 * Represents one F_ARTICLE record as a change-notifying object derived from SageObjectV1. Every
 * value lives in a private field and is exposed through a property whose setter stores the new
 * value and calls the inherited OnPropertyChanged with the property name. It does so only when the
 * value differs from the stored one or the inherited IsInitializing flag is true. Each property
 * also carries a Descripcion attribute with a Data and a Traduccion string, and the class carries
 * MapTable with the table name. Initialize, an override, resets each property to a default through
 * these same setters, so a reset notifies by the same rule as any other assignment.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Serializable makes the private fields below, not the properties, the state a field-based
    /// formatter writes, so renaming a field changes the serialized shape even when the property
    /// keeps its name. The class declares no access modifier, so it is internal and reachable only
    /// from inside its own assembly.
    /// </summary>
    [Serializable]
    [MapTable("F_ARTICLE")]
    class F_ARTICLE : SageObjectV1
    {
        #region Custum properties descriptions from CustomFields of Table[F_ARTICLE]

        /// <summary>
        /// Each private field is the only store behind the property with the same name in another
        /// case. Getters return it unchanged, and setters write it only through the
        /// compare-and-notify test. Strings are references and every other field is a Nullable
        /// value type, so a newly constructed instance holds null in all of them until Initialize
        /// or a setter assigns something.
        /// </summary>
        private string ar_ref;
        private string ar_design;
        private string fa_codefamille;
        private string ar_substitut;
        private string ar_raccourci;
        /// <summary>
        /// short? fields compare with lifted operators in their setters. Null against null counts
        /// as equal and suppresses the write, while null against 0 counts as different, so the
        /// first store of 0 after construction does raise OnPropertyChanged.
        /// </summary>
        private short? ar_garantie;
        private short? ar_unitepoids;
        /// <summary>
        /// decimal? fields compare by numeric value, not by scale. If ar_poidsnet holds 1.0 and
        /// 1.00 is assigned, != is false, so while IsInitializing is false the field keeps 1.0 and
        /// no notification is raised; the stored scale stays that of the earlier value.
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
        /// The three Frais groups, 01, 02 and 03, share one layout: a string Denomination followed
        /// by three Rem slots, each slot a decimal? Valeur paired with a short? Type. Initialize
        /// gives every Valeur decimal.Zero and every Type 0, and leaves each Denomination null.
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
        /// <summary>
        /// The setter compares DateTime? values with DateTime equality, which looks only at ticks.
        /// Two values with the same ticks but a different Kind count as equal, so the later
        /// assignment is dropped unless IsInitializing is true.
        /// </summary>
        private DateTime? ar_datecreation;
        private short? ar_saisievar;
        private short? ar_transfere;
        private short? ar_publie;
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
        /// The int? fields, co_no and the four cl_no entries, follow the same nullable comparison
        /// rules as the short? ones. Initialize stores 0 in each, so after a reset a value of 0 and
        /// a never-set null are separate states.
        /// </summary>
        private int? co_no;
        private short? ar_prevision;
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
        /// These two fields back the only properties whose public names begin in lower case. Their
        /// notification strings, cbCreateur and cbModification, repeat that casing exactly.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// Descripcion pairs each property with a Data string and a Traduccion string. Traduccion
        /// is a literal written out per property, not derived from the property name, so renaming
        /// the property leaves the attribute text unchanged.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "Ar_Ref")]
        public string AR_Ref
        {
            get { return ar_ref; }
            // The setter stores and notifies in two cases: the new value differs from the field,
            // or the inherited IsInitializing flag is true. Example: with ar_ref equal to "A1",
            // assigning "A1" does nothing while IsInitializing is false. Assigning "a1" stores it
            // and raises OnPropertyChanged("AR_Ref"), because string != is an ordinal,
            // case-sensitive comparison. Null and the empty string also count as different values.
            set { if ((ar_ref != value) || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "Ar_Design")]
        public string AR_Design
        {
            get { return ar_design; }
            // The field is written before OnPropertyChanged is called, so a handler that reads
            // AR_Design during the notification already sees the new value.
            set { if ((ar_design != value) || IsInitializing) { ar_design = value; OnPropertyChanged("AR_Design"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "FA_CodeFamille")]
        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                // The name passed to OnPropertyChanged is a plain string literal that matches the
                // property name. Renaming the property without editing this literal leaves
                // notifications carrying the old name.
                if ((fa_codefamille != value) || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); }
            }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Substitut")]
        public string AR_Substitut
        {
            get { return ar_substitut; }
            set { if ((ar_substitut != value) || IsInitializing) { ar_substitut = value; OnPropertyChanged("AR_Substitut"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Raccourci")]
        public string AR_Raccourci
        {
            get { return ar_raccourci; }
            set { if ((ar_raccourci != value) || IsInitializing) { ar_raccourci = value; OnPropertyChanged("AR_Raccourci"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Garantie")]
        public short? AR_Garantie
        {
            get { return ar_garantie; }
            // Trace for a short? property. With the field null, assigning 0 makes null != 0 true,
            // so the field becomes 0 and AR_Garantie is notified. Assigning 0 again gives 0 != 0
            // false and nothing happens. Assigning null gives 0 != null true, so the field returns
            // to null and a notification follows.
            set { if ((ar_garantie != value) || IsInitializing) { ar_garantie = value; OnPropertyChanged("AR_Garantie"); } }
        }



        [Descripcion(Data = "SageCRM", Traduccion = "AR_UnitePoids")]
        public short? AR_UnitePoids
        {
            get { return ar_unitepoids; }
            set { if ((ar_unitepoids != value) || IsInitializing) { ar_unitepoids = value; OnPropertyChanged("AR_UnitePoids"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PoidsNet")]
        public decimal? AR_PoidsNet
        {
            get { return ar_poidsnet; }
            // No range check is made on the incoming decimal. Negative or very large values are
            // stored as given, and the only filter is the equality test against the current field.
            set { if ((ar_poidsnet != value) || IsInitializing) { ar_poidsnet = value; OnPropertyChanged("AR_PoidsNet"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PoidsBrut")]
        public decimal? AR_PoidsBrut
        {
            get { return ar_poidsbrut; }
            set { if ((ar_poidsbrut != value) || IsInitializing) { ar_poidsbrut = value; OnPropertyChanged("AR_PoidsBrut"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_UniteVen")]
        public short? AR_UniteVen
        {
            get { return ar_uniteven; }
            set { if ((ar_uniteven != value) || IsInitializing) { ar_uniteven = value; OnPropertyChanged("AR_UniteVen"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PrixAch")]
        public decimal? AR_PrixAch
        {
            get { return ar_prixach; }
            // AR_PrixAch, AR_Coef and AR_PrixVen are stored independently. None of their setters
            // reads or updates another property, so any relation between these values has to be
            // kept by the caller.
            set { if ((ar_prixach != value) || IsInitializing) { ar_prixach = value; OnPropertyChanged("AR_PrixAch"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Coef")]
        public decimal? AR_Coef
        {
            get { return ar_coef; }
            set { if ((ar_coef != value) || IsInitializing) { ar_coef = value; OnPropertyChanged("AR_Coef"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PrixVen")]
        public decimal? AR_PrixVen
        {
            get { return ar_prixven; }
            set { if ((ar_prixven != value) || IsInitializing) { ar_prixven = value; OnPropertyChanged("AR_PrixVen"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PrixTTC")]
        public short? AR_PrixTTC
        {
            get { return ar_prixttc; }
            set { if ((ar_prixttc != value) || IsInitializing) { ar_prixttc = value; OnPropertyChanged("AR_PrixTTC"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Gamme1")]
        public short? AR_Gamme1
        {
            get { return ar_gamme1; }
            set { if ((ar_gamme1 != value) || IsInitializing) { ar_gamme1 = value; OnPropertyChanged("AR_Gamme1"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Gamme2")]
        public short? AR_Gamme2
        {
            get { return ar_gamme2; }
            set { if ((ar_gamme2 != value) || IsInitializing) { ar_gamme2 = value; OnPropertyChanged("AR_Gamme2"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_SuiviStock")]
        public short? AR_SuiviStock
        {
            get { return ar_suivistock; }
            set { if ((ar_suivistock != value) || IsInitializing) { ar_suivistock = value; OnPropertyChanged("AR_SuiviStock"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Nomencl")]
        public short? AR_Nomencl
        {
            get { return ar_nomencl; }
            set { if ((ar_nomencl != value) || IsInitializing) { ar_nomencl = value; OnPropertyChanged("AR_Nomencl"); } }
        }

        /// <summary>
        /// AR_Stat01 to AR_Stat05 are five independent string properties that behave identically.
        /// Initialize sets all five to null rather than string.Empty, so after a reset they compare
        /// as different from an empty string.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "AR_Stat01")]
        public string AR_Stat01
        {
            get { return ar_stat01; }
            set { if ((ar_stat01 != value) || IsInitializing) { ar_stat01 = value; OnPropertyChanged("AR_Stat01"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Stat02")]
        public string AR_Stat02
        {
            get { return ar_stat02; }
            set { if ((ar_stat02 != value) || IsInitializing) { ar_stat02 = value; OnPropertyChanged("AR_Stat02"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Stat03")]
        public string AR_Stat03
        {
            get { return ar_stat03; }
            set { if ((ar_stat03 != value) || IsInitializing) { ar_stat03 = value; OnPropertyChanged("AR_Stat03"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Stat04")]
        public string AR_Stat04
        {
            get { return ar_stat04; }
            set { if ((ar_stat04 != value) || IsInitializing) { ar_stat04 = value; OnPropertyChanged("AR_Stat04"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Stat05")]
        public string AR_Stat05
        {
            get { return ar_stat05; }
            set { if ((ar_stat05 != value) || IsInitializing) { ar_stat05 = value; OnPropertyChanged("AR_Stat05"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Escompte")]
        public short? AR_Escompte
        {
            get { return ar_escompte; }
            set { if ((ar_escompte != value) || IsInitializing) { ar_escompte = value; OnPropertyChanged("AR_Escompte"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Delai")]
        public short? AR_Delai
        {
            get { return ar_delai; }
            set { if ((ar_delai != value) || IsInitializing) { ar_delai = value; OnPropertyChanged("AR_Delai"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_HorsStat")]
        public short? AR_HorsStat
        {
            get { return ar_horsstat; }
            set { if ((ar_horsstat != value) || IsInitializing) { ar_horsstat = value; OnPropertyChanged("AR_HorsStat"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_VteDebit")]
        public short? AR_VteDebit
        {
            get { return ar_vtedebit; }
            set { if ((ar_vtedebit != value) || IsInitializing) { ar_vtedebit = value; OnPropertyChanged("AR_VteDebit"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_NotImp")]
        public short? AR_NotImp
        {
            get { return ar_notimp; }
            set { if ((ar_notimp != value) || IsInitializing) { ar_notimp = value; OnPropertyChanged("AR_NotImp"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Sommeil ")]
        public short? AR_Sommeil
        {
            get { return ar_sommeil; }
            set { if ((ar_sommeil != value) || IsInitializing) { ar_sommeil = value; OnPropertyChanged("AR_Sommeil"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Langue1")]
        public string AR_Langue1
        {
            get { return ar_langue1; }
            set { if ((ar_langue1 != value) || IsInitializing) { ar_langue1 = value; OnPropertyChanged("AR_Langue1"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Langue2")]
        public string AR_Langue2
        {
            get { return ar_langue2; }
            set { if ((ar_langue2 != value) || IsInitializing) { ar_langue2 = value; OnPropertyChanged("AR_Langue2"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_EdiCode")]
        public string AR_EdiCode
        {
            get { return ar_edicode; }
            set { if ((ar_edicode != value) || IsInitializing) { ar_edicode = value; OnPropertyChanged("AR_EdiCode"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_CodeBarre")]
        public string AR_CodeBarre
        {
            get { return ar_codebarre; }
            set { if ((ar_codebarre != value) || IsInitializing) { ar_codebarre = value; OnPropertyChanged("AR_CodeBarre"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_CodeFiscal")]
        public string AR_CodeFiscal
        {
            get { return ar_codefiscal; }
            set { if ((ar_codefiscal != value) || IsInitializing) { ar_codefiscal = value; OnPropertyChanged("AR_CodeFiscal"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Pays")]
        public string AR_Pays
        {
            get { return ar_pays; }
            set { if ((ar_pays != value) || IsInitializing) { ar_pays = value; OnPropertyChanged("AR_Pays"); } }
        }

        /// <summary>
        /// First of three Frais blocks. In each block the properties follow the same order as their
        /// fields, and each notification string spells out the block number, the Rem slot number
        /// and the part, Valeur or Type.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Denomination")]
        public string AR_Frais01FR_Denomination
        {
            get { return ar_frais01fr_denomination; }
            set
            {
                if ((ar_frais01fr_denomination != value) || IsInitializing) { ar_frais01fr_denomination = value; OnPropertyChanged("AR_Frais01FR_Denomination"); }
            }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem01REM_Valeur")]
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return ar_frais01fr_rem01rem_valeur; }
            // Setting a slot's Valeur does not touch its matching Type. The two are notified under
            // separate names, so a caller that changes both raises two notifications.
            set { if ((ar_frais01fr_rem01rem_valeur != value) || IsInitializing) { ar_frais01fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem01REM_Type")]
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get { return ar_frais01fr_rem01rem_type; }
            // The Type of a slot accepts any short value. Nothing here ties it to its Valeur or to
            // the Denomination of its block.
            set { if ((ar_frais01fr_rem01rem_type != value) || IsInitializing) { ar_frais01fr_rem01rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem02REM_Valeur")]
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return ar_frais01fr_rem02rem_valeur; }
            set { if ((ar_frais01fr_rem02rem_valeur != value) || IsInitializing) { ar_frais01fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem02REM_Type")]
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get { return ar_frais01fr_rem02rem_type; }
            set { if ((ar_frais01fr_rem02rem_type != value) || IsInitializing) { ar_frais01fr_rem02rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem03REM_Valeur")]
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return ar_frais01fr_rem03rem_valeur; }
            set { if ((ar_frais01fr_rem03rem_valeur != value) || IsInitializing) { ar_frais01fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais01FR_Rem03REM_Type")]
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get { return ar_frais01fr_rem03rem_type; }
            set { if ((ar_frais01fr_rem03rem_type != value) || IsInitializing) { ar_frais01fr_rem03rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Denomination")]
        public string AR_Frais02FR_Denomination
        {
            get { return ar_frais02fr_denomination; }
            set
            {
                if ((ar_frais02fr_denomination != value) || IsInitializing) { ar_frais02fr_denomination = value; OnPropertyChanged("AR_Frais02FR_Denomination"); }
            }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem01REM_Valeur")]
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return ar_frais02fr_rem01rem_valeur; }
            set { if ((ar_frais02fr_rem01rem_valeur != value) || IsInitializing) { ar_frais02fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem01REM_Type")]
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get { return ar_frais02fr_rem01rem_type; }
            set { if ((ar_frais02fr_rem01rem_type != value) || IsInitializing) { ar_frais02fr_rem01rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem02REM_Valeur")]
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return ar_frais02fr_rem02rem_valeur; }
            set { if ((ar_frais02fr_rem02rem_valeur != value) || IsInitializing) { ar_frais02fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem02REM_Type")]
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get { return ar_frais02fr_rem02rem_type; }
            set { if ((ar_frais02fr_rem02rem_type != value) || IsInitializing) { ar_frais02fr_rem02rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem03REM_Valeur")]
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return ar_frais02fr_rem03rem_valeur; }
            set { if ((ar_frais02fr_rem03rem_valeur != value) || IsInitializing) { ar_frais02fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais02FR_Rem03REM_Type")]
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get { return ar_frais02fr_rem03rem_type; }
            set { if ((ar_frais02fr_rem03rem_type != value) || IsInitializing) { ar_frais02fr_rem03rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Denomination")]
        public string AR_Frais03FR_Denomination
        {
            get { return ar_frais03fr_denomination; }
            set
            {
                if ((ar_frais03fr_denomination != value) || IsInitializing) { ar_frais03fr_denomination = value; OnPropertyChanged("AR_Frais03FR_Denomination"); }
            }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem01REM_Valeur")]
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return ar_frais03fr_rem01rem_valeur; }
            set { if ((ar_frais03fr_rem01rem_valeur != value) || IsInitializing) { ar_frais03fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem01REM_Type")]
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get { return ar_frais03fr_rem01rem_type; }
            set { if ((ar_frais03fr_rem01rem_type != value) || IsInitializing) { ar_frais03fr_rem01rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem02REM_Valeur")]
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return ar_frais03fr_rem02rem_valeur; }
            set { if ((ar_frais03fr_rem02rem_valeur != value) || IsInitializing) { ar_frais03fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem02REM_Type")]
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get { return ar_frais03fr_rem02rem_type; }
            set { if ((ar_frais03fr_rem02rem_type != value) || IsInitializing) { ar_frais03fr_rem02rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem03REM_Valeur")]
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return ar_frais03fr_rem03rem_valeur; }
            set { if ((ar_frais03fr_rem03rem_valeur != value) || IsInitializing) { ar_frais03fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Frais03FR_Rem03REM_Type")]
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get { return ar_frais03fr_rem03rem_type; }
            set { if ((ar_frais03fr_rem03rem_type != value) || IsInitializing) { ar_frais03fr_rem03rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Type"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Condition")]
        public short? AR_Condition
        {
            get { return ar_condition; }
            set { if ((ar_condition != value) || IsInitializing) { ar_condition = value; OnPropertyChanged("AR_Condition"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PUNet")]
        public decimal? AR_PUNet
        {
            get { return ar_punet; }
            set { if ((ar_punet != value) || IsInitializing) { ar_punet = value; OnPropertyChanged("AR_PUNet"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Contremarque")]
        public short? AR_Contremarque
        {
            get { return ar_contremarque; }
            set { if ((ar_contremarque != value) || IsInitializing) { ar_contremarque = value; OnPropertyChanged("AR_Contremarque"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_FactPoids")]
        public short? AR_FactPoids
        {
            get { return ar_factpoids; }
            set { if ((ar_factpoids != value) || IsInitializing) { ar_factpoids = value; OnPropertyChanged("AR_FactPoids"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_FactForfait")]
        public short? AR_FactForfait
        {
            get { return ar_factforfait; }
            set { if ((ar_factforfait != value) || IsInitializing) { ar_factforfait = value; OnPropertyChanged("AR_FactForfait"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DateCreation")]
        public DateTime? AR_DateCreation
        {
            get { return ar_datecreation; }
            // Example: with ar_datecreation null, assigning a date stores it and notifies
            // AR_DateCreation, and assigning the same instant again is ignored unless
            // IsInitializing is true. Initialize does not leave this property null; it stores
            // SqlDateTime.MinValue.
            set { if ((ar_datecreation != value) || IsInitializing) { ar_datecreation = value; OnPropertyChanged("AR_DateCreation"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_SaisieVar")]
        public short? AR_SaisieVar
        {
            get { return ar_saisievar; }
            set { if ((ar_saisievar != value) || IsInitializing) { ar_saisievar = value; OnPropertyChanged("AR_SaisieVar"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Transfere")]
        public short? AR_Transfere
        {
            get { return ar_transfere; }
            set { if ((ar_transfere != value) || IsInitializing) { ar_transfere = value; OnPropertyChanged("AR_Transfere"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Publie")]
        public short? AR_Publie
        {
            get { return ar_publie; }
            set { if ((ar_publie != value) || IsInitializing) { ar_publie = value; OnPropertyChanged("AR_Publie"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DateModif")]
        public DateTime? AR_DateModif
        {
            get { return ar_datemodif; }
            set { if ((ar_datemodif != value) || IsInitializing) { ar_datemodif = value; OnPropertyChanged("AR_DateModif"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Photo")]
        public string AR_Photo
        {
            get { return ar_photo; }
            set { if ((ar_photo != value) || IsInitializing) { ar_photo = value; OnPropertyChanged("AR_Photo"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PrixAchNouv")]
        public decimal? AR_PrixAchNouv
        {
            get { return ar_prixachnouv; }
            // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are stores separate from AR_PrixAch,
            // AR_Coef and AR_PrixVen. Setting one never copies into or reads from another.
            set { if ((ar_prixachnouv != value) || IsInitializing) { ar_prixachnouv = value; OnPropertyChanged("AR_PrixAchNouv"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_CoefNouv")]
        public decimal? AR_CoefNouv
        {
            get { return ar_coefnouv; }
            set { if ((ar_coefnouv != value) || IsInitializing) { ar_coefnouv = value; OnPropertyChanged("AR_CoefNouv"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_PrixVenNouv")]
        public decimal? AR_PrixVenNouv
        {
            get { return ar_prixvennouv; }
            set { if ((ar_prixvennouv != value) || IsInitializing) { ar_prixvennouv = value; OnPropertyChanged("AR_PrixVenNouv"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DateApplication")]
        public DateTime? AR_DateApplication
        {
            get { return ar_dateapplication; }
            set { if ((ar_dateapplication != value) || IsInitializing) { ar_dateapplication = value; OnPropertyChanged("AR_DateApplication"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_CoutStd")]
        public decimal? AR_CoutStd
        {
            get { return ar_coutstd; }
            set { if ((ar_coutstd != value) || IsInitializing) { ar_coutstd = value; OnPropertyChanged("AR_CoutStd"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_QteComp")]
        public decimal? AR_QteComp
        {
            get { return ar_qtecomp; }
            set { if ((ar_qtecomp != value) || IsInitializing) { ar_qtecomp = value; OnPropertyChanged("AR_QteComp"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_QteOperatoire")]
        public decimal? AR_QteOperatoire
        {
            get { return ar_qteoperatoire; }
            set { if ((ar_qteoperatoire != value) || IsInitializing) { ar_qteoperatoire = value; OnPropertyChanged("AR_QteOperatoire"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "CO_No")]
        public int? CO_No
        {
            get { return co_no; }
            // CO_No is int? rather than short?. The literal 0 that Initialize assigns converts to
            // int? here just as it converts to short? for the short properties.
            set { if ((co_no != value) || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Prevision")]
        public short? AR_Prevision
        {
            get { return ar_prevision; }
            set { if ((ar_prevision != value) || IsInitializing) { ar_prevision = value; OnPropertyChanged("AR_Prevision"); } }
        }

        /// <summary>
        /// CL_No1 through CL_No4 are four parallel int? properties with no link between them in
        /// this class. Initialize resets each of them to 0.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "CL_No1")]
        public int? CL_No1
        {
            get { return cl_no1; }
            set { if ((cl_no1 != value) || IsInitializing) { cl_no1 = value; OnPropertyChanged("CL_No1"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "CL_No2")]
        public int? CL_No2
        {
            get { return cl_no2; }
            set { if ((cl_no2 != value) || IsInitializing) { cl_no2 = value; OnPropertyChanged("CL_No2"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "CL_No3")]
        public int? CL_No3
        {
            get { return cl_no3; }
            set { if ((cl_no3 != value) || IsInitializing) { cl_no3 = value; OnPropertyChanged("CL_No3"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "CL_No4")]
        public int? CL_No4
        {
            get { return cl_no4; }
            set { if ((cl_no4 != value) || IsInitializing) { cl_no4 = value; OnPropertyChanged("CL_No4"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Type")]
        public short? AR_Type
        {
            get { return ar_type; }
            set { if ((ar_type != value) || IsInitializing) { ar_type = value; OnPropertyChanged("AR_Type"); } }
        }

        /// <summary>
        /// RP_CodeDefaut is one of the string properties that Initialize sets to null. Only AR_Ref
        /// and FA_CodeFamille receive string.Empty instead.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "RP_CodeDefaut")]
        public string RP_CodeDefaut
        {
            get { return rp_codedefaut; }
            set
            {
                if ((rp_codedefaut != value) || IsInitializing) { rp_codedefaut = value; OnPropertyChanged("RP_CodeDefaut"); }
            }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Nature")]
        public short? AR_Nature
        {
            get { return ar_nature; }
            set { if ((ar_nature != value) || IsInitializing) { ar_nature = value; OnPropertyChanged("AR_Nature"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DelaiFabrication")]
        public short? AR_DelaiFabrication
        {
            get { return ar_delaifabrication; }
            set { if ((ar_delaifabrication != value) || IsInitializing) { ar_delaifabrication = value; OnPropertyChanged("AR_DelaiFabrication"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_NbColis")]
        public short? AR_NbColis
        {
            get { return ar_nbcolis; }
            set { if ((ar_nbcolis != value) || IsInitializing) { ar_nbcolis = value; OnPropertyChanged("AR_NbColis"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DelaiPeremption")]
        public short? AR_DelaiPeremption
        {
            get { return ar_delaiperemption; }
            set { if ((ar_delaiperemption != value) || IsInitializing) { ar_delaiperemption = value; OnPropertyChanged("AR_DelaiPeremption"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_DelaiSecurite")]
        public short? AR_DelaiSecurite
        {
            get { return ar_delaisecurite; }
            set { if ((ar_delaisecurite != value) || IsInitializing) { ar_delaisecurite = value; OnPropertyChanged("AR_DelaiSecurite"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Fictif")]
        public short? AR_Fictif
        {
            get { return ar_fictif; }
            // AR_Fictif, like the other short? properties, is not limited to particular values in
            // this class. Initialize sets 0, and any other short is stored as given.
            set { if ((ar_fictif != value) || IsInitializing) { ar_fictif = value; OnPropertyChanged("AR_Fictif"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_SousTraitance")]
        public short? AR_SousTraitance
        {
            get { return ar_soustraitance; }
            set { if ((ar_soustraitance != value) || IsInitializing) { ar_soustraitance = value; OnPropertyChanged("AR_SousTraitance"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_TypeLancement")]
        public short? AR_TypeLancement
        {
            get { return ar_typelancement; }
            set { if ((ar_typelancement != value) || IsInitializing) { ar_typelancement = value; OnPropertyChanged("AR_TypeLancement"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Cycle")]
        public short? AR_Cycle
        {
            get { return ar_cycle; }
            set { if ((ar_cycle != value) || IsInitializing) { ar_cycle = value; OnPropertyChanged("AR_Cycle"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "AR_Criticite")]
        public short? AR_Criticite
        {
            get { return ar_criticite; }
            set { if ((ar_criticite != value) || IsInitializing) { ar_criticite = value; OnPropertyChanged("AR_Criticite"); } }
        }

        /// <summary>
        /// cbCreateur and cbModification differ from the other properties only in the lower-case
        /// start of their names. The notification strings keep that casing, so a handler that
        /// matches by name has to use it too.
        /// </summary>
        [Descripcion(Data = "SageCRM", Traduccion = "cbCreateur")]
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if ((cbcreateur != value) || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        [Descripcion(Data = "SageCRM", Traduccion = "cbModification")]
        public DateTime? cbModification
        {
            get { return cbmodification; }
            // cbModification is the one DateTime? property that Initialize resets from
            // SqlSmallDateTime.MinValue. AR_DateCreation, AR_DateModif and AR_DateApplication use
            // SqlDateTime.MinValue instead.
            set { if ((cbmodification != value) || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        #endregion

        /// <summary>
        /// Resets the object to defaults by assigning through the public properties, not the
        /// fields, in declaration order, so each assignment runs the setter test. If IsInitializing
        /// is true during the call, every property is written and notified. If it is false, only
        /// properties whose current value differs from the default are written. On a newly
        /// constructed instance, where every field is null, each non-null default therefore fires a
        /// notification and each null default fires none.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and FA_CodeFamille start as string.Empty rather than null. On a newly
            // constructed instance this assignment turns the null field into an empty string and
            // raises the first notification of the reset.
            this.AR_Ref = string.Empty;
            // Assigning null to a field that is already null is skipped by the setter unless
            // IsInitializing is true. On a newly constructed instance this line therefore changes
            // nothing and raises nothing.
            this.AR_Design = null;
            this.FA_CodeFamille = string.Empty;
            this.AR_Substitut = null;
            this.AR_Raccourci = null;
            // The int literal 0 is a constant that fits in short, so it converts implicitly to
            // short? here and in each short? default below.
            this.AR_Garantie = 0;
            this.AR_UnitePoids = 0;
            // decimal.Zero is 0 with a scale of zero. If the field already holds a zero of another
            // scale, such as 0.00, the setter sees the two as equal and keeps 0.00 unless
            // IsInitializing is true.
            this.AR_PoidsNet = decimal.Zero;
            this.AR_PoidsBrut = decimal.Zero;
            this.AR_UniteVen = 0;
            this.AR_PrixAch = decimal.Zero;
            this.AR_Coef = decimal.Zero;
            this.AR_PrixVen = decimal.Zero;
            this.AR_PrixTTC = 0;
            this.AR_Gamme1 = 0;
            this.AR_Gamme2 = 0;
            this.AR_SuiviStock = 0;
            this.AR_Nomencl = 0;
            this.AR_Stat01 = null;
            this.AR_Stat02 = null;
            this.AR_Stat03 = null;
            this.AR_Stat04 = null;
            this.AR_Stat05 = null;
            this.AR_Escompte = 0;
            this.AR_Delai = 0;
            this.AR_HorsStat = 0;
            this.AR_VteDebit = 0;
            this.AR_NotImp = 0;
            this.AR_Sommeil = 0;
            this.AR_Langue1 = null;
            this.AR_Langue2 = null;
            this.AR_EdiCode = null;
            this.AR_CodeBarre = null;
            this.AR_CodeFiscal = null;
            this.AR_Pays = null;
            // Each Frais block is reset in the same order as its properties: Denomination to null,
            // then each Rem slot's Valeur to decimal.Zero followed by its Type to 0.
            this.AR_Frais01FR_Denomination = null;
            this.AR_Frais01FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem01REM_Type = 0;
            this.AR_Frais01FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem02REM_Type = 0;
            this.AR_Frais01FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem03REM_Type = 0;
            this.AR_Frais02FR_Denomination = null;
            this.AR_Frais02FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem01REM_Type = 0;
            this.AR_Frais02FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem02REM_Type = 0;
            this.AR_Frais02FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem03REM_Type = 0;
            this.AR_Frais03FR_Denomination = null;
            this.AR_Frais03FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem01REM_Type = 0;
            this.AR_Frais03FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem02REM_Type = 0;
            this.AR_Frais03FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem03REM_Type = 0;
            this.AR_Condition = 0;
            this.AR_PUNet = decimal.Zero;
            this.AR_Contremarque = 0;
            this.AR_FactPoids = 0;
            this.AR_FactForfait = 0;
            // Date properties are reset to SqlDateTime.MinValue rather than null or
            // DateTime.MinValue. The same source value is used for AR_DateModif and
            // AR_DateApplication below.
            this.AR_DateCreation = SqlDateTime.MinValue;
            this.AR_SaisieVar = 0;
            this.AR_Transfere = 0;
            this.AR_Publie = 0;
            this.AR_DateModif = SqlDateTime.MinValue;
            this.AR_Photo = null;
            this.AR_PrixAchNouv = decimal.Zero;
            this.AR_CoefNouv = decimal.Zero;
            this.AR_PrixVenNouv = decimal.Zero;
            this.AR_DateApplication = SqlDateTime.MinValue;
            this.AR_CoutStd = decimal.Zero;
            this.AR_QteComp = decimal.Zero;
            this.AR_QteOperatoire = decimal.Zero;
            // CO_No and the four CL_No entries get 0. After Initialize none of the int? properties
            // is null, whether or not their setters raised a notification.
            this.CO_No = 0;
            this.AR_Prevision = 0;
            this.CL_No1 = 0;
            this.CL_No2 = 0;
            this.CL_No3 = 0;
            this.CL_No4 = 0;
            this.AR_Type = 0;
            this.RP_CodeDefaut = null;
            this.AR_Nature = 0;
            this.AR_DelaiFabrication = 0;
            this.AR_NbColis = 0;
            this.AR_DelaiPeremption = 0;
            this.AR_DelaiSecurite = 0;
            this.AR_Fictif = 0;
            this.AR_SousTraitance = 0;
            this.AR_TypeLancement = 0;
            this.AR_Cycle = 0;
            this.AR_Criticite = 0;
            this.cbCreateur = null;
            // The last reset reads MinValue from SqlSmallDateTime, a different type from the
            // SqlDateTime used for the other three dates. Because it is the final assignment, any
            // notification for cbModification comes after all the others in the reset.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
