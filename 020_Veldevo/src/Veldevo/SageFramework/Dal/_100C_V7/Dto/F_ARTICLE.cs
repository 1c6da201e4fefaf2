/*
 * Holds one F_ARTICLE record as a set of nullable, change-notifying properties on top of
 * SageObjectV1. Each property pairs a private field with a setter. The setter writes the field and
 * calls OnPropertyChanged with the property's own name, but only when the incoming value differs
 * from the stored one or the inherited IsInitializing flag is true. Initialize overrides a base
 * member and gives every property a default through those same setters, so its resets follow the
 * same notification rules as any other write. The only state is the backing fields plus whatever
 * the base class keeps for IsInitializing and its change notification.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Internal record type deriving from SageObjectV1, which supplies IsInitializing and
    /// OnPropertyChanged. It has 97 properties, each backed by a private lower-case field of the
    /// same nullable or reference type, so before any setter or Initialize runs every field holds
    /// null. Adding a column means adding a field, a property with the same setter shape, and a
    /// default line in Initialize.
    /// </summary>
    internal class F_ARTICLE : SageObjectV1
    {
        /// <summary>
        /// Backing field for AR_Ref. Code inside the class that wrote it directly would skip both
        /// the change test and the notification, so every write here goes through the property.
        /// </summary>
        private String ar_ref;
        public String AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // This guard is shared by all setters: store and notify when the value differs, or
                // when the inherited IsInitializing flag is true. For String, != compares contents
                // ordinally and case-sensitively, so changing "A1" to "a1" fires an event, while
                // assigning an equal string from another source does not.
                if (ar_ref != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // AR_Ref back already sees the new value.
                    ar_ref = value;
                    // This literal has to match the property name exactly. If the property were
                    // renamed without this string, it would announce a name that listeners
                    // filtering by name no longer recognise.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// AR_Design is left null by Initialize, unlike AR_Ref. Null and String.Empty are distinct
        /// here, so moving from null to "" passes the != test and raises a notification.
        /// </summary>
        private String ar_design;
        public String AR_Design
        {
            get { return ar_design; }
            set
            {
                if (ar_design != value || IsInitializing)
                {
                    ar_design = value;
                    OnPropertyChanged("AR_Design");
                }
            }
        }

        /// <summary>
        /// FA_CodeFamille and AR_Ref are the only two strings that Initialize sets to String.Empty
        /// rather than null, so code testing these two for a default value should expect an empty
        /// string.
        /// </summary>
        private String fa_codefamille;
        public String FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                if (fa_codefamille != value || IsInitializing)
                {
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        /// <summary>
        /// AR_Substitut has the same setter shape as AR_Ref; null is a legal value and is the
        /// default Initialize gives it.
        /// </summary>
        private String ar_substitut;
        public String AR_Substitut
        {
            get { return ar_substitut; }
            set
            {
                if (ar_substitut != value || IsInitializing)
                {
                    ar_substitut = value;
                    OnPropertyChanged("AR_Substitut");
                }
            }
        }

        /// <summary>
        /// AR_Raccourci follows the string rules above: ordinal, case-sensitive comparison, with
        /// null distinct from empty.
        /// </summary>
        private String ar_raccourci;
        public String AR_Raccourci
        {
            get { return ar_raccourci; }
            set
            {
                if (ar_raccourci != value || IsInitializing)
                {
                    ar_raccourci = value;
                    OnPropertyChanged("AR_Raccourci");
                }
            }
        }

        /// <summary>
        /// AR_Garantie is the first Int16? property. It holds -32768 to 32767 or null, and the
        /// lifted != treats null and 0 as different. After Initialize stores 0, assigning null
        /// fires a notification while assigning 0 again does not.
        /// </summary>
        private Int16? ar_garantie;
        public Int16? AR_Garantie
        {
            get { return ar_garantie; }
            set
            {
                if (ar_garantie != value || IsInitializing)
                {
                    ar_garantie = value;
                    OnPropertyChanged("AR_Garantie");
                }
            }
        }

        /// <summary>
        /// AR_UnitePoids is an Int16? like AR_Garantie. A caller converting a larger int must cast,
        /// and in an unchecked context (Int16)40000 becomes -25536 before the setter ever sees it.
        /// </summary>
        private Int16? ar_unitepoids;
        public Int16? AR_UnitePoids
        {
            get { return ar_unitepoids; }
            set
            {
                if (ar_unitepoids != value || IsInitializing)
                {
                    ar_unitepoids = value;
                    OnPropertyChanged("AR_UnitePoids");
                }
            }
        }

        /// <summary>
        /// AR_PoidsNet is the first Decimal? property. Decimal equality ignores scale: with 2.5
        /// stored, assigning 2.50 compares equal, so the field keeps 2.5 and no event fires unless
        /// IsInitializing is true.
        /// </summary>
        private Decimal? ar_poidsnet;
        public Decimal? AR_PoidsNet
        {
            get { return ar_poidsnet; }
            set
            {
                if (ar_poidsnet != value || IsInitializing)
                {
                    ar_poidsnet = value;
                    OnPropertyChanged("AR_PoidsNet");
                }
            }
        }

        /// <summary>
        /// AR_PoidsBrut is a separate Decimal? from AR_PoidsNet. No code in this class relates the
        /// two, so any rule between them has to be kept by callers.
        /// </summary>
        private Decimal? ar_poidsbrut;
        public Decimal? AR_PoidsBrut
        {
            get { return ar_poidsbrut; }
            set
            {
                if (ar_poidsbrut != value || IsInitializing)
                {
                    ar_poidsbrut = value;
                    OnPropertyChanged("AR_PoidsBrut");
                }
            }
        }

        /// <summary>
        /// AR_UniteVen, like every Int16? property, reports a change from null to 0 the first time
        /// Initialize runs on an object whose fields are still null.
        /// </summary>
        private Int16? ar_uniteven;
        public Int16? AR_UniteVen
        {
            get { return ar_uniteven; }
            set
            {
                if (ar_uniteven != value || IsInitializing)
                {
                    ar_uniteven = value;
                    OnPropertyChanged("AR_UniteVen");
                }
            }
        }

        /// <summary>
        /// AR_PrixAch, AR_Coef and AR_PrixVen are three independent Decimal? properties. Setting
        /// one never recomputes or notifies for another, so a caller that keeps them consistent
        /// must assign each, and gets one event per property that actually changed.
        /// </summary>
        private Decimal? ar_prixach;
        public Decimal? AR_PrixAch
        {
            get { return ar_prixach; }
            set
            {
                if (ar_prixach != value || IsInitializing)
                {
                    ar_prixach = value;
                    OnPropertyChanged("AR_PrixAch");
                }
            }
        }

        private Decimal? ar_coef;
        public Decimal? AR_Coef
        {
            get { return ar_coef; }
            set
            {
                if (ar_coef != value || IsInitializing)
                {
                    ar_coef = value;
                    OnPropertyChanged("AR_Coef");
                }
            }
        }

        private Decimal? ar_prixven;
        public Decimal? AR_PrixVen
        {
            get { return ar_prixven; }
            set
            {
                if (ar_prixven != value || IsInitializing)
                {
                    ar_prixven = value;
                    OnPropertyChanged("AR_PrixVen");
                }
            }
        }

        /// <summary>
        /// AR_PrixTTC is an Int16?, not a Decimal? like the prices above it, so it holds a whole
        /// number; Initialize sets it to 0.
        /// </summary>
        private Int16? ar_prixttc;
        public Int16? AR_PrixTTC
        {
            get { return ar_prixttc; }
            set
            {
                if (ar_prixttc != value || IsInitializing)
                {
                    ar_prixttc = value;
                    OnPropertyChanged("AR_PrixTTC");
                }
            }
        }

        /// <summary>
        /// AR_Gamme1 and AR_Gamme2 are separate Int16? properties with no link in this class; each
        /// stores and notifies on its own.
        /// </summary>
        private Int16? ar_gamme1;
        public Int16? AR_Gamme1
        {
            get { return ar_gamme1; }
            set
            {
                if (ar_gamme1 != value || IsInitializing)
                {
                    ar_gamme1 = value;
                    OnPropertyChanged("AR_Gamme1");
                }
            }
        }

        private Int16? ar_gamme2;
        public Int16? AR_Gamme2
        {
            get { return ar_gamme2; }
            set
            {
                if (ar_gamme2 != value || IsInitializing)
                {
                    ar_gamme2 = value;
                    OnPropertyChanged("AR_Gamme2");
                }
            }
        }

        /// <summary>
        /// Int16? properties such as AR_SuiviStock and AR_Nomencl accept any Int16 value. No range
        /// or value-list check exists in the setter, so any validation sits with the caller.
        /// </summary>
        private Int16? ar_suivistock;
        public Int16? AR_SuiviStock
        {
            get { return ar_suivistock; }
            set
            {
                if (ar_suivistock != value || IsInitializing)
                {
                    ar_suivistock = value;
                    OnPropertyChanged("AR_SuiviStock");
                }
            }
        }

        private Int16? ar_nomencl;
        public Int16? AR_Nomencl
        {
            get { return ar_nomencl; }
            set
            {
                if (ar_nomencl != value || IsInitializing)
                {
                    ar_nomencl = value;
                    OnPropertyChanged("AR_Nomencl");
                }
            }
        }

        /// <summary>
        /// AR_Stat01 through AR_Stat05 are five parallel String properties, each defaulted to null
        /// by Initialize and each notifying under its own name.
        /// </summary>
        private String ar_stat01;
        public String AR_Stat01
        {
            get { return ar_stat01; }
            set
            {
                if (ar_stat01 != value || IsInitializing)
                {
                    ar_stat01 = value;
                    OnPropertyChanged("AR_Stat01");
                }
            }
        }

        private String ar_stat02;
        public String AR_Stat02
        {
            get { return ar_stat02; }
            set
            {
                if (ar_stat02 != value || IsInitializing)
                {
                    ar_stat02 = value;
                    OnPropertyChanged("AR_Stat02");
                }
            }
        }

        private String ar_stat03;
        public String AR_Stat03
        {
            get { return ar_stat03; }
            set
            {
                if (ar_stat03 != value || IsInitializing)
                {
                    ar_stat03 = value;
                    OnPropertyChanged("AR_Stat03");
                }
            }
        }

        private String ar_stat04;
        public String AR_Stat04
        {
            get { return ar_stat04; }
            set
            {
                if (ar_stat04 != value || IsInitializing)
                {
                    ar_stat04 = value;
                    OnPropertyChanged("AR_Stat04");
                }
            }
        }

        private String ar_stat05;
        public String AR_Stat05
        {
            get { return ar_stat05; }
            set
            {
                if (ar_stat05 != value || IsInitializing)
                {
                    ar_stat05 = value;
                    OnPropertyChanged("AR_Stat05");
                }
            }
        }

        /// <summary>
        /// From AR_Escompte to AR_Sommeil the properties are Int16? values that Initialize sets to
        /// 0. A listener comparing against null to detect an unset value will never see null on
        /// them right after Initialize.
        /// </summary>
        private Int16? ar_escompte;
        public Int16? AR_Escompte
        {
            get { return ar_escompte; }
            set
            {
                if (ar_escompte != value || IsInitializing)
                {
                    ar_escompte = value;
                    OnPropertyChanged("AR_Escompte");
                }
            }
        }

        /// <summary>
        /// AR_Delai holds an Int16?, and the setter compares numerically. A caller passing the same
        /// number twice gets at most one event outside initialization.
        /// </summary>
        private Int16? ar_delai;
        public Int16? AR_Delai
        {
            get { return ar_delai; }
            set
            {
                if (ar_delai != value || IsInitializing)
                {
                    ar_delai = value;
                    OnPropertyChanged("AR_Delai");
                }
            }
        }

        private Int16? ar_horsstat;
        public Int16? AR_HorsStat
        {
            get { return ar_horsstat; }
            set
            {
                if (ar_horsstat != value || IsInitializing)
                {
                    ar_horsstat = value;
                    OnPropertyChanged("AR_HorsStat");
                }
            }
        }

        private Int16? ar_vtedebit;
        public Int16? AR_VteDebit
        {
            get { return ar_vtedebit; }
            set
            {
                if (ar_vtedebit != value || IsInitializing)
                {
                    ar_vtedebit = value;
                    OnPropertyChanged("AR_VteDebit");
                }
            }
        }

        private Int16? ar_notimp;
        public Int16? AR_NotImp
        {
            get { return ar_notimp; }
            set
            {
                if (ar_notimp != value || IsInitializing)
                {
                    ar_notimp = value;
                    OnPropertyChanged("AR_NotImp");
                }
            }
        }

        /// <summary>
        /// AR_Sommeil notifies under "AR_Sommeil" only; no other property is touched or
        /// re-announced when it changes.
        /// </summary>
        private Int16? ar_sommeil;
        public Int16? AR_Sommeil
        {
            get { return ar_sommeil; }
            set
            {
                if (ar_sommeil != value || IsInitializing)
                {
                    ar_sommeil = value;
                    OnPropertyChanged("AR_Sommeil");
                }
            }
        }

        /// <summary>
        /// AR_Langue1 and AR_Langue2 are independent strings; both start as null after Initialize,
        /// and setting one leaves the other untouched.
        /// </summary>
        private String ar_langue1;
        public String AR_Langue1
        {
            get { return ar_langue1; }
            set
            {
                if (ar_langue1 != value || IsInitializing)
                {
                    ar_langue1 = value;
                    OnPropertyChanged("AR_Langue1");
                }
            }
        }

        private String ar_langue2;
        public String AR_Langue2
        {
            get { return ar_langue2; }
            set
            {
                if (ar_langue2 != value || IsInitializing)
                {
                    ar_langue2 = value;
                    OnPropertyChanged("AR_Langue2");
                }
            }
        }

        /// <summary>
        /// AR_EdiCode, AR_CodeBarre, AR_CodeFiscal and AR_Pays are plain String properties. No
        /// trimming, length limit or format check is applied, so the setter stores exactly what the
        /// caller passes.
        /// </summary>
        private String ar_edicode;
        public String AR_EdiCode
        {
            get { return ar_edicode; }
            set
            {
                if (ar_edicode != value || IsInitializing)
                {
                    ar_edicode = value;
                    OnPropertyChanged("AR_EdiCode");
                }
            }
        }

        private String ar_codebarre;
        public String AR_CodeBarre
        {
            get { return ar_codebarre; }
            set
            {
                if (ar_codebarre != value || IsInitializing)
                {
                    ar_codebarre = value;
                    OnPropertyChanged("AR_CodeBarre");
                }
            }
        }

        private String ar_codefiscal;
        public String AR_CodeFiscal
        {
            get { return ar_codefiscal; }
            set
            {
                if (ar_codefiscal != value || IsInitializing)
                {
                    ar_codefiscal = value;
                    OnPropertyChanged("AR_CodeFiscal");
                }
            }
        }

        private String ar_pays;
        public String AR_Pays
        {
            get { return ar_pays; }
            set
            {
                if (ar_pays != value || IsInitializing)
                {
                    ar_pays = value;
                    OnPropertyChanged("AR_Pays");
                }
            }
        }

        /// <summary>
        /// This starts three repeated groups: Frais01FR, Frais02FR and Frais03FR. Each group has
        /// one Denomination string and three Rem01..Rem03 pairs, each pair a Decimal? REM_Valeur
        /// and an Int16? REM_Type. That makes 21 properties in all, each with its own field and
        /// event name.
        /// </summary>
        private String ar_frais01fr_denomination;
        public String AR_Frais01FR_Denomination
        {
            get { return ar_frais01fr_denomination; }
            set
            {
                if (ar_frais01fr_denomination != value || IsInitializing)
                {
                    ar_frais01fr_denomination = value;
                    OnPropertyChanged("AR_Frais01FR_Denomination");
                }
            }
        }

        /// <summary>
        /// A REM_Valeur and its REM_Type are set and notified separately. Assigning both yields two
        /// events, and a handler fired by the first still sees the old value of the second.
        /// </summary>
        private Decimal? ar_frais01fr_rem01rem_valeur;
        public Decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return ar_frais01fr_rem01rem_valeur; }
            set
            {
                if (ar_frais01fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
                }
            }
        }

        /// <summary>
        /// REM_Type is an Int16?; the class gives its values no meaning beyond storing and
        /// announcing them.
        /// </summary>
        private Int16? ar_frais01fr_rem01rem_type;
        public Int16? AR_Frais01FR_Rem01REM_Type
        {
            get { return ar_frais01fr_rem01rem_type; }
            set
            {
                if (ar_frais01fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
                }
            }
        }

        /// <summary>
        /// Rem02 of Frais01FR shares no field with Rem01 or Rem03, so each of the three pairs can
        /// change on its own.
        /// </summary>
        private Decimal? ar_frais01fr_rem02rem_valeur;
        public Decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return ar_frais01fr_rem02rem_valeur; }
            set
            {
                if (ar_frais01fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
                }
            }
        }

        private Int16? ar_frais01fr_rem02rem_type;
        public Int16? AR_Frais01FR_Rem02REM_Type
        {
            get { return ar_frais01fr_rem02rem_type; }
            set
            {
                if (ar_frais01fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
                }
            }
        }

        private Decimal? ar_frais01fr_rem03rem_valeur;
        public Decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return ar_frais01fr_rem03rem_valeur; }
            set
            {
                if (ar_frais01fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
                }
            }
        }

        private Int16? ar_frais01fr_rem03rem_type;
        public Int16? AR_Frais01FR_Rem03REM_Type
        {
            get { return ar_frais01fr_rem03rem_type; }
            set
            {
                if (ar_frais01fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// The Frais02FR group repeats the Frais01FR layout. Copy edits across all three groups
        /// together, including the name literals, since each literal must match its own property.
        /// </summary>
        private String ar_frais02fr_denomination;
        public String AR_Frais02FR_Denomination
        {
            get { return ar_frais02fr_denomination; }
            set
            {
                if (ar_frais02fr_denomination != value || IsInitializing)
                {
                    ar_frais02fr_denomination = value;
                    OnPropertyChanged("AR_Frais02FR_Denomination");
                }
            }
        }

        private Decimal? ar_frais02fr_rem01rem_valeur;
        public Decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return ar_frais02fr_rem01rem_valeur; }
            set
            {
                if (ar_frais02fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
                }
            }
        }

        private Int16? ar_frais02fr_rem01rem_type;
        public Int16? AR_Frais02FR_Rem01REM_Type
        {
            get { return ar_frais02fr_rem01rem_type; }
            set
            {
                if (ar_frais02fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
                }
            }
        }

        private Decimal? ar_frais02fr_rem02rem_valeur;
        public Decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return ar_frais02fr_rem02rem_valeur; }
            set
            {
                if (ar_frais02fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
                }
            }
        }

        private Int16? ar_frais02fr_rem02rem_type;
        public Int16? AR_Frais02FR_Rem02REM_Type
        {
            get { return ar_frais02fr_rem02rem_type; }
            set
            {
                if (ar_frais02fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
                }
            }
        }

        private Decimal? ar_frais02fr_rem03rem_valeur;
        public Decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return ar_frais02fr_rem03rem_valeur; }
            set
            {
                if (ar_frais02fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
                }
            }
        }

        private Int16? ar_frais02fr_rem03rem_type;
        public Int16? AR_Frais02FR_Rem03REM_Type
        {
            get { return ar_frais02fr_rem03rem_type; }
            set
            {
                if (ar_frais02fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// Frais03FR is the last of the three groups; Initialize resets its Denomination to null
        /// and each of its Valeur and Type entries to 0, like the other two.
        /// </summary>
        private String ar_frais03fr_denomination;
        public String AR_Frais03FR_Denomination
        {
            get { return ar_frais03fr_denomination; }
            set
            {
                if (ar_frais03fr_denomination != value || IsInitializing)
                {
                    ar_frais03fr_denomination = value;
                    OnPropertyChanged("AR_Frais03FR_Denomination");
                }
            }
        }

        private Decimal? ar_frais03fr_rem01rem_valeur;
        public Decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return ar_frais03fr_rem01rem_valeur; }
            set
            {
                if (ar_frais03fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
                }
            }
        }

        private Int16? ar_frais03fr_rem01rem_type;
        public Int16? AR_Frais03FR_Rem01REM_Type
        {
            get { return ar_frais03fr_rem01rem_type; }
            set
            {
                if (ar_frais03fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
                }
            }
        }

        private Decimal? ar_frais03fr_rem02rem_valeur;
        public Decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return ar_frais03fr_rem02rem_valeur; }
            set
            {
                if (ar_frais03fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
                }
            }
        }

        private Int16? ar_frais03fr_rem02rem_type;
        public Int16? AR_Frais03FR_Rem02REM_Type
        {
            get { return ar_frais03fr_rem02rem_type; }
            set
            {
                if (ar_frais03fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
                }
            }
        }

        private Decimal? ar_frais03fr_rem03rem_valeur;
        public Decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return ar_frais03fr_rem03rem_valeur; }
            set
            {
                if (ar_frais03fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
                }
            }
        }

        private Int16? ar_frais03fr_rem03rem_type;
        public Int16? AR_Frais03FR_Rem03REM_Type
        {
            get { return ar_frais03fr_rem03rem_type; }
            set
            {
                if (ar_frais03fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
                }
            }
        }

        private Int16? ar_condition;
        public Int16? AR_Condition
        {
            get { return ar_condition; }
            set
            {
                if (ar_condition != value || IsInitializing)
                {
                    ar_condition = value;
                    OnPropertyChanged("AR_Condition");
                }
            }
        }

        /// <summary>
        /// AR_PUNet is a Decimal? with the same scale-insensitive comparison as the other decimals:
        /// 10.0 and 10.00 count as the same value.
        /// </summary>
        private Decimal? ar_punet;
        public Decimal? AR_PUNet
        {
            get { return ar_punet; }
            set
            {
                if (ar_punet != value || IsInitializing)
                {
                    ar_punet = value;
                    OnPropertyChanged("AR_PUNet");
                }
            }
        }

        private Int16? ar_contremarque;
        public Int16? AR_Contremarque
        {
            get { return ar_contremarque; }
            set
            {
                if (ar_contremarque != value || IsInitializing)
                {
                    ar_contremarque = value;
                    OnPropertyChanged("AR_Contremarque");
                }
            }
        }

        private Int16? ar_factpoids;
        public Int16? AR_FactPoids
        {
            get { return ar_factpoids; }
            set
            {
                if (ar_factpoids != value || IsInitializing)
                {
                    ar_factpoids = value;
                    OnPropertyChanged("AR_FactPoids");
                }
            }
        }

        /// <summary>
        /// AR_FactForfait sits next to AR_FactPoids, but neither setter reads or clears the other,
        /// so both can hold non-zero values at once.
        /// </summary>
        private Int16? ar_factforfait;
        public Int16? AR_FactForfait
        {
            get { return ar_factforfait; }
            set
            {
                if (ar_factforfait != value || IsInitializing)
                {
                    ar_factforfait = value;
                    OnPropertyChanged("AR_FactForfait");
                }
            }
        }

        private Int16? ar_saisievar;
        public Int16? AR_SaisieVar
        {
            get { return ar_saisievar; }
            set
            {
                if (ar_saisievar != value || IsInitializing)
                {
                    ar_saisievar = value;
                    OnPropertyChanged("AR_SaisieVar");
                }
            }
        }

        private Int16? ar_transfere;
        public Int16? AR_Transfere
        {
            get { return ar_transfere; }
            set
            {
                if (ar_transfere != value || IsInitializing)
                {
                    ar_transfere = value;
                    OnPropertyChanged("AR_Transfere");
                }
            }
        }

        private Int16? ar_publie;
        public Int16? AR_Publie
        {
            get { return ar_publie; }
            set
            {
                if (ar_publie != value || IsInitializing)
                {
                    ar_publie = value;
                    OnPropertyChanged("AR_Publie");
                }
            }
        }

        /// <summary>
        /// AR_DateModif is the first DateTime? property. DateTime equality compares only Ticks, so
        /// a value that differs from the stored one only in its Kind compares equal. It is then
        /// neither stored nor announced unless IsInitializing is true.
        /// </summary>
        private DateTime? ar_datemodif;
        public DateTime? AR_DateModif
        {
            get { return ar_datemodif; }
            set
            {
                if (ar_datemodif != value || IsInitializing)
                {
                    ar_datemodif = value;
                    OnPropertyChanged("AR_DateModif");
                }
            }
        }

        /// <summary>
        /// AR_Photo is stored as a String, defaulted to null. The setter compares contents only, so
        /// an equal string in a new instance causes no event.
        /// </summary>
        private String ar_photo;
        public String AR_Photo
        {
            get { return ar_photo; }
            set
            {
                if (ar_photo != value || IsInitializing)
                {
                    ar_photo = value;
                    OnPropertyChanged("AR_Photo");
                }
            }
        }

        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are Decimal? properties separate from
        /// AR_PrixAch, AR_Coef and AR_PrixVen. Nothing here copies one set to the other, and
        /// AR_DateApplication does not trigger any such copy either.
        /// </summary>
        private Decimal? ar_prixachnouv;
        public Decimal? AR_PrixAchNouv
        {
            get { return ar_prixachnouv; }
            set
            {
                if (ar_prixachnouv != value || IsInitializing)
                {
                    ar_prixachnouv = value;
                    OnPropertyChanged("AR_PrixAchNouv");
                }
            }
        }

        private Decimal? ar_coefnouv;
        public Decimal? AR_CoefNouv
        {
            get { return ar_coefnouv; }
            set
            {
                if (ar_coefnouv != value || IsInitializing)
                {
                    ar_coefnouv = value;
                    OnPropertyChanged("AR_CoefNouv");
                }
            }
        }

        private Decimal? ar_prixvennouv;
        public Decimal? AR_PrixVenNouv
        {
            get { return ar_prixvennouv; }
            set
            {
                if (ar_prixvennouv != value || IsInitializing)
                {
                    ar_prixvennouv = value;
                    OnPropertyChanged("AR_PrixVenNouv");
                }
            }
        }

        /// <summary>
        /// AR_DateApplication is a DateTime? that Initialize sets to SqlDateTime.MinValue, not
        /// null, so an unset date after Initialize appears as that minimum value.
        /// </summary>
        private DateTime? ar_dateapplication;
        public DateTime? AR_DateApplication
        {
            get { return ar_dateapplication; }
            set
            {
                if (ar_dateapplication != value || IsInitializing)
                {
                    ar_dateapplication = value;
                    OnPropertyChanged("AR_DateApplication");
                }
            }
        }

        /// <summary>
        /// AR_CoutStd, AR_QteComp and AR_QteOperatoire are Decimal? values. Nothing in the class
        /// checks them for sign, so negative values are stored as given.
        /// </summary>
        private Decimal? ar_coutstd;
        public Decimal? AR_CoutStd
        {
            get { return ar_coutstd; }
            set
            {
                if (ar_coutstd != value || IsInitializing)
                {
                    ar_coutstd = value;
                    OnPropertyChanged("AR_CoutStd");
                }
            }
        }

        private Decimal? ar_qtecomp;
        public Decimal? AR_QteComp
        {
            get { return ar_qtecomp; }
            set
            {
                if (ar_qtecomp != value || IsInitializing)
                {
                    ar_qtecomp = value;
                    OnPropertyChanged("AR_QteComp");
                }
            }
        }

        private Decimal? ar_qteoperatoire;
        public Decimal? AR_QteOperatoire
        {
            get { return ar_qteoperatoire; }
            set
            {
                if (ar_qteoperatoire != value || IsInitializing)
                {
                    ar_qteoperatoire = value;
                    OnPropertyChanged("AR_QteOperatoire");
                }
            }
        }

        /// <summary>
        /// CO_No is an Int32?, wider than the Int16? values around it. Initialize sets it to 0, so
        /// 0 rather than null is its starting value.
        /// </summary>
        private Int32? co_no;
        public Int32? CO_No
        {
            get { return co_no; }
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// AR_Prevision is an Int16? placed between the Int32? CO_No and CL_No1. Copying an Int32
        /// value into it needs an explicit cast, while the reverse converts implicitly.
        /// </summary>
        private Int16? ar_prevision;
        public Int16? AR_Prevision
        {
            get { return ar_prevision; }
            set
            {
                if (ar_prevision != value || IsInitializing)
                {
                    ar_prevision = value;
                    OnPropertyChanged("AR_Prevision");
                }
            }
        }

        /// <summary>
        /// CL_No1 to CL_No4 are four parallel Int32? properties, each defaulted to 0 by Initialize
        /// and announced under its own name.
        /// </summary>
        private Int32? cl_no1;
        public Int32? CL_No1
        {
            get { return cl_no1; }
            set
            {
                if (cl_no1 != value || IsInitializing)
                {
                    cl_no1 = value;
                    OnPropertyChanged("CL_No1");
                }
            }
        }

        private Int32? cl_no2;
        public Int32? CL_No2
        {
            get { return cl_no2; }
            set
            {
                if (cl_no2 != value || IsInitializing)
                {
                    cl_no2 = value;
                    OnPropertyChanged("CL_No2");
                }
            }
        }

        private Int32? cl_no3;
        public Int32? CL_No3
        {
            get { return cl_no3; }
            set
            {
                if (cl_no3 != value || IsInitializing)
                {
                    cl_no3 = value;
                    OnPropertyChanged("CL_No3");
                }
            }
        }

        private Int32? cl_no4;
        public Int32? CL_No4
        {
            get { return cl_no4; }
            set
            {
                if (cl_no4 != value || IsInitializing)
                {
                    cl_no4 = value;
                    OnPropertyChanged("CL_No4");
                }
            }
        }

        /// <summary>
        /// AR_Type is an Int16? like the other type and flag values; no check ties it to AR_Nature
        /// or any other property.
        /// </summary>
        private Int16? ar_type;
        public Int16? AR_Type
        {
            get { return ar_type; }
            set
            {
                if (ar_type != value || IsInitializing)
                {
                    ar_type = value;
                    OnPropertyChanged("AR_Type");
                }
            }
        }

        /// <summary>
        /// RP_CodeDefaut uses the RP_ prefix rather than AR_, but its setter and notification work
        /// the same way, and its name literal keeps that prefix.
        /// </summary>
        private String rp_codedefaut;
        public String RP_CodeDefaut
        {
            get { return rp_codedefaut; }
            set
            {
                if (rp_codedefaut != value || IsInitializing)
                {
                    rp_codedefaut = value;
                    OnPropertyChanged("RP_CodeDefaut");
                }
            }
        }

        private Int16? ar_nature;
        public Int16? AR_Nature
        {
            get { return ar_nature; }
            set
            {
                if (ar_nature != value || IsInitializing)
                {
                    ar_nature = value;
                    OnPropertyChanged("AR_Nature");
                }
            }
        }

        /// <summary>
        /// AR_DelaiFabrication, AR_DelaiPeremption and AR_DelaiSecurite are Int16? values, so each
        /// is limited to 32767 at most. A larger number needs a cast by the caller and wraps in an
        /// unchecked context.
        /// </summary>
        private Int16? ar_delaifabrication;
        public Int16? AR_DelaiFabrication
        {
            get { return ar_delaifabrication; }
            set
            {
                if (ar_delaifabrication != value || IsInitializing)
                {
                    ar_delaifabrication = value;
                    OnPropertyChanged("AR_DelaiFabrication");
                }
            }
        }

        private Int16? ar_nbcolis;
        public Int16? AR_NbColis
        {
            get { return ar_nbcolis; }
            set
            {
                if (ar_nbcolis != value || IsInitializing)
                {
                    ar_nbcolis = value;
                    OnPropertyChanged("AR_NbColis");
                }
            }
        }

        private Int16? ar_delaiperemption;
        public Int16? AR_DelaiPeremption
        {
            get { return ar_delaiperemption; }
            set
            {
                if (ar_delaiperemption != value || IsInitializing)
                {
                    ar_delaiperemption = value;
                    OnPropertyChanged("AR_DelaiPeremption");
                }
            }
        }

        private Int16? ar_delaisecurite;
        public Int16? AR_DelaiSecurite
        {
            get { return ar_delaisecurite; }
            set
            {
                if (ar_delaisecurite != value || IsInitializing)
                {
                    ar_delaisecurite = value;
                    OnPropertyChanged("AR_DelaiSecurite");
                }
            }
        }

        /// <summary>
        /// AR_Fictif through AR_Criticite are more Int16? values defaulted to 0. Each setter is
        /// independent, so the order in which a caller assigns them only changes the order of the
        /// events.
        /// </summary>
        private Int16? ar_fictif;
        public Int16? AR_Fictif
        {
            get { return ar_fictif; }
            set
            {
                if (ar_fictif != value || IsInitializing)
                {
                    ar_fictif = value;
                    OnPropertyChanged("AR_Fictif");
                }
            }
        }

        private Int16? ar_soustraitance;
        public Int16? AR_SousTraitance
        {
            get { return ar_soustraitance; }
            set
            {
                if (ar_soustraitance != value || IsInitializing)
                {
                    ar_soustraitance = value;
                    OnPropertyChanged("AR_SousTraitance");
                }
            }
        }

        private Int16? ar_typelancement;
        public Int16? AR_TypeLancement
        {
            get { return ar_typelancement; }
            set
            {
                if (ar_typelancement != value || IsInitializing)
                {
                    ar_typelancement = value;
                    OnPropertyChanged("AR_TypeLancement");
                }
            }
        }

        /// <summary>
        /// AR_Cycle and AR_Criticite are stored exactly as given; no value list or range is
        /// enforced.
        /// </summary>
        private Int16? ar_cycle;
        public Int16? AR_Cycle
        {
            get { return ar_cycle; }
            set
            {
                if (ar_cycle != value || IsInitializing)
                {
                    ar_cycle = value;
                    OnPropertyChanged("AR_Cycle");
                }
            }
        }

        private Int16? ar_criticite;
        public Int16? AR_Criticite
        {
            get { return ar_criticite; }
            set
            {
                if (ar_criticite != value || IsInitializing)
                {
                    ar_criticite = value;
                    OnPropertyChanged("AR_Criticite");
                }
            }
        }

        /// <summary>
        /// The cb-prefixed properties keep a lower-case cb in both the property name and the
        /// literal passed to OnPropertyChanged. A listener comparing names ordinally has to use
        /// that casing.
        /// </summary>
        private String cbcreateur;
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification and cbCreation are DateTime? values that Initialize sets to
        /// SqlDateTime.MinValue rather than null.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        private DateTime? cbcreation;
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// cbCreationUser is the only Guid? property, and the only non-string one that Initialize
        /// leaves null. Guid equality compares the full value, so any differing Guid fires an
        /// event.
        /// </summary>
        private Guid? cbcreationuser;
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// AR_InterdireCommande and AR_Exclure are the last two Int16? properties; Initialize ends
        /// by setting both to 0.
        /// </summary>
        private Int16? ar_interdirecommande;
        public Int16? AR_InterdireCommande
        {
            get { return ar_interdirecommande; }
            set
            {
                if (ar_interdirecommande != value || IsInitializing)
                {
                    ar_interdirecommande = value;
                    OnPropertyChanged("AR_InterdireCommande");
                }
            }
        }

        private Int16? ar_exclure;
        public Int16? AR_Exclure
        {
            get { return ar_exclure; }
            set
            {
                if (ar_exclure != value || IsInitializing)
                {
                    ar_exclure = value;
                    OnPropertyChanged("AR_Exclure");
                }
            }
        }

        /// <summary>
        /// Resets all 97 properties to their defaults in declaration order through the public
        /// setters, not the fields, so each assignment raises its own notification when the value
        /// changes or IsInitializing is true. Traced on a new object whose fields are all null:
        /// AR_Ref goes null to "", AR_Garantie null to 0 and AR_DateModif null to
        /// SqlDateTime.MinValue, each firing an event. AR_Design goes null to null and fires none
        /// unless the flag is set. Run again on an object still holding these defaults with the
        /// flag off, it fires no events.
        /// </summary>
        public override void Initialize()
        {
            // Events fire one at a time in this order, so a handler triggered here sees later
            // properties such as FA_CodeFamille still holding their earlier values.
            AR_Ref = String.Empty;
            // Reference properties other than AR_Ref and FA_CodeFamille are reset to null, so
            // after Initialize a null string is their normal unset state.
            AR_Design = null;
            FA_CodeFamille = String.Empty;
            AR_Substitut = null;
            AR_Raccourci = null;
            // Int16? properties get 0 rather than null; the cast makes the Int16 type of the
            // constant explicit.
            AR_Garantie = (Int16)0;
            AR_UnitePoids = (Int16)0;
            // The int literal 0 converts to decimal 0 here, so Decimal? properties start at zero,
            // not null.
            AR_PoidsNet = 0;
            AR_PoidsBrut = 0;
            AR_UniteVen = (Int16)0;
            AR_PrixAch = 0;
            AR_Coef = 0;
            AR_PrixVen = 0;
            AR_PrixTTC = (Int16)0;
            AR_Gamme1 = (Int16)0;
            AR_Gamme2 = (Int16)0;
            AR_SuiviStock = (Int16)0;
            AR_Nomencl = (Int16)0;
            AR_Stat01 = null;
            AR_Stat02 = null;
            AR_Stat03 = null;
            AR_Stat04 = null;
            AR_Stat05 = null;
            AR_Escompte = (Int16)0;
            AR_Delai = (Int16)0;
            AR_HorsStat = (Int16)0;
            AR_VteDebit = (Int16)0;
            AR_NotImp = (Int16)0;
            AR_Sommeil = (Int16)0;
            AR_Langue1 = null;
            AR_Langue2 = null;
            AR_EdiCode = null;
            AR_CodeBarre = null;
            AR_CodeFiscal = null;
            AR_Pays = null;
            // Each Frais group resets its Denomination to null and all three Valeur/Type pairs to
            // 0.
            AR_Frais01FR_Denomination = null;
            AR_Frais01FR_Rem01REM_Valeur = 0;
            AR_Frais01FR_Rem01REM_Type = (Int16)0;
            AR_Frais01FR_Rem02REM_Valeur = 0;
            AR_Frais01FR_Rem02REM_Type = (Int16)0;
            AR_Frais01FR_Rem03REM_Valeur = 0;
            AR_Frais01FR_Rem03REM_Type = (Int16)0;
            AR_Frais02FR_Denomination = null;
            AR_Frais02FR_Rem01REM_Valeur = 0;
            AR_Frais02FR_Rem01REM_Type = (Int16)0;
            AR_Frais02FR_Rem02REM_Valeur = 0;
            AR_Frais02FR_Rem02REM_Type = (Int16)0;
            AR_Frais02FR_Rem03REM_Valeur = 0;
            AR_Frais02FR_Rem03REM_Type = (Int16)0;
            AR_Frais03FR_Denomination = null;
            AR_Frais03FR_Rem01REM_Valeur = 0;
            AR_Frais03FR_Rem01REM_Type = (Int16)0;
            AR_Frais03FR_Rem02REM_Valeur = 0;
            AR_Frais03FR_Rem02REM_Type = (Int16)0;
            AR_Frais03FR_Rem03REM_Valeur = 0;
            AR_Frais03FR_Rem03REM_Type = (Int16)0;
            AR_Condition = (Int16)0;
            AR_PUNet = 0;
            AR_Contremarque = (Int16)0;
            AR_FactPoids = (Int16)0;
            AR_FactForfait = (Int16)0;
            AR_SaisieVar = (Int16)0;
            AR_Transfere = (Int16)0;
            AR_Publie = (Int16)0;
            // Date properties start at SqlDateTime.MinValue instead of null, so code that checks
            // whether a date was ever set must compare against that value.
            AR_DateModif = SqlDateTime.MinValue;
            AR_Photo = null;
            AR_PrixAchNouv = 0;
            AR_CoefNouv = 0;
            AR_PrixVenNouv = 0;
            AR_DateApplication = SqlDateTime.MinValue;
            AR_CoutStd = 0;
            AR_QteComp = 0;
            AR_QteOperatoire = 0;
            // CO_No and CL_No1 to CL_No4 are Int32?, so a plain 0 is assigned without the Int16
            // cast.
            CO_No = 0;
            AR_Prevision = (Int16)0;
            CL_No1 = 0;
            CL_No2 = 0;
            CL_No3 = 0;
            CL_No4 = 0;
            AR_Type = (Int16)0;
            RP_CodeDefaut = null;
            AR_Nature = (Int16)0;
            AR_DelaiFabrication = (Int16)0;
            AR_NbColis = (Int16)0;
            AR_DelaiPeremption = (Int16)0;
            AR_DelaiSecurite = (Int16)0;
            AR_Fictif = (Int16)0;
            AR_SousTraitance = (Int16)0;
            AR_TypeLancement = (Int16)0;
            AR_Cycle = (Int16)0;
            AR_Criticite = (Int16)0;
            cbCreateur = null;
            // cbModification and cbCreation get the same SqlDateTime.MinValue default as
            // AR_DateModif and AR_DateApplication.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is reset to null, the only nullable value type here without a
            // non-null default.
            cbCreationUser = null;
            AR_InterdireCommande = (Int16)0;
            AR_Exclure = (Int16)0;
        }
    }
}
