/*
 * Holds one record of nullable values (short flags and counters, strings, two decimals and one
 * date) in private fields behind properties that raise change notifications through the inherited
 * OnPropertyChanged. Each setter writes its field only when the new value differs from the stored
 * one, or unconditionally while the inherited IsInitializing flag is true, and then reports the
 * property's own name. Initialize overrides the base method and pushes default values through
 * these same setters, so a reset reaches listeners exactly like an ordinary edit. The base
 * SageObjectV1 supplies the flag, the notification call and the Initialize contract that this
 * class fills in.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Internal, so code outside this assembly cannot reference it. The class declares no
    /// constructor and no field initializers, so a new instance starts with every field null until
    /// Initialize or the setters fill it; a caller that reads before Initialize sees null, not the
    /// 0 defaults that Initialize would write.
    /// </summary>
    internal class P_PARAMETRECIAL : SageObjectV1
    {
        #region champs

        /// <summary>
        /// Every backing field is nullable (short?, decimal?, DateTime?) or a string, so null stays
        /// distinct from 0 or empty text. Each field is the lowercase form of its property's name,
        /// and inside this class it is read and written only by that property's getter and setter.
        /// </summary>
        private short? p_chpanal;
        private short? p_chpanaldoc;
        private short? p_conversion;
        private short? p_indispo;
        private short? p_echeances;
        private short? p_stocksaisie;
        private short? p_periodencours;
        private short? p_baseencours;
        private short? p_contremarque;
        private short? p_reportachat;
        private short? p_analytique;
        private short? p_devise;
        private short? p_transfertdevise;
        /// <summary>
        /// Six separate string fields numbered 01 to 06 rather than an array, so no code can loop
        /// over them; adding a seventh takes a new field, a new property with its own notification
        /// string, and a new line in Initialize.
        /// </summary>
        private string p_journal01;
        private string p_journal02;
        private string p_journal03;
        private string p_journal04;
        private string p_journal05;
        private string p_journal06;
        /// <summary>
        /// Four short? fields numbered 01 to 04, declared apart from the six numbered strings
        /// above; nothing in this class links P_Piece01 to P_Journal01 or checks one against the
        /// other.
        /// </summary>
        private short? p_piece01;
        private short? p_piece02;
        private short? p_piece03;
        private short? p_piece04;
        /// <summary>
        /// Four numbered strings that follow the same independent-field pattern as the journal
        /// series; each is reset to null on its own line in Initialize.
        /// </summary>
        private string p_libelle01;
        private string p_libelle02;
        private string p_libelle03;
        private string p_libelle04;
        private short? p_ligneneg;
        private short? p_quantite;
        private short? p_infolibre;
        private short? p_seuil;
        private short? p_appel;
        private short? p_arrondi;
        private short? p_transfertcaisse;
        private string p_journalcaisse;
        private short? p_pieceecrreg;
        private short? p_refecrreg;
        private short? p_mvtcaisse;
        private string p_journecartregl;
        private string p_debitregl;
        private string p_creditregl;
        /// <summary>
        /// One of only two decimal? fields; the other is p_maxecartconv. Whether their setters fire
        /// depends on decimal equality, which ignores trailing zeros (see P_MaxEcart).
        /// </summary>
        private decimal? p_maxecart;
        private short? p_cptacaisse;
        private string p_debitcaisse;
        private string p_creditcaisse;
        private string p_journecartconv;
        private decimal? p_maxecartconv;
        private short? p_unicitelot;
        private short? p_unitetemps;
        private short? p_transfertifrs;
        /// <summary>
        /// Starting here, the Eng-suffixed fields up to p_transfertifrseng each share a base name
        /// with an earlier field (p_conversion, p_analytique, p_devise, p_transfertdevise,
        /// p_ligneneg, p_quantite, p_infolibre, p_transfertifrs). Each is separate storage, and no
        /// code in this class copies a value between the two fields of a pair.
        /// </summary>
        private short? p_conversioneng;
        private short? p_analytiqueeng;
        private short? p_deviseeng;
        private short? p_transfertdeviseeng;
        private short? p_lignenegeng;
        private short? p_quantiteeng;
        private short? p_infolibreeng;
        private short? p_transfertifrseng;
        private short? p_valserie01;
        private short? p_valserie02;
        /// <summary>
        /// The only date field. Initialize fills it from SqlDateTime.MinValue rather than leaving
        /// it null.
        /// </summary>
        private DateTime? p_exerciceprevision;
        private short? p_periodiciteprevision;
        private short? p_interditsommeil;
        private short? p_gestionmulti;
        private short? p_priorite;
        private short? p_gestioncontrole;
        private short? p_reportinfos;
        private short? p_reportprixrev;
        private short? p_comptaregl;
        private short? p_basecalculmarge;
        private short? p_gestionplanning;
        private short? p_evtplanning;
        private short? p_refstructuree;
        private string p_libellepoidsnet;
        private string p_libellepoidsbrut;
        private string p_libellecondi;
        /// <summary>
        /// These four labels are numbered 1 to 4 without a leading zero, unlike the 01 series
        /// above; anything that looks properties up by name must use each spelling exactly.
        /// </summary>
        private string p_libelleentete1;
        private string p_libelleentete2;
        private string p_libelleentete3;
        private string p_libelleentete4;
        private string p_libellereference;
        private decimal? p_tauxescompte;
        private string p_exonerationtva;
        /// <summary>
        /// The one field without the p_ prefix; its property AR_Ref still uses the same
        /// guard-and-notify setter as the rest.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// Declared last and also reset last in Initialize, which visits the fields in the same
        /// order they are declared.
        /// </summary>
        private short? p_calendrier;

        #endregion

        #region proprietes

        /// <summary>
        /// Both sides are cast to int? before the != test. The cast keeps null as null and widens a
        /// number without changing it, so the lifted comparison behaves as it would on short?: null
        /// against null is equal, null against 0 differs. Example: stored null, new 0 writes and
        /// notifies; stored 3, new 3 does nothing unless IsInitializing is true.
        /// </summary>
        public short? P_ChpAnal
        {
            get { return this.p_chpanal; }
            set
            {
                // IsInitializing is the second operand of ||, so while that inherited flag is true
                // an unchanged value is still written and still announced; with the flag false,
                // only a real difference gets through.
                if ((int?) this.p_chpanal != (int?) value || IsInitializing)
                {
                    this.p_chpanal = value;
                    // The name passed is a literal string and must match the property name
                    // exactly. A rename that leaves this string behind sends listeners a name that
                    // no longer exists on the object.
                    OnPropertyChanged("P_ChpAnal");
                }
            }
        }

        /// <summary>
        /// Same guard as P_ChpAnal. A caller holding an int must cast to short before assigning, so
        /// an out-of-range number such as 40000 becomes -25536 in an unchecked context, or throws
        /// in a checked one, before this setter ever sees it.
        /// </summary>
        public short? P_ChpAnalDoc
        {
            get { return this.p_chpanaldoc; }
            set
            {
                if ((int?) this.p_chpanaldoc != (int?) value || IsInitializing)
                {
                    this.p_chpanaldoc = value;
                    OnPropertyChanged("P_ChpAnalDoc");
                }
            }
        }

        /// <summary>
        /// P_ConversionEng shares this base name but has its own field; setting this property
        /// leaves that one untouched and raises only "P_Conversion".
        /// </summary>
        public short? P_Conversion
        {
            get { return this.p_conversion; }
            set
            {
                if ((int?) this.p_conversion != (int?) value || IsInitializing)
                {
                    this.p_conversion = value;
                    OnPropertyChanged("P_Conversion");
                }
            }
        }

        /// <summary>
        /// The field is written before OnPropertyChanged runs, so a handler that reads P_Indispo
        /// during the notification already gets the new value.
        /// </summary>
        public short? P_Indispo
        {
            get { return this.p_indispo; }
            set
            {
                if ((int?) this.p_indispo != (int?) value || IsInitializing)
                {
                    this.p_indispo = value;
                    OnPropertyChanged("P_Indispo");
                }
            }
        }

        /// <summary>
        /// Setting 2 and then 2 again raises once; setting 2 and then null raises twice, since null
        /// and 2 compare unequal under the lifted comparison.
        /// </summary>
        public short? P_Echeances
        {
            get { return this.p_echeances; }
            set
            {
                if ((int?) this.p_echeances != (int?) value || IsInitializing)
                {
                    this.p_echeances = value;
                    OnPropertyChanged("P_Echeances");
                }
            }
        }

        /// <summary>
        /// Negative numbers are legal shorts and go through the same test: moving from 0 to -1
        /// writes and notifies like any other change.
        /// </summary>
        public short? P_StockSaisie
        {
            get { return this.p_stocksaisie; }
            set
            {
                if ((int?) this.p_stocksaisie != (int?) value || IsInitializing)
                {
                    this.p_stocksaisie = value;
                    OnPropertyChanged("P_StockSaisie");
                }
            }
        }

        /// <summary>
        /// The property, and so the notified name, is spelled P_PeriodEncours; a binding or name
        /// lookup must use that exact spelling, not the field's lowercase form.
        /// </summary>
        public short? P_PeriodEncours
        {
            get { return this.p_periodencours; }
            set
            {
                if ((int?) this.p_periodencours != (int?) value || IsInitializing)
                {
                    this.p_periodencours = value;
                    OnPropertyChanged("P_PeriodEncours");
                }
            }
        }

        public short? P_BaseEncours
        {
            get { return this.p_baseencours; }
            set
            {
                if ((int?) this.p_baseencours != (int?) value || IsInitializing)
                {
                    this.p_baseencours = value;
                    OnPropertyChanged("P_BaseEncours");
                }
            }
        }

        /// <summary>
        /// Same short? guard as the others; an assignment of null to a property that already holds
        /// null is silent outside initialization.
        /// </summary>
        public short? P_Contremarque
        {
            get { return this.p_contremarque; }
            set
            {
                if ((int?) this.p_contremarque != (int?) value || IsInitializing)
                {
                    this.p_contremarque = value;
                    OnPropertyChanged("P_Contremarque");
                }
            }
        }

        public short? P_ReportAchat
        {
            get { return this.p_reportachat; }
            set
            {
                if ((int?) this.p_reportachat != (int?) value || IsInitializing)
                {
                    this.p_reportachat = value;
                    OnPropertyChanged("P_ReportAchat");
                }
            }
        }

        /// <summary>
        /// Distinct from P_AnalytiqueEng and from the separate flags P_ChpAnal and P_ChpAnalDoc;
        /// none of these setters writes any field but its own.
        /// </summary>
        public short? P_Analytique
        {
            get { return this.p_analytique; }
            set
            {
                if ((int?) this.p_analytique != (int?) value || IsInitializing)
                {
                    this.p_analytique = value;
                    OnPropertyChanged("P_Analytique");
                }
            }
        }

        /// <summary>
        /// Kept apart from P_TransfertDevise and P_DeviseEng; each has its own field and its own
        /// notification name.
        /// </summary>
        public short? P_Devise
        {
            get { return this.p_devise; }
            set
            {
                if ((int?) this.p_devise != (int?) value || IsInitializing)
                {
                    this.p_devise = value;
                    OnPropertyChanged("P_Devise");
                }
            }
        }

        public short? P_TransfertDevise
        {
            get { return this.p_transfertdevise; }
            set
            {
                if ((int?) this.p_transfertdevise != (int?) value || IsInitializing)
                {
                    this.p_transfertdevise = value;
                    OnPropertyChanged("P_TransfertDevise");
                }
            }
        }

        /// <summary>
        /// Strings are compared with !=, which in C# is ordinal value equality, not reference
        /// identity. "AB" against "ab" differs and notifies; null against "" also differs, so
        /// changing an unset journal to empty text raises a change.
        /// </summary>
        public string P_Journal01
        {
            get { return this.p_journal01; }
            set
            {
                // No trimming, length check or null substitution happens here; whatever string
                // arrives, including one made only of spaces, is stored as given.
                if (this.p_journal01 != value || IsInitializing)
                {
                    this.p_journal01 = value;
                    OnPropertyChanged("P_Journal01");
                }
            }
        }

        /// <summary>
        /// Independent of P_Journal01; writing the same text to both raises two separate
        /// notifications, one per property name.
        /// </summary>
        public string P_Journal02
        {
            get { return this.p_journal02; }
            set
            {
                if (this.p_journal02 != value || IsInitializing)
                {
                    this.p_journal02 = value;
                    OnPropertyChanged("P_Journal02");
                }
            }
        }

        public string P_Journal03
        {
            get { return this.p_journal03; }
            set
            {
                if (this.p_journal03 != value || IsInitializing)
                {
                    this.p_journal03 = value;
                    OnPropertyChanged("P_Journal03");
                }
            }
        }

        public string P_Journal04
        {
            get { return this.p_journal04; }
            set
            {
                if (this.p_journal04 != value || IsInitializing)
                {
                    this.p_journal04 = value;
                    OnPropertyChanged("P_Journal04");
                }
            }
        }

        public string P_Journal05
        {
            get { return this.p_journal05; }
            set
            {
                if (this.p_journal05 != value || IsInitializing)
                {
                    this.p_journal05 = value;
                    OnPropertyChanged("P_Journal05");
                }
            }
        }

        /// <summary>
        /// Last of the six numbered journal strings; Initialize sets all six back to null one by
        /// one.
        /// </summary>
        public string P_Journal06
        {
            get { return this.p_journal06; }
            set
            {
                if (this.p_journal06 != value || IsInitializing)
                {
                    this.p_journal06 = value;
                    OnPropertyChanged("P_Journal06");
                }
            }
        }

        /// <summary>
        /// A fresh instance holds null here until Initialize writes 0, and that write notifies even
        /// with IsInitializing false, because null and 0 differ.
        /// </summary>
        public short? P_Piece01
        {
            get { return this.p_piece01; }
            set
            {
                if ((int?) this.p_piece01 != (int?) value || IsInitializing)
                {
                    this.p_piece01 = value;
                    OnPropertyChanged("P_Piece01");
                }
            }
        }

        public short? P_Piece02
        {
            get { return this.p_piece02; }
            set
            {
                if ((int?) this.p_piece02 != (int?) value || IsInitializing)
                {
                    this.p_piece02 = value;
                    OnPropertyChanged("P_Piece02");
                }
            }
        }

        public short? P_Piece03
        {
            get { return this.p_piece03; }
            set
            {
                if ((int?) this.p_piece03 != (int?) value || IsInitializing)
                {
                    this.p_piece03 = value;
                    OnPropertyChanged("P_Piece03");
                }
            }
        }

        public short? P_Piece04
        {
            get { return this.p_piece04; }
            set
            {
                if ((int?) this.p_piece04 != (int?) value || IsInitializing)
                {
                    this.p_piece04 = value;
                    OnPropertyChanged("P_Piece04");
                }
            }
        }

        /// <summary>
        /// Same string rule as the journal series: case and empty-versus-null both count as
        /// changes, and Initialize resets all four labels to null.
        /// </summary>
        public string P_Libelle01
        {
            get { return this.p_libelle01; }
            set
            {
                if (this.p_libelle01 != value || IsInitializing)
                {
                    this.p_libelle01 = value;
                    OnPropertyChanged("P_Libelle01");
                }
            }
        }

        public string P_Libelle02
        {
            get { return this.p_libelle02; }
            set
            {
                if (this.p_libelle02 != value || IsInitializing)
                {
                    this.p_libelle02 = value;
                    OnPropertyChanged("P_Libelle02");
                }
            }
        }

        public string P_Libelle03
        {
            get { return this.p_libelle03; }
            set
            {
                if (this.p_libelle03 != value || IsInitializing)
                {
                    this.p_libelle03 = value;
                    OnPropertyChanged("P_Libelle03");
                }
            }
        }

        public string P_Libelle04
        {
            get { return this.p_libelle04; }
            set
            {
                if (this.p_libelle04 != value || IsInitializing)
                {
                    this.p_libelle04 = value;
                    OnPropertyChanged("P_Libelle04");
                }
            }
        }

        /// <summary>
        /// Paired by name with P_LigneNegEng, but each writes only its own field.
        /// </summary>
        public short? P_LigneNeg
        {
            get { return this.p_ligneneg; }
            set
            {
                if ((int?) this.p_ligneneg != (int?) value || IsInitializing)
                {
                    this.p_ligneneg = value;
                    OnPropertyChanged("P_LigneNeg");
                }
            }
        }

        public short? P_Quantite
        {
            get { return this.p_quantite; }
            set
            {
                if ((int?) this.p_quantite != (int?) value || IsInitializing)
                {
                    this.p_quantite = value;
                    OnPropertyChanged("P_Quantite");
                }
            }
        }

        public short? P_InfoLibre
        {
            get { return this.p_infolibre; }
            set
            {
                if ((int?) this.p_infolibre != (int?) value || IsInitializing)
                {
                    this.p_infolibre = value;
                    OnPropertyChanged("P_InfoLibre");
                }
            }
        }

        public short? P_Seuil
        {
            get { return this.p_seuil; }
            set
            {
                if ((int?) this.p_seuil != (int?) value || IsInitializing)
                {
                    this.p_seuil = value;
                    OnPropertyChanged("P_Seuil");
                }
            }
        }

        public short? P_Appel
        {
            get { return this.p_appel; }
            set
            {
                if ((int?) this.p_appel != (int?) value || IsInitializing)
                {
                    this.p_appel = value;
                    OnPropertyChanged("P_Appel");
                }
            }
        }

        /// <summary>
        /// Holds a short? flag like its neighbours; the guard casts to int? only for the
        /// comparison, and the stored field stays short?.
        /// </summary>
        public short? P_Arrondi
        {
            get { return this.p_arrondi; }
            set
            {
                if ((int?) this.p_arrondi != (int?) value || IsInitializing)
                {
                    this.p_arrondi = value;
                    OnPropertyChanged("P_Arrondi");
                }
            }
        }

        public short? P_TransfertCaisse
        {
            get { return this.p_transfertcaisse; }
            set
            {
                if ((int?) this.p_transfertcaisse != (int?) value || IsInitializing)
                {
                    this.p_transfertcaisse = value;
                    OnPropertyChanged("P_TransfertCaisse");
                }
            }
        }

        /// <summary>
        /// A string set among short? neighbours; its guard uses string equality, not the int? cast
        /// the surrounding setters use.
        /// </summary>
        public string P_JournalCaisse
        {
            get { return this.p_journalcaisse; }
            set
            {
                if (this.p_journalcaisse != value || IsInitializing)
                {
                    this.p_journalcaisse = value;
                    OnPropertyChanged("P_JournalCaisse");
                }
            }
        }

        public short? P_PieceEcrReg
        {
            get { return this.p_pieceecrreg; }
            set
            {
                if ((int?) this.p_pieceecrreg != (int?) value || IsInitializing)
                {
                    this.p_pieceecrreg = value;
                    OnPropertyChanged("P_PieceEcrReg");
                }
            }
        }

        public short? P_RefEcrReg
        {
            get { return this.p_refecrreg; }
            set
            {
                if ((int?) this.p_refecrreg != (int?) value || IsInitializing)
                {
                    this.p_refecrreg = value;
                    OnPropertyChanged("P_RefEcrReg");
                }
            }
        }

        public short? P_MvtCaisse
        {
            get { return this.p_mvtcaisse; }
            set
            {
                if ((int?) this.p_mvtcaisse != (int?) value || IsInitializing)
                {
                    this.p_mvtcaisse = value;
                    OnPropertyChanged("P_MvtCaisse");
                }
            }
        }

        /// <summary>
        /// String guard; a change from "X" to "X " (with a trailing space) counts as different and
        /// notifies, since nothing is trimmed.
        /// </summary>
        public string P_JournEcartRegl
        {
            get { return this.p_journecartregl; }
            set
            {
                if (this.p_journecartregl != value || IsInitializing)
                {
                    this.p_journecartregl = value;
                    OnPropertyChanged("P_JournEcartRegl");
                }
            }
        }

        /// <summary>
        /// Stored independently of P_CreditRegl; assigning the same text to both raises two
        /// notifications under different names.
        /// </summary>
        public string P_DebitRegl
        {
            get { return this.p_debitregl; }
            set
            {
                if (this.p_debitregl != value || IsInitializing)
                {
                    this.p_debitregl = value;
                    OnPropertyChanged("P_DebitRegl");
                }
            }
        }

        public string P_CreditRegl
        {
            get { return this.p_creditregl; }
            set
            {
                if (this.p_creditregl != value || IsInitializing)
                {
                    this.p_creditregl = value;
                    OnPropertyChanged("P_CreditRegl");
                }
            }
        }

        /// <summary>
        /// decimal? values compare by numeric value, ignoring scale. With 1.5m stored, assigning
        /// 1.50m is equal, so nothing is written and the field keeps its one-decimal scale; with
        /// null stored, assigning 0m differs and notifies. No range or sign check is made, so
        /// negative amounts are stored as given.
        /// </summary>
        public decimal? P_MaxEcart
        {
            get { return this.p_maxecart; }
            set
            {
                if (this.p_maxecart != value || IsInitializing)
                {
                    this.p_maxecart = value;
                    OnPropertyChanged("P_MaxEcart");
                }
            }
        }

        public short? P_CptaCaisse
        {
            get { return this.p_cptacaisse; }
            set
            {
                if ((int?) this.p_cptacaisse != (int?) value || IsInitializing)
                {
                    this.p_cptacaisse = value;
                    OnPropertyChanged("P_CptaCaisse");
                }
            }
        }

        /// <summary>
        /// Independent of P_CreditCaisse; each string keeps its own guard and notification.
        /// </summary>
        public string P_DebitCaisse
        {
            get { return this.p_debitcaisse; }
            set
            {
                if (this.p_debitcaisse != value || IsInitializing)
                {
                    this.p_debitcaisse = value;
                    OnPropertyChanged("P_DebitCaisse");
                }
            }
        }

        public string P_CreditCaisse
        {
            get { return this.p_creditcaisse; }
            set
            {
                if (this.p_creditcaisse != value || IsInitializing)
                {
                    this.p_creditcaisse = value;
                    OnPropertyChanged("P_CreditCaisse");
                }
            }
        }

        public string P_JournEcartConv
        {
            get { return this.p_journecartconv; }
            set
            {
                if (this.p_journecartconv != value || IsInitializing)
                {
                    this.p_journecartconv = value;
                    OnPropertyChanged("P_JournEcartConv");
                }
            }
        }

        /// <summary>
        /// Same decimal rule as P_MaxEcart, but a separate field. Initialize sets both from the
        /// literal 0, which converts implicitly to 0m.
        /// </summary>
        public decimal? P_MaxEcartConv
        {
            get { return this.p_maxecartconv; }
            set
            {
                if (this.p_maxecartconv != value || IsInitializing)
                {
                    this.p_maxecartconv = value;
                    OnPropertyChanged("P_MaxEcartConv");
                }
            }
        }

        /// <summary>
        /// Same short? pattern; nothing in this class ties its value to the numbered series or the
        /// Eng flags.
        /// </summary>
        public short? P_UniciteLot
        {
            get { return this.p_unicitelot; }
            set
            {
                if ((int?) this.p_unicitelot != (int?) value || IsInitializing)
                {
                    this.p_unicitelot = value;
                    OnPropertyChanged("P_UniciteLot");
                }
            }
        }

        public short? P_UniteTemps
        {
            get { return this.p_unitetemps; }
            set
            {
                if ((int?) this.p_unitetemps != (int?) value || IsInitializing)
                {
                    this.p_unitetemps = value;
                    OnPropertyChanged("P_UniteTemps");
                }
            }
        }

        /// <summary>
        /// Shares its base name with P_TransfertIFRSEng, which is written only through its own
        /// setter.
        /// </summary>
        public short? P_TransfertIFRS
        {
            get { return this.p_transfertifrs; }
            set
            {
                if ((int?) this.p_transfertifrs != (int?) value || IsInitializing)
                {
                    this.p_transfertifrs = value;
                    OnPropertyChanged("P_TransfertIFRS");
                }
            }
        }

        /// <summary>
        /// Opens the block of eight Eng-suffixed properties. Each matches its base-named
        /// counterpart in type, guard and notification style, but writes only its own field.
        /// </summary>
        public short? P_ConversionEng
        {
            get { return this.p_conversioneng; }
            set
            {
                if ((int?) this.p_conversioneng != (int?) value || IsInitializing)
                {
                    this.p_conversioneng = value;
                    OnPropertyChanged("P_ConversionEng");
                }
            }
        }

        public short? P_AnalytiqueEng
        {
            get { return this.p_analytiqueeng; }
            set
            {
                if ((int?) this.p_analytiqueeng != (int?) value || IsInitializing)
                {
                    this.p_analytiqueeng = value;
                    OnPropertyChanged("P_AnalytiqueEng");
                }
            }
        }

        public short? P_DeviseEng
        {
            get { return this.p_deviseeng; }
            set
            {
                if ((int?) this.p_deviseeng != (int?) value || IsInitializing)
                {
                    this.p_deviseeng = value;
                    OnPropertyChanged("P_DeviseEng");
                }
            }
        }

        public short? P_TransfertDeviseEng
        {
            get { return this.p_transfertdeviseeng; }
            set
            {
                if ((int?) this.p_transfertdeviseeng != (int?) value || IsInitializing)
                {
                    this.p_transfertdeviseeng = value;
                    OnPropertyChanged("P_TransfertDeviseEng");
                }
            }
        }

        public short? P_LigneNegEng
        {
            get { return this.p_lignenegeng; }
            set
            {
                if ((int?) this.p_lignenegeng != (int?) value || IsInitializing)
                {
                    this.p_lignenegeng = value;
                    OnPropertyChanged("P_LigneNegEng");
                }
            }
        }

        public short? P_QuantiteEng
        {
            get { return this.p_quantiteeng; }
            set
            {
                if ((int?) this.p_quantiteeng != (int?) value || IsInitializing)
                {
                    this.p_quantiteeng = value;
                    OnPropertyChanged("P_QuantiteEng");
                }
            }
        }

        public short? P_InfoLibreEng
        {
            get { return this.p_infolibreeng; }
            set
            {
                if ((int?) this.p_infolibreeng != (int?) value || IsInitializing)
                {
                    this.p_infolibreeng = value;
                    OnPropertyChanged("P_InfoLibreEng");
                }
            }
        }

        /// <summary>
        /// Last of the eight Eng-suffixed properties; like the rest, it does not copy or compare
        /// anything with P_TransfertIFRS.
        /// </summary>
        public short? P_TransfertIFRSEng
        {
            get { return this.p_transfertifrseng; }
            set
            {
                if ((int?) this.p_transfertifrseng != (int?) value || IsInitializing)
                {
                    this.p_transfertifrseng = value;
                    OnPropertyChanged("P_TransfertIFRSEng");
                }
            }
        }

        /// <summary>
        /// One of two numbered short? values, 01 and 02; both are reset to 0 in Initialize.
        /// </summary>
        public short? P_ValSerie01
        {
            get { return this.p_valserie01; }
            set
            {
                if ((int?) this.p_valserie01 != (int?) value || IsInitializing)
                {
                    this.p_valserie01 = value;
                    OnPropertyChanged("P_ValSerie01");
                }
            }
        }

        public short? P_ValSerie02
        {
            get { return this.p_valserie02; }
            set
            {
                if ((int?) this.p_valserie02 != (int?) value || IsInitializing)
                {
                    this.p_valserie02 = value;
                    OnPropertyChanged("P_ValSerie02");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares only the tick count and ignores DateTimeKind. A Local and a
        /// Utc value with the same ticks count as equal, so changing only the Kind writes nothing
        /// and raises nothing; null against any date differs and notifies.
        /// </summary>
        public DateTime? P_ExercicePrevision
        {
            get { return this.p_exerciceprevision; }
            set
            {
                if (this.p_exerciceprevision != value || IsInitializing)
                {
                    this.p_exerciceprevision = value;
                    OnPropertyChanged("P_ExercicePrevision");
                }
            }
        }

        /// <summary>
        /// A short? declared next to the date but stored separately; no code here checks the two
        /// against each other.
        /// </summary>
        public short? P_PeriodicitePrevision
        {
            get { return this.p_periodiciteprevision; }
            set
            {
                if ((int?) this.p_periodiciteprevision != (int?) value || IsInitializing)
                {
                    this.p_periodiciteprevision = value;
                    OnPropertyChanged("P_PeriodicitePrevision");
                }
            }
        }

        public short? P_InterditSommeil
        {
            get { return this.p_interditsommeil; }
            set
            {
                if ((int?) this.p_interditsommeil != (int?) value || IsInitializing)
                {
                    this.p_interditsommeil = value;
                    OnPropertyChanged("P_InterditSommeil");
                }
            }
        }

        /// <summary>
        /// Same guard as the other short? properties; any value in the short range is accepted
        /// without a check.
        /// </summary>
        public short? P_GestionMulti
        {
            get { return this.p_gestionmulti; }
            set
            {
                if ((int?) this.p_gestionmulti != (int?) value || IsInitializing)
                {
                    this.p_gestionmulti = value;
                    OnPropertyChanged("P_GestionMulti");
                }
            }
        }

        public short? P_Priorite
        {
            get { return this.p_priorite; }
            set
            {
                if ((int?) this.p_priorite != (int?) value || IsInitializing)
                {
                    this.p_priorite = value;
                    OnPropertyChanged("P_Priorite");
                }
            }
        }

        public short? P_GestionControle
        {
            get { return this.p_gestioncontrole; }
            set
            {
                if ((int?) this.p_gestioncontrole != (int?) value || IsInitializing)
                {
                    this.p_gestioncontrole = value;
                    OnPropertyChanged("P_GestionControle");
                }
            }
        }

        public short? P_ReportInfos
        {
            get { return this.p_reportinfos; }
            set
            {
                if ((int?) this.p_reportinfos != (int?) value || IsInitializing)
                {
                    this.p_reportinfos = value;
                    OnPropertyChanged("P_ReportInfos");
                }
            }
        }

        public short? P_ReportPrixRev
        {
            get { return this.p_reportprixrev; }
            set
            {
                if ((int?) this.p_reportprixrev != (int?) value || IsInitializing)
                {
                    this.p_reportprixrev = value;
                    OnPropertyChanged("P_ReportPrixRev");
                }
            }
        }

        public short? P_ComptaRegl
        {
            get { return this.p_comptaregl; }
            set
            {
                if ((int?) this.p_comptaregl != (int?) value || IsInitializing)
                {
                    this.p_comptaregl = value;
                    OnPropertyChanged("P_ComptaRegl");
                }
            }
        }

        public short? P_BaseCalculMarge
        {
            get { return this.p_basecalculmarge; }
            set
            {
                if ((int?) this.p_basecalculmarge != (int?) value || IsInitializing)
                {
                    this.p_basecalculmarge = value;
                    OnPropertyChanged("P_BaseCalculMarge");
                }
            }
        }

        public short? P_GestionPlanning
        {
            get { return this.p_gestionplanning; }
            set
            {
                if ((int?) this.p_gestionplanning != (int?) value || IsInitializing)
                {
                    this.p_gestionplanning = value;
                    OnPropertyChanged("P_GestionPlanning");
                }
            }
        }

        /// <summary>
        /// Like P_GestionPlanning just above, this is a separate short? field; setting one never
        /// updates the other.
        /// </summary>
        public short? P_EvtPlanning
        {
            get { return this.p_evtplanning; }
            set
            {
                if ((int?) this.p_evtplanning != (int?) value || IsInitializing)
                {
                    this.p_evtplanning = value;
                    OnPropertyChanged("P_EvtPlanning");
                }
            }
        }

        public short? P_RefStructuree
        {
            get { return this.p_refstructuree; }
            set
            {
                if ((int?) this.p_refstructuree != (int?) value || IsInitializing)
                {
                    this.p_refstructuree = value;
                    OnPropertyChanged("P_RefStructuree");
                }
            }
        }

        /// <summary>
        /// Same string rule; a label switching between null and "" counts as a change each time.
        /// </summary>
        public string P_LibellePoidsNet
        {
            get { return this.p_libellepoidsnet; }
            set
            {
                if (this.p_libellepoidsnet != value || IsInitializing)
                {
                    this.p_libellepoidsnet = value;
                    OnPropertyChanged("P_LibellePoidsNet");
                }
            }
        }

        public string P_LibellePoidsBrut
        {
            get { return this.p_libellepoidsbrut; }
            set
            {
                if (this.p_libellepoidsbrut != value || IsInitializing)
                {
                    this.p_libellepoidsbrut = value;
                    OnPropertyChanged("P_LibellePoidsBrut");
                }
            }
        }

        public string P_LibelleCondi
        {
            get { return this.p_libellecondi; }
            set
            {
                if (this.p_libellecondi != value || IsInitializing)
                {
                    this.p_libellecondi = value;
                    OnPropertyChanged("P_LibelleCondi");
                }
            }
        }

        /// <summary>
        /// First of four header labels numbered 1 to 4; each has its own notification name, such as
        /// "P_LibelleEntete1".
        /// </summary>
        public string P_LibelleEntete1
        {
            get { return this.p_libelleentete1; }
            set
            {
                if (this.p_libelleentete1 != value || IsInitializing)
                {
                    this.p_libelleentete1 = value;
                    OnPropertyChanged("P_LibelleEntete1");
                }
            }
        }

        public string P_LibelleEntete2
        {
            get { return this.p_libelleentete2; }
            set
            {
                if (this.p_libelleentete2 != value || IsInitializing)
                {
                    this.p_libelleentete2 = value;
                    OnPropertyChanged("P_LibelleEntete2");
                }
            }
        }

        public string P_LibelleEntete3
        {
            get { return this.p_libelleentete3; }
            set
            {
                if (this.p_libelleentete3 != value || IsInitializing)
                {
                    this.p_libelleentete3 = value;
                    OnPropertyChanged("P_LibelleEntete3");
                }
            }
        }

        public string P_LibelleEntete4
        {
            get { return this.p_libelleentete4; }
            set
            {
                if (this.p_libelleentete4 != value || IsInitializing)
                {
                    this.p_libelleentete4 = value;
                    OnPropertyChanged("P_LibelleEntete4");
                }
            }
        }

        /// <summary>
        /// String guard with no trimming or case folding; Initialize resets it to null.
        /// </summary>
        public string P_LibelleReference
        {
            get { return this.p_libellereference; }
            set
            {
                if (this.p_libellereference != value || IsInitializing)
                {
                    this.p_libellereference = value;
                    OnPropertyChanged("P_LibelleReference");
                }
            }
        }

        /// <summary>
        /// Decimal rule as in P_MaxEcart: 0.05m followed by 0.050m is silent, while 0.05m followed
        /// by 0.06m writes and notifies. No bounds check limits the rate.
        /// </summary>
        public decimal? P_TauxEscompte
        {
            get { return this.p_tauxescompte; }
            set
            {
                if (this.p_tauxescompte != value || IsInitializing)
                {
                    this.p_tauxescompte = value;
                    OnPropertyChanged("P_TauxEscompte");
                }
            }
        }

        /// <summary>
        /// Stored as text with no format check; comparison is ordinal, so "a" and "A" differ.
        /// </summary>
        public string P_ExonerationTVA
        {
            get { return this.p_exonerationtva; }
            set
            {
                if (this.p_exonerationtva != value || IsInitializing)
                {
                    this.p_exonerationtva = value;
                    OnPropertyChanged("P_ExonerationTVA");
                }
            }
        }

        /// <summary>
        /// The only property without the P_ prefix; its notified name is exactly "AR_Ref", and it
        /// is compared as a plain string like the others.
        /// </summary>
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Last property and last line of Initialize; same short? guard as the rest.
        /// </summary>
        public short? P_Calendrier
        {
            get { return this.p_calendrier; }
            set
            {
                if ((int?) this.p_calendrier != (int?) value || IsInitializing)
                {
                    this.p_calendrier = value;
                    OnPropertyChanged("P_Calendrier");
                }
            }
        }

        #endregion

        /// <summary>
        /// Resets every property in declaration order, going through the setters rather than the
        /// fields, so each reset passes the change guard and may notify. On a fresh instance with
        /// IsInitializing false, P_ChpAnal goes from null to 0 and notifies, while P_Journal01 goes
        /// from null to null and stays silent; with the flag true, every line notifies.
        /// </summary>
        public override void Initialize()
        {
            // The literal 0 is an int constant that fits in a short, so it converts to short?
            // without a cast.
            P_ChpAnal = 0;
            P_ChpAnalDoc = 0;
            P_Conversion = 0;
            P_Indispo = 0;
            P_Echeances = 0;
            P_StockSaisie = 0;
            P_PeriodEncours = 0;
            P_BaseEncours = 0;
            P_Contremarque = 0;
            P_ReportAchat = 0;
            P_Analytique = 0;
            P_Devise = 0;
            P_TransfertDevise = 0;
            // Strings are reset to null, not to empty text; code that tells null apart from ""
            // sees null after Initialize.
            P_Journal01 = null;
            P_Journal02 = null;
            P_Journal03 = null;
            P_Journal04 = null;
            P_Journal05 = null;
            P_Journal06 = null;
            P_Piece01 = 0;
            P_Piece02 = 0;
            P_Piece03 = 0;
            P_Piece04 = 0;
            P_Libelle01 = null;
            P_Libelle02 = null;
            P_Libelle03 = null;
            P_Libelle04 = null;
            P_LigneNeg = 0;
            P_Quantite = 0;
            P_InfoLibre = 0;
            P_Seuil = 0;
            P_Appel = 0;
            P_Arrondi = 0;
            P_TransfertCaisse = 0;
            P_JournalCaisse = null;
            P_PieceEcrReg = 0;
            P_RefEcrReg = 0;
            P_MvtCaisse = 0;
            P_JournEcartRegl = null;
            P_DebitRegl = null;
            P_CreditRegl = null;
            // The 0 becomes 0m. If 0.00m was stored, the two compare equal, so outside
            // initialization nothing is written and the old scale remains.
            P_MaxEcart = 0;
            P_CptaCaisse = 0;
            P_DebitCaisse = null;
            P_CreditCaisse = null;
            P_JournEcartConv = null;
            P_MaxEcartConv = 0;
            P_UniciteLot = 0;
            P_UniteTemps = 0;
            P_TransfertIFRS = 0;
            P_ConversionEng = 0;
            P_AnalytiqueEng = 0;
            P_DeviseEng = 0;
            P_TransfertDeviseEng = 0;
            P_LigneNegEng = 0;
            P_QuantiteEng = 0;
            P_InfoLibreEng = 0;
            P_TransfertIFRSEng = 0;
            P_ValSerie01 = 0;
            P_ValSerie02 = 0;
            // Unlike every other default, the date is reset neither to null nor to 0, but to the
            // value of SqlDateTime.MinValue.
            P_ExercicePrevision = SqlDateTime.MinValue;
            P_PeriodicitePrevision = 0;
            P_InterditSommeil = 0;
            P_GestionMulti = 0;
            P_Priorite = 0;
            P_GestionControle = 0;
            P_ReportInfos = 0;
            P_ReportPrixRev = 0;
            P_ComptaRegl = 0;
            P_BaseCalculMarge = 0;
            P_GestionPlanning = 0;
            P_EvtPlanning = 0;
            P_RefStructuree = 0;
            P_LibellePoidsNet = null;
            P_LibellePoidsBrut = null;
            P_LibelleCondi = null;
            P_LibelleEntete1 = null;
            P_LibelleEntete2 = null;
            P_LibelleEntete3 = null;
            P_LibelleEntete4 = null;
            P_LibelleReference = null;
            P_TauxEscompte = 0;
            P_ExonerationTVA = null;
            // Cleared to null like the other strings, and announced under the name "AR_Ref" when
            // the guard lets it through.
            AR_Ref = null;
            P_Calendrier = 0;
        }
    }
}
