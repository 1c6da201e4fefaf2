/*
 * Holds the values of one article record as private nullable fields, each exposed through a public
 * property that raises a change notification when written. Every setter compares the incoming
 * value with the stored one, stores it, and then calls OnPropertyChanged with the property's own
 * name. The call is skipped when the value is unchanged, unless the inherited IsInitializing flag
 * is set. Initialize resets the object by writing a default to every property through its setter,
 * so a reset uses the same notification path as an ordinary edit. No property validates its input
 * or recalculates any other property, so related values stay independent unless a caller keeps
 * them in step.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// Derives from SageObject, which supplies the IsInitializing flag and the OnPropertyChanged
    /// method that every setter here uses, and the Initialize method this class overrides. Being
    /// internal, the type can only be used inside its own assembly.
    /// </summary>
    internal class F_ARTICLE : SageObject
    {
        /// <summary>
        /// Backing fields, one for each public property, declared in the same order as the
        /// properties and as the assignments in Initialize. They are private by default and are
        /// read or written only inside their own property, so all writes in this class pass through
        /// the change check and notification.
        /// </summary>
        string ar_ref;
        string ar_design;
        string fa_codefamille;
        string ar_substitut;
        string ar_raccourci;
        /// <summary>
        /// Every value-type field is nullable, so null is a separate state from zero. A short?
        /// holding null and one holding 0 compare as different in the setters, and assigning 0 over
        /// null raises a notification.
        /// </summary>
        short? ar_garantie;
        short? ar_unitepoids;
        /// <summary>
        /// Decimal fields compare by numeric value, not by scale. For example, with 1.0m stored,
        /// assigning 1.00m gives a false != test, so unless IsInitializing is set the field keeps
        /// 1.0m and no notification is raised.
        /// </summary>
        decimal? ar_poidsnet;
        decimal? ar_poidsbrut;
        short? ar_uniteven;
        decimal? ar_prixach;
        decimal? ar_coef;
        decimal? ar_prixven;
        short? ar_prixttc;
        short? ar_gamme1;
        short? ar_gamme2;
        short? ar_suivistock;
        short? ar_nomencl;
        string ar_stat01;
        string ar_stat02;
        string ar_stat03;
        string ar_stat04;
        string ar_stat05;
        short? ar_escompte;
        short? ar_delai;
        short? ar_horsstat;
        short? ar_vtedebit;
        short? ar_notimp;
        short? ar_sommeil;
        string ar_langue1;
        string ar_langue2;
        string ar_edicode;
        string ar_codebarre;
        string ar_codefiscal;
        string ar_pays;
        /// <summary>
        /// Fields 01 to 03 repeat the same seven-member block: one string denomination followed by
        /// three decimal Valeur and short Type pairs, twenty-one fields in all. No code here links
        /// a Valeur to its Type or one block to another.
        /// </summary>
        string ar_frais01fr_denomination;
        decimal? ar_frais01fr_rem01rem_valeur;
        short? ar_frais01fr_rem01rem_type;
        decimal? ar_frais01fr_rem02rem_valeur;
        short? ar_frais01fr_rem02rem_type;
        decimal? ar_frais01fr_rem03rem_valeur;
        short? ar_frais01fr_rem03rem_type;
        string ar_frais02fr_denomination;
        decimal? ar_frais02fr_rem01rem_valeur;
        short? ar_frais02fr_rem01rem_type;
        decimal? ar_frais02fr_rem02rem_valeur;
        short? ar_frais02fr_rem02rem_type;
        decimal? ar_frais02fr_rem03rem_valeur;
        short? ar_frais02fr_rem03rem_type;
        string ar_frais03fr_denomination;
        decimal? ar_frais03fr_rem01rem_valeur;
        short? ar_frais03fr_rem01rem_type;
        decimal? ar_frais03fr_rem02rem_valeur;
        short? ar_frais03fr_rem02rem_type;
        decimal? ar_frais03fr_rem03rem_valeur;
        short? ar_frais03fr_rem03rem_type;
        short? ar_condition;
        decimal? ar_punet;
        short? ar_contremarque;
        short? ar_factpoids;
        short? ar_factforfait;
        short? ar_saisievar;
        short? ar_transfere;
        short? ar_publie;
        /// <summary>
        /// DateTime? equality compares only the tick count and ignores DateTimeKind. A value with
        /// the same ticks but a different Kind counts as unchanged, so unless IsInitializing is set
        /// the stored Kind stays as it was.
        /// </summary>
        System.DateTime? ar_datemodif;
        string ar_photo;
        decimal? ar_prixachnouv;
        decimal? ar_coefnouv;
        decimal? ar_prixvennouv;
        System.DateTime? ar_dateapplication;
        decimal? ar_coutstd;
        decimal? ar_qtecomp;
        decimal? ar_qteoperatoire;
        /// <summary>
        /// The five int? fields are plain numbers to this class. Nothing checks that a non-null
        /// value refers to an existing record, and Initialize sets them to 0, not null.
        /// </summary>
        int? co_no;
        short? ar_prevision;
        int? cl_no1;
        int? cl_no2;
        int? cl_no3;
        int? cl_no4;
        short? ar_type;
        string rp_codedefaut;
        short? ar_nature;
        short? ar_delaifabrication;
        short? ar_nbcolis;
        short? ar_delaiperemption;
        short? ar_delaisecurite;
        short? ar_fictif;
        short? ar_soustraitance;
        short? ar_typelancement;
        short? ar_cycle;
        short? ar_criticite;
        /// <summary>
        /// The four cb fields follow the same pattern as the rest: a string, two DateTime? values
        /// and a Guid?. Their properties are named with a lowercase cb prefix, unlike the other
        /// properties.
        /// </summary>
        string cbcreateur;
        System.DateTime? cbmodification;
        System.DateTime? cbcreation;
        System.Guid? cbcreationuser;
        short? ar_interdirecommande;
        short? ar_exclure;
        /// <summary>
        /// Every property in this class follows this shape. The getter returns the field directly.
        /// The setter writes the field and notifies only when the value changed or the object is
        /// initializing, so repeating the same value normally produces no event.
        /// </summary>
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                // String != here compares by ordinal value, so the test is case-sensitive:
                // replacing "abc" with "ABC" counts as a change. It also treats null and
                // string.Empty as different, so either one written over the other raises a
                // notification.
                if (this.ar_ref != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged is called, so a handler that
                    // reads AR_Ref back during the notification already sees the new value.
                    // Swapping these two lines would give handlers the old value.
                    this.ar_ref = value;
                    // The name passed must match the property name exactly, because it is the only
                    // thing that identifies which property changed. If the property is renamed and
                    // this literal is not, listeners keyed on the new name will miss the change.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        /// <summary>
        /// AR_Design can be set to null. Initialize sets it to null, unlike AR_Ref, so code reading
        /// a freshly reset object has to handle a null designation.
        /// </summary>
        public string AR_Design
        {
            get { return this.ar_design; }
            set
            {
                if (this.ar_design != value || IsInitializing)
                {
                    this.ar_design = value;
                    OnPropertyChanged("AR_Design");
                }
            }
        }
        /// <summary>
        /// FA_CodeFamille and AR_Ref are the only string properties that Initialize sets to
        /// string.Empty rather than null. Code that relies on them being non-null after a reset
        /// depends on that choice.
        /// </summary>
        public string FA_CodeFamille
        {
            get { return this.fa_codefamille; }
            set
            {
                if (this.fa_codefamille != value || IsInitializing)
                {
                    this.fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }
        public string AR_Substitut
        {
            get { return this.ar_substitut; }
            set
            {
                if (this.ar_substitut != value || IsInitializing)
                {
                    this.ar_substitut = value;
                    OnPropertyChanged("AR_Substitut");
                }
            }
        }
        public string AR_Raccourci
        {
            get { return this.ar_raccourci; }
            set
            {
                if (this.ar_raccourci != value || IsInitializing)
                {
                    this.ar_raccourci = value;
                    OnPropertyChanged("AR_Raccourci");
                }
            }
        }
        /// <summary>
        /// Comparisons on short? are lifted. Null against null gives false, null against a number
        /// gives true, and two equal numbers give false. For example, writing 5 over 5 raises
        /// nothing, but writing null over 0 does.
        /// </summary>
        public short? AR_Garantie
        {
            get { return this.ar_garantie; }
            set
            {
                // This condition, field != value || IsInitializing, is the only guard in every
                // setter. No range is enforced, so any short value, negative ones included, is
                // stored as given.
                if (this.ar_garantie != value || IsInitializing)
                {
                    this.ar_garantie = value;
                    OnPropertyChanged("AR_Garantie");
                }
            }
        }
        public short? AR_UnitePoids
        {
            get { return this.ar_unitepoids; }
            set
            {
                if (this.ar_unitepoids != value || IsInitializing)
                {
                    this.ar_unitepoids = value;
                    OnPropertyChanged("AR_UnitePoids");
                }
            }
        }
        /// <summary>
        /// AR_PoidsNet and AR_PoidsBrut are stored separately. Nothing here checks one against the
        /// other or derives one from the other, so any pair of values is accepted.
        /// </summary>
        public decimal? AR_PoidsNet
        {
            get { return this.ar_poidsnet; }
            set
            {
                // Because decimal equality ignores trailing zeros, writing 2.50m over a stored
                // 2.5m is treated as no change. Unless IsInitializing is set, the stored scale
                // stays 2.5m.
                if (this.ar_poidsnet != value || IsInitializing)
                {
                    this.ar_poidsnet = value;
                    OnPropertyChanged("AR_PoidsNet");
                }
            }
        }
        public decimal? AR_PoidsBrut
        {
            get { return this.ar_poidsbrut; }
            set
            {
                if (this.ar_poidsbrut != value || IsInitializing)
                {
                    this.ar_poidsbrut = value;
                    OnPropertyChanged("AR_PoidsBrut");
                }
            }
        }
        public short? AR_UniteVen
        {
            get { return this.ar_uniteven; }
            set
            {
                if (this.ar_uniteven != value || IsInitializing)
                {
                    this.ar_uniteven = value;
                    OnPropertyChanged("AR_UniteVen");
                }
            }
        }
        /// <summary>
        /// AR_PrixAch, AR_Coef and AR_PrixVen are independent properties. Setting one does not
        /// recalculate the others here, so any consistency between them must be kept by whoever
        /// writes them.
        /// </summary>
        public decimal? AR_PrixAch
        {
            get { return this.ar_prixach; }
            set
            {
                if (this.ar_prixach != value || IsInitializing)
                {
                    this.ar_prixach = value;
                    OnPropertyChanged("AR_PrixAch");
                }
            }
        }
        public decimal? AR_Coef
        {
            get { return this.ar_coef; }
            set
            {
                if (this.ar_coef != value || IsInitializing)
                {
                    this.ar_coef = value;
                    OnPropertyChanged("AR_Coef");
                }
            }
        }
        public decimal? AR_PrixVen
        {
            get { return this.ar_prixven; }
            set
            {
                if (this.ar_prixven != value || IsInitializing)
                {
                    this.ar_prixven = value;
                    OnPropertyChanged("AR_PrixVen");
                }
            }
        }
        /// <summary>
        /// AR_PrixTTC is a short?, not a bool. Any short is stored, and Initialize gives it 0.
        /// </summary>
        public short? AR_PrixTTC
        {
            get { return this.ar_prixttc; }
            set
            {
                if (this.ar_prixttc != value || IsInitializing)
                {
                    this.ar_prixttc = value;
                    OnPropertyChanged("AR_PrixTTC");
                }
            }
        }
        public short? AR_Gamme1
        {
            get { return this.ar_gamme1; }
            set
            {
                if (this.ar_gamme1 != value || IsInitializing)
                {
                    this.ar_gamme1 = value;
                    OnPropertyChanged("AR_Gamme1");
                }
            }
        }
        public short? AR_Gamme2
        {
            get { return this.ar_gamme2; }
            set
            {
                if (this.ar_gamme2 != value || IsInitializing)
                {
                    this.ar_gamme2 = value;
                    OnPropertyChanged("AR_Gamme2");
                }
            }
        }
        /// <summary>
        /// Like the other short? properties, AR_SuiviStock and AR_Nomencl accept any short or null
        /// without checking against a known set of codes.
        /// </summary>
        public short? AR_SuiviStock
        {
            get { return this.ar_suivistock; }
            set
            {
                if (this.ar_suivistock != value || IsInitializing)
                {
                    this.ar_suivistock = value;
                    OnPropertyChanged("AR_SuiviStock");
                }
            }
        }
        public short? AR_Nomencl
        {
            get { return this.ar_nomencl; }
            set
            {
                if (this.ar_nomencl != value || IsInitializing)
                {
                    this.ar_nomencl = value;
                    OnPropertyChanged("AR_Nomencl");
                }
            }
        }
        /// <summary>
        /// AR_Stat01 to AR_Stat05 are five separate string properties with identical handling. Each
        /// raises its own notification name, so a listener has to subscribe to each name it cares
        /// about.
        /// </summary>
        public string AR_Stat01
        {
            get { return this.ar_stat01; }
            set
            {
                if (this.ar_stat01 != value || IsInitializing)
                {
                    this.ar_stat01 = value;
                    OnPropertyChanged("AR_Stat01");
                }
            }
        }
        public string AR_Stat02
        {
            get { return this.ar_stat02; }
            set
            {
                if (this.ar_stat02 != value || IsInitializing)
                {
                    this.ar_stat02 = value;
                    OnPropertyChanged("AR_Stat02");
                }
            }
        }
        public string AR_Stat03
        {
            get { return this.ar_stat03; }
            set
            {
                if (this.ar_stat03 != value || IsInitializing)
                {
                    this.ar_stat03 = value;
                    OnPropertyChanged("AR_Stat03");
                }
            }
        }
        public string AR_Stat04
        {
            get { return this.ar_stat04; }
            set
            {
                if (this.ar_stat04 != value || IsInitializing)
                {
                    this.ar_stat04 = value;
                    OnPropertyChanged("AR_Stat04");
                }
            }
        }
        public string AR_Stat05
        {
            get { return this.ar_stat05; }
            set
            {
                if (this.ar_stat05 != value || IsInitializing)
                {
                    this.ar_stat05 = value;
                    OnPropertyChanged("AR_Stat05");
                }
            }
        }
        public short? AR_Escompte
        {
            get { return this.ar_escompte; }
            set
            {
                if (this.ar_escompte != value || IsInitializing)
                {
                    this.ar_escompte = value;
                    OnPropertyChanged("AR_Escompte");
                }
            }
        }
        public short? AR_Delai
        {
            get { return this.ar_delai; }
            set
            {
                if (this.ar_delai != value || IsInitializing)
                {
                    this.ar_delai = value;
                    OnPropertyChanged("AR_Delai");
                }
            }
        }
        public short? AR_HorsStat
        {
            get { return this.ar_horsstat; }
            set
            {
                if (this.ar_horsstat != value || IsInitializing)
                {
                    this.ar_horsstat = value;
                    OnPropertyChanged("AR_HorsStat");
                }
            }
        }
        public short? AR_VteDebit
        {
            get { return this.ar_vtedebit; }
            set
            {
                if (this.ar_vtedebit != value || IsInitializing)
                {
                    this.ar_vtedebit = value;
                    OnPropertyChanged("AR_VteDebit");
                }
            }
        }
        public short? AR_NotImp
        {
            get { return this.ar_notimp; }
            set
            {
                if (this.ar_notimp != value || IsInitializing)
                {
                    this.ar_notimp = value;
                    OnPropertyChanged("AR_NotImp");
                }
            }
        }
        /// <summary>
        /// AR_Sommeil is stored as a short?, so any short value is kept as given. Like every
        /// property here, it has no effect on other members when it changes.
        /// </summary>
        public short? AR_Sommeil
        {
            get { return this.ar_sommeil; }
            set
            {
                if (this.ar_sommeil != value || IsInitializing)
                {
                    this.ar_sommeil = value;
                    OnPropertyChanged("AR_Sommeil");
                }
            }
        }
        public string AR_Langue1
        {
            get { return this.ar_langue1; }
            set
            {
                if (this.ar_langue1 != value || IsInitializing)
                {
                    this.ar_langue1 = value;
                    OnPropertyChanged("AR_Langue1");
                }
            }
        }
        public string AR_Langue2
        {
            get { return this.ar_langue2; }
            set
            {
                if (this.ar_langue2 != value || IsInitializing)
                {
                    this.ar_langue2 = value;
                    OnPropertyChanged("AR_Langue2");
                }
            }
        }
        public string AR_EdiCode
        {
            get { return this.ar_edicode; }
            set
            {
                if (this.ar_edicode != value || IsInitializing)
                {
                    this.ar_edicode = value;
                    OnPropertyChanged("AR_EdiCode");
                }
            }
        }
        /// <summary>
        /// AR_CodeBarre has no format or length check here. Any string, including an empty one, is
        /// stored, and an empty string written over null counts as a change.
        /// </summary>
        public string AR_CodeBarre
        {
            get { return this.ar_codebarre; }
            set
            {
                if (this.ar_codebarre != value || IsInitializing)
                {
                    this.ar_codebarre = value;
                    OnPropertyChanged("AR_CodeBarre");
                }
            }
        }
        public string AR_CodeFiscal
        {
            get { return this.ar_codefiscal; }
            set
            {
                if (this.ar_codefiscal != value || IsInitializing)
                {
                    this.ar_codefiscal = value;
                    OnPropertyChanged("AR_CodeFiscal");
                }
            }
        }
        public string AR_Pays
        {
            get { return this.ar_pays; }
            set
            {
                if (this.ar_pays != value || IsInitializing)
                {
                    this.ar_pays = value;
                    OnPropertyChanged("AR_Pays");
                }
            }
        }
        /// <summary>
        /// The denomination of each Frais block is a plain string. Initialize resets it to null,
        /// while the three Valeur and Type pairs that follow it get zeros.
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
            get { return this.ar_frais01fr_denomination; }
            set
            {
                if (this.ar_frais01fr_denomination != value || IsInitializing)
                {
                    this.ar_frais01fr_denomination = value;
                    OnPropertyChanged("AR_Frais01FR_Denomination");
                }
            }
        }
        /// <summary>
        /// Each Valeur holds a decimal independently of its Type. Changing the Type does not change
        /// how this class stores or compares the Valeur.
        /// </summary>
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return this.ar_frais01fr_rem01rem_valeur; }
            set
            {
                if (this.ar_frais01fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Each Type is a short? with no range check. Its notification name ends in REM_Type,
        /// matching the property name exactly.
        /// </summary>
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get { return this.ar_frais01fr_rem01rem_type; }
            set
            {
                if (this.ar_frais01fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
                }
            }
        }
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return this.ar_frais01fr_rem02rem_valeur; }
            set
            {
                if (this.ar_frais01fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
                }
            }
        }
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get { return this.ar_frais01fr_rem02rem_type; }
            set
            {
                if (this.ar_frais01fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
                }
            }
        }
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return this.ar_frais01fr_rem03rem_valeur; }
            set
            {
                if (this.ar_frais01fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
                }
            }
        }
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get { return this.ar_frais01fr_rem03rem_type; }
            set
            {
                if (this.ar_frais01fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
                }
            }
        }
        /// <summary>
        /// The second Frais block repeats the first block's layout and setter logic. Only the field
        /// names and notification strings change, and they must stay paired block by block.
        /// </summary>
        public string AR_Frais02FR_Denomination
        {
            get { return this.ar_frais02fr_denomination; }
            set
            {
                if (this.ar_frais02fr_denomination != value || IsInitializing)
                {
                    this.ar_frais02fr_denomination = value;
                    OnPropertyChanged("AR_Frais02FR_Denomination");
                }
            }
        }
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return this.ar_frais02fr_rem01rem_valeur; }
            set
            {
                if (this.ar_frais02fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
                }
            }
        }
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get { return this.ar_frais02fr_rem01rem_type; }
            set
            {
                if (this.ar_frais02fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
                }
            }
        }
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return this.ar_frais02fr_rem02rem_valeur; }
            set
            {
                if (this.ar_frais02fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
                }
            }
        }
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get { return this.ar_frais02fr_rem02rem_type; }
            set
            {
                if (this.ar_frais02fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
                }
            }
        }
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return this.ar_frais02fr_rem03rem_valeur; }
            set
            {
                if (this.ar_frais02fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
                }
            }
        }
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get { return this.ar_frais02fr_rem03rem_type; }
            set
            {
                if (this.ar_frais02fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
                }
            }
        }
        /// <summary>
        /// The third Frais block is the last of the three repeated blocks. Its names, like the
        /// others, must match their notification literals exactly for listeners to recognise the
        /// changes.
        /// </summary>
        public string AR_Frais03FR_Denomination
        {
            get { return this.ar_frais03fr_denomination; }
            set
            {
                if (this.ar_frais03fr_denomination != value || IsInitializing)
                {
                    this.ar_frais03fr_denomination = value;
                    OnPropertyChanged("AR_Frais03FR_Denomination");
                }
            }
        }
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return this.ar_frais03fr_rem01rem_valeur; }
            set
            {
                if (this.ar_frais03fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
                }
            }
        }
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get { return this.ar_frais03fr_rem01rem_type; }
            set
            {
                if (this.ar_frais03fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
                }
            }
        }
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return this.ar_frais03fr_rem02rem_valeur; }
            set
            {
                if (this.ar_frais03fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
                }
            }
        }
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get { return this.ar_frais03fr_rem02rem_type; }
            set
            {
                if (this.ar_frais03fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
                }
            }
        }
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return this.ar_frais03fr_rem03rem_valeur; }
            set
            {
                if (this.ar_frais03fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
                }
            }
        }
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get { return this.ar_frais03fr_rem03rem_type; }
            set
            {
                if (this.ar_frais03fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
                }
            }
        }
        public short? AR_Condition
        {
            get { return this.ar_condition; }
            set
            {
                if (this.ar_condition != value || IsInitializing)
                {
                    this.ar_condition = value;
                    OnPropertyChanged("AR_Condition");
                }
            }
        }
        /// <summary>
        /// AR_PUNet is a standalone decimal?. It is not computed from the price or coefficient
        /// properties in this class.
        /// </summary>
        public decimal? AR_PUNet
        {
            get { return this.ar_punet; }
            set
            {
                if (this.ar_punet != value || IsInitializing)
                {
                    this.ar_punet = value;
                    OnPropertyChanged("AR_PUNet");
                }
            }
        }
        public short? AR_Contremarque
        {
            get { return this.ar_contremarque; }
            set
            {
                if (this.ar_contremarque != value || IsInitializing)
                {
                    this.ar_contremarque = value;
                    OnPropertyChanged("AR_Contremarque");
                }
            }
        }
        public short? AR_FactPoids
        {
            get { return this.ar_factpoids; }
            set
            {
                if (this.ar_factpoids != value || IsInitializing)
                {
                    this.ar_factpoids = value;
                    OnPropertyChanged("AR_FactPoids");
                }
            }
        }
        public short? AR_FactForfait
        {
            get { return this.ar_factforfait; }
            set
            {
                if (this.ar_factforfait != value || IsInitializing)
                {
                    this.ar_factforfait = value;
                    OnPropertyChanged("AR_FactForfait");
                }
            }
        }
        public short? AR_SaisieVar
        {
            get { return this.ar_saisievar; }
            set
            {
                if (this.ar_saisievar != value || IsInitializing)
                {
                    this.ar_saisievar = value;
                    OnPropertyChanged("AR_SaisieVar");
                }
            }
        }
        public short? AR_Transfere
        {
            get { return this.ar_transfere; }
            set
            {
                if (this.ar_transfere != value || IsInitializing)
                {
                    this.ar_transfere = value;
                    OnPropertyChanged("AR_Transfere");
                }
            }
        }
        public short? AR_Publie
        {
            get { return this.ar_publie; }
            set
            {
                if (this.ar_publie != value || IsInitializing)
                {
                    this.ar_publie = value;
                    OnPropertyChanged("AR_Publie");
                }
            }
        }
        /// <summary>
        /// AR_DateModif is not updated automatically when other properties change. It changes only
        /// when a caller assigns it.
        /// </summary>
        public System.DateTime? AR_DateModif
        {
            get { return this.ar_datemodif; }
            set
            {
                // Lifted DateTime? comparison: null against any date gives true, and two dates
                // with equal ticks give false even if their Kind differs.
                if (this.ar_datemodif != value || IsInitializing)
                {
                    this.ar_datemodif = value;
                    OnPropertyChanged("AR_DateModif");
                }
            }
        }
        public string AR_Photo
        {
            get { return this.ar_photo; }
            set
            {
                if (this.ar_photo != value || IsInitializing)
                {
                    this.ar_photo = value;
                    OnPropertyChanged("AR_Photo");
                }
            }
        }
        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are stored apart from AR_PrixAch, AR_Coef
        /// and AR_PrixVen. Setting one set never copies into the other, here or on
        /// AR_DateApplication.
        /// </summary>
        public decimal? AR_PrixAchNouv
        {
            get { return this.ar_prixachnouv; }
            set
            {
                if (this.ar_prixachnouv != value || IsInitializing)
                {
                    this.ar_prixachnouv = value;
                    OnPropertyChanged("AR_PrixAchNouv");
                }
            }
        }
        public decimal? AR_CoefNouv
        {
            get { return this.ar_coefnouv; }
            set
            {
                if (this.ar_coefnouv != value || IsInitializing)
                {
                    this.ar_coefnouv = value;
                    OnPropertyChanged("AR_CoefNouv");
                }
            }
        }
        public decimal? AR_PrixVenNouv
        {
            get { return this.ar_prixvennouv; }
            set
            {
                if (this.ar_prixvennouv != value || IsInitializing)
                {
                    this.ar_prixvennouv = value;
                    OnPropertyChanged("AR_PrixVenNouv");
                }
            }
        }
        /// <summary>
        /// AR_DateApplication is a DateTime? like AR_DateModif. Initialize gives both the same
        /// SqlDateTime.MinValue default rather than null.
        /// </summary>
        public System.DateTime? AR_DateApplication
        {
            get { return this.ar_dateapplication; }
            set
            {
                if (this.ar_dateapplication != value || IsInitializing)
                {
                    this.ar_dateapplication = value;
                    OnPropertyChanged("AR_DateApplication");
                }
            }
        }
        public decimal? AR_CoutStd
        {
            get { return this.ar_coutstd; }
            set
            {
                if (this.ar_coutstd != value || IsInitializing)
                {
                    this.ar_coutstd = value;
                    OnPropertyChanged("AR_CoutStd");
                }
            }
        }
        public decimal? AR_QteComp
        {
            get { return this.ar_qtecomp; }
            set
            {
                if (this.ar_qtecomp != value || IsInitializing)
                {
                    this.ar_qtecomp = value;
                    OnPropertyChanged("AR_QteComp");
                }
            }
        }
        public decimal? AR_QteOperatoire
        {
            get { return this.ar_qteoperatoire; }
            set
            {
                if (this.ar_qteoperatoire != value || IsInitializing)
                {
                    this.ar_qteoperatoire = value;
                    OnPropertyChanged("AR_QteOperatoire");
                }
            }
        }
        /// <summary>
        /// CO_No holds an int? and compares with lifted equality. For example, writing 0 over null
        /// raises a notification, while writing 0 over 0 does not unless IsInitializing is set.
        /// </summary>
        public int? CO_No
        {
            get { return this.co_no; }
            set
            {
                if (this.co_no != value || IsInitializing)
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        public short? AR_Prevision
        {
            get { return this.ar_prevision; }
            set
            {
                if (this.ar_prevision != value || IsInitializing)
                {
                    this.ar_prevision = value;
                    OnPropertyChanged("AR_Prevision");
                }
            }
        }
        /// <summary>
        /// CL_No1 to CL_No4 are four independent int? properties. Initialize sets each to 0, and no
        /// ordering or uniqueness among them is enforced.
        /// </summary>
        public int? CL_No1
        {
            get { return this.cl_no1; }
            set
            {
                if (this.cl_no1 != value || IsInitializing)
                {
                    this.cl_no1 = value;
                    OnPropertyChanged("CL_No1");
                }
            }
        }
        public int? CL_No2
        {
            get { return this.cl_no2; }
            set
            {
                if (this.cl_no2 != value || IsInitializing)
                {
                    this.cl_no2 = value;
                    OnPropertyChanged("CL_No2");
                }
            }
        }
        public int? CL_No3
        {
            get { return this.cl_no3; }
            set
            {
                if (this.cl_no3 != value || IsInitializing)
                {
                    this.cl_no3 = value;
                    OnPropertyChanged("CL_No3");
                }
            }
        }
        public int? CL_No4
        {
            get { return this.cl_no4; }
            set
            {
                if (this.cl_no4 != value || IsInitializing)
                {
                    this.cl_no4 = value;
                    OnPropertyChanged("CL_No4");
                }
            }
        }
        public short? AR_Type
        {
            get { return this.ar_type; }
            set
            {
                if (this.ar_type != value || IsInitializing)
                {
                    this.ar_type = value;
                    OnPropertyChanged("AR_Type");
                }
            }
        }
        /// <summary>
        /// RP_CodeDefaut is a string with the usual ordinal, case-sensitive change test. Initialize
        /// resets it to null.
        /// </summary>
        public string RP_CodeDefaut
        {
            get { return this.rp_codedefaut; }
            set
            {
                if (this.rp_codedefaut != value || IsInitializing)
                {
                    this.rp_codedefaut = value;
                    OnPropertyChanged("RP_CodeDefaut");
                }
            }
        }
        public short? AR_Nature
        {
            get { return this.ar_nature; }
            set
            {
                if (this.ar_nature != value || IsInitializing)
                {
                    this.ar_nature = value;
                    OnPropertyChanged("AR_Nature");
                }
            }
        }
        /// <summary>
        /// The delay properties are short?, so any value from -32768 to 32767 can be stored. No
        /// range is checked here.
        /// </summary>
        public short? AR_DelaiFabrication
        {
            get { return this.ar_delaifabrication; }
            set
            {
                if (this.ar_delaifabrication != value || IsInitializing)
                {
                    this.ar_delaifabrication = value;
                    OnPropertyChanged("AR_DelaiFabrication");
                }
            }
        }
        public short? AR_NbColis
        {
            get { return this.ar_nbcolis; }
            set
            {
                if (this.ar_nbcolis != value || IsInitializing)
                {
                    this.ar_nbcolis = value;
                    OnPropertyChanged("AR_NbColis");
                }
            }
        }
        public short? AR_DelaiPeremption
        {
            get { return this.ar_delaiperemption; }
            set
            {
                if (this.ar_delaiperemption != value || IsInitializing)
                {
                    this.ar_delaiperemption = value;
                    OnPropertyChanged("AR_DelaiPeremption");
                }
            }
        }
        public short? AR_DelaiSecurite
        {
            get { return this.ar_delaisecurite; }
            set
            {
                if (this.ar_delaisecurite != value || IsInitializing)
                {
                    this.ar_delaisecurite = value;
                    OnPropertyChanged("AR_DelaiSecurite");
                }
            }
        }
        /// <summary>
        /// AR_Fictif and AR_SousTraitance are short? values like the other flag-like members. Any
        /// short is stored without a check.
        /// </summary>
        public short? AR_Fictif
        {
            get { return this.ar_fictif; }
            set
            {
                if (this.ar_fictif != value || IsInitializing)
                {
                    this.ar_fictif = value;
                    OnPropertyChanged("AR_Fictif");
                }
            }
        }
        public short? AR_SousTraitance
        {
            get { return this.ar_soustraitance; }
            set
            {
                if (this.ar_soustraitance != value || IsInitializing)
                {
                    this.ar_soustraitance = value;
                    OnPropertyChanged("AR_SousTraitance");
                }
            }
        }
        public short? AR_TypeLancement
        {
            get { return this.ar_typelancement; }
            set
            {
                if (this.ar_typelancement != value || IsInitializing)
                {
                    this.ar_typelancement = value;
                    OnPropertyChanged("AR_TypeLancement");
                }
            }
        }
        public short? AR_Cycle
        {
            get { return this.ar_cycle; }
            set
            {
                if (this.ar_cycle != value || IsInitializing)
                {
                    this.ar_cycle = value;
                    OnPropertyChanged("AR_Cycle");
                }
            }
        }
        public short? AR_Criticite
        {
            get { return this.ar_criticite; }
            set
            {
                if (this.ar_criticite != value || IsInitializing)
                {
                    this.ar_criticite = value;
                    OnPropertyChanged("AR_Criticite");
                }
            }
        }
        /// <summary>
        /// The property name starts with a lowercase cb, and its notification literal "cbCreateur"
        /// uses the same casing. Listeners must match it exactly, since the comparison is on the
        /// string.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// cbModification and cbCreation are not stamped by this class. Like AR_DateModif, they
        /// change only when assigned, including by Initialize.
        /// </summary>
        public System.DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        public System.DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (this.cbcreation != value || IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        /// <summary>
        /// Guid? comparison is lifted. Null against a Guid gives true, and two equal Guids give
        /// false, so writing the same Guid again raises nothing unless IsInitializing is set.
        /// </summary>
        public System.Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                if (this.cbcreationuser != value || IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        /// <summary>
        /// AR_InterdireCommande is stored as a short? with no check on its value. Initialize resets
        /// it to 0.
        /// </summary>
        public short? AR_InterdireCommande
        {
            get { return this.ar_interdirecommande; }
            set
            {
                if (this.ar_interdirecommande != value || IsInitializing)
                {
                    this.ar_interdirecommande = value;
                    OnPropertyChanged("AR_InterdireCommande");
                }
            }
        }
        /// <summary>
        /// AR_Exclure is the last property and the last field. Initialize writes it last, so its
        /// notification comes after all the others during a reset.
        /// </summary>
        public short? AR_Exclure
        {
            get { return this.ar_exclure; }
            set
            {
                if (this.ar_exclure != value || IsInitializing)
                {
                    this.ar_exclure = value;
                    OnPropertyChanged("AR_Exclure");
                }
            }
        }
        /// <summary>
        /// Resets every property to a default by assigning through its setter, in the same order as
        /// the fields. Each write runs the change test, so a property whose default already matches
        /// its value raises nothing unless IsInitializing is set. Listeners are notified in
        /// assignment order, so a handler reacting to an early property may still read old values
        /// from later ones.
        /// </summary>
        public override void Initialize()
        {
            // The field starts as null on a new instance, and null != string.Empty is true. This
            // first assignment therefore raises a notification whether or not IsInitializing is
            // set.
            this.AR_Ref = string.Empty;
            // Assigning null to a field that already holds null gives a false != test. On a new
            // instance, this line raises a notification only when IsInitializing is true.
            this.AR_Design = null;
            this.FA_CodeFamille = string.Empty;
            this.AR_Substitut = null;
            this.AR_Raccourci = null;
            // The (short)0 cast makes the literal a short, which then converts implicitly to
            // short?. Every short? property gets 0 this way, not null.
            this.AR_Garantie = (short)0;
            this.AR_UnitePoids = (short)0;
            // decimal.Zero has scale 0. Because decimal equality ignores scale, a stored 0.00m is
            // treated as equal, so no notification is raised and the 0.00m stays.
            this.AR_PoidsNet = decimal.Zero;
            this.AR_PoidsBrut = decimal.Zero;
            this.AR_UniteVen = (short)0;
            this.AR_PrixAch = decimal.Zero;
            this.AR_Coef = decimal.Zero;
            this.AR_PrixVen = decimal.Zero;
            this.AR_PrixTTC = (short)0;
            this.AR_Gamme1 = (short)0;
            this.AR_Gamme2 = (short)0;
            this.AR_SuiviStock = (short)0;
            this.AR_Nomencl = (short)0;
            this.AR_Stat01 = null;
            this.AR_Stat02 = null;
            this.AR_Stat03 = null;
            this.AR_Stat04 = null;
            this.AR_Stat05 = null;
            this.AR_Escompte = (short)0;
            this.AR_Delai = (short)0;
            this.AR_HorsStat = (short)0;
            this.AR_VteDebit = (short)0;
            this.AR_NotImp = (short)0;
            this.AR_Sommeil = (short)0;
            this.AR_Langue1 = null;
            this.AR_Langue2 = null;
            this.AR_EdiCode = null;
            this.AR_CodeBarre = null;
            this.AR_CodeFiscal = null;
            this.AR_Pays = null;
            // Each Frais block is reset the same way: the denomination to null and all three
            // Valeur and Type pairs to zero. That is twenty-one assignments across the three
            // blocks.
            this.AR_Frais01FR_Denomination = null;
            this.AR_Frais01FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem01REM_Type = (short)0;
            this.AR_Frais01FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem02REM_Type = (short)0;
            this.AR_Frais01FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais01FR_Rem03REM_Type = (short)0;
            this.AR_Frais02FR_Denomination = null;
            this.AR_Frais02FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem01REM_Type = (short)0;
            this.AR_Frais02FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem02REM_Type = (short)0;
            this.AR_Frais02FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais02FR_Rem03REM_Type = (short)0;
            this.AR_Frais03FR_Denomination = null;
            this.AR_Frais03FR_Rem01REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem01REM_Type = (short)0;
            this.AR_Frais03FR_Rem02REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem02REM_Type = (short)0;
            this.AR_Frais03FR_Rem03REM_Valeur = decimal.Zero;
            this.AR_Frais03FR_Rem03REM_Type = (short)0;
            this.AR_Condition = (short)0;
            this.AR_PUNet = decimal.Zero;
            this.AR_Contremarque = (short)0;
            this.AR_FactPoids = (short)0;
            this.AR_FactForfait = (short)0;
            this.AR_SaisieVar = (short)0;
            this.AR_Transfere = (short)0;
            this.AR_Publie = (short)0;
            // The date properties are set to SqlDateTime.MinValue instead of null, so a reset
            // object carries a concrete date here. This assignment only compiles because that
            // value converts to DateTime?.
            this.AR_DateModif = SqlDateTime.MinValue;
            this.AR_Photo = null;
            this.AR_PrixAchNouv = decimal.Zero;
            this.AR_CoefNouv = decimal.Zero;
            this.AR_PrixVenNouv = decimal.Zero;
            this.AR_DateApplication = SqlDateTime.MinValue;
            this.AR_CoutStd = decimal.Zero;
            this.AR_QteComp = decimal.Zero;
            this.AR_QteOperatoire = decimal.Zero;
            // The int literal 0 converts implicitly to int?. CO_No and the four CL_No properties
            // are the only int? members, and all get 0.
            this.CO_No = 0;
            this.AR_Prevision = (short)0;
            this.CL_No1 = 0;
            this.CL_No2 = 0;
            this.CL_No3 = 0;
            this.CL_No4 = 0;
            this.AR_Type = (short)0;
            this.RP_CodeDefaut = null;
            this.AR_Nature = (short)0;
            this.AR_DelaiFabrication = (short)0;
            this.AR_NbColis = (short)0;
            this.AR_DelaiPeremption = (short)0;
            this.AR_DelaiSecurite = (short)0;
            this.AR_Fictif = (short)0;
            this.AR_SousTraitance = (short)0;
            this.AR_TypeLancement = (short)0;
            this.AR_Cycle = (short)0;
            this.AR_Criticite = (short)0;
            this.cbCreateur = null;
            // cbModification and cbCreation get the same SqlDateTime.MinValue default as the two
            // AR date properties.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // default(System.Guid?) is null, so cbCreationUser is the only value-type property
            // that Initialize resets to null rather than to a zero value.
            this.cbCreationUser = default(System.Guid?);
            this.AR_InterdireCommande = (short)0;
            // This final assignment completes the reset. Because the order of assignments follows
            // the field declarations, a new property added to the class also needs an assignment
            // here, or Initialize will leave its old value in place.
            this.AR_Exclure = (short)0;
        }
    }
}
