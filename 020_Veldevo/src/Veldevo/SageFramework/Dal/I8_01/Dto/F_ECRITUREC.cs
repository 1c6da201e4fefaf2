using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data.SqlTypes;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Data record for one row of the F_ECRITUREC table. Every property follows the same pattern: a
    /// private backing field, plus a setter that stores the value and raises OnPropertyChanged with
    /// the property's own name only when the value differs or IsInitializing is true. Initialize
    /// resets every property to the column default. New columns should copy this pattern and also
    /// get a line in Initialize, or a reset will leave them at their previous value.
    /// </summary>
    internal class F_ECRITUREC : SageObjectV1
    {
        #region Properties

        /// <summary>
        /// Property JO_Num: Code journal analytique
        ///             NN----S------     Table: F_ECRITUREC     Champ: [JO_Num]     Type de donnees Sage: char(13)</summary><value>Code journal analytique
        ///             NN----S------     Table: F_ECRITUREC     Champ: [JO_Num]     Type de donnees Sage: char(13)</value>
        private string jo_num;
        public string JO_Num
        {
            get
            {
                return jo_num;
            }

            set
            {
                // The single '|' evaluates both sides. IsInitializing is read on every assignment,
                // not only when the values are equal. When IsInitializing is true, the value is
                // stored and the change is announced even if it equals the current one, so a reset
                // notifies for every field. Strings compare by content, and comparison is ordinal,
                // so "AB" and "AB " (with a trailing space from a char(13) column) count as a
                // change.
                if (jo_num != value | IsInitializing)
                {
                    jo_num = value;
                    // The name passed here must match the property name exactly. Listeners that
                    // look the property up by name will miss a change if the two drift apart.
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// Property EC_No: Numero d'ecriture
        ///             NN----S------     Table: F_ECRITUREC     Champ: [EC_No]     Type de donnees Sage: int</summary><value>Numero d'ecriture
        ///             NN----S------     Table: F_ECRITUREC     Champ: [EC_No]     Type de donnees Sage: int</value>
        private int ec_no;
        /// <summary>
        /// Non-nullable, because the column is marked NN in the mapping above. A reset gives 0, so
        /// an unsaved record cannot be told apart from entry number 0 by this field alone.
        /// </summary>
        public int EC_No
        {
            get
            {
                return ec_no;
            }

            set
            {
                if (ec_no != value | IsInitializing)
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// Property EC_NoLink: Numero de lien de collections sur les ecritures
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_NoLink]     Type de donnees Sage: int</summary><value>Numero de lien de collections sur les ecritures
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_NoLink]     Type de donnees Sage: int</value>
        private int? ec_nolink;
        /// <summary>
        /// Nullable property mapped to an int column. Initialize sets 0 rather than null, so null
        /// only appears when a caller or a load assigns it.
        /// </summary>
        public int? EC_NoLink
        {
            get
            {
                return ec_nolink;
            }

            set
            {
                // The comparison is lifted over int?: null to null is no change, and null to 0 is
                // a change and is announced.
                if (ec_nolink != value | IsInitializing)
                {
                    ec_nolink = value;
                    OnPropertyChanged("EC_NoLink");
                }
            }
        }

        /// <summary>
        /// Property JM_Date: Date machine à saisir les écritures
        ///             NN-------U----     Table: F_ECRITUREC     Champ: [JM_Date]     Type de donnees Sage: smalldatetime</summary><value>Date machine à saisir les écritures
        ///             NN-------U----     Table: F_ECRITUREC     Champ: [JM_Date]     Type de donnees Sage: smalldatetime</value>
        private DateTime jm_date;
        /// <summary>
        /// Plain DateTime, unlike the other date properties, because the column is NN. It can never
        /// hold null. Initialize gives SqlSmallDateTime.MinValue, so that value must convert to
        /// DateTime.
        /// </summary>
        public DateTime JM_Date
        {
            get
            {
                return jm_date;
            }

            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal and raise no notification.
                if (jm_date != value | IsInitializing)
                {
                    jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }

        /// <summary>
        /// Property EC_Jour: Jour écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Jour]     Type de donnees Sage: smallint</summary><value>Jour écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Jour]     Type de donnees Sage: smallint</value>
        private short? ec_jour;
        /// <summary>
        /// Held as short? for a smallint column, so the C# range matches the column range of -32768
        /// to 32767.
        /// </summary>
        public short? EC_Jour
        {
            get
            {
                return ec_jour;
            }

            set
            {
                if (ec_jour != value | IsInitializing)
                {
                    ec_jour = value;
                    OnPropertyChanged("EC_Jour");
                }
            }
        }

        /// <summary>
        /// Property EC_Date: Date de l'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Date]     Type de donnees Sage: smalldatetime</summary><value>Date de l'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Date]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_date;
        /// <summary>
        /// Nullable date for a smalldatetime column. smalldatetime stores minutes, so a value with
        /// seconds may come back from the database rounded and then compare as a change.
        /// </summary>
        public DateTime? EC_Date
        {
            get
            {
                return ec_date;
            }

            set
            {
                // Nullable comparison: going from a date to null, or from null to a date, is a
                // change. Going from null to null is not.
                if (ec_date != value | IsInitializing)
                {
                    ec_date = value;
                    OnPropertyChanged("EC_Date");
                }
            }
        }

        /// <summary>
        /// Property EC_Piece:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Piece]     Type de donnees Sage: char(13)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Piece]     Type de donnees Sage: char(13)</value>
        private string ec_piece;
        /// <summary>
        /// char(13) column, so at most 13 characters fit. No length check is made here, and longer
        /// text is only stopped or cut where the value is written.
        /// </summary>
        public string EC_Piece
        {
            get
            {
                return ec_piece;
            }

            set
            {
                if (ec_piece != value | IsInitializing)
                {
                    ec_piece = value;
                    OnPropertyChanged("EC_Piece");
                }
            }
        }

        /// <summary>
        /// Property EC_RefPiece:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RefPiece]     Type de donnees Sage: varchar(35)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RefPiece]     Type de donnees Sage: varchar(35)</value>
        private string ec_refpiece;
        /// <summary>
        /// varchar(35). As with every string property here, the length is not enforced by this
        /// setter.
        /// </summary>
        public string EC_RefPiece
        {
            get
            {
                return ec_refpiece;
            }

            set
            {
                if (ec_refpiece != value | IsInitializing)
                {
                    ec_refpiece = value;
                    OnPropertyChanged("EC_RefPiece");
                }
            }
        }

        /// <summary>
        /// Property EC_TresoPiece:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_TresoPiece]     Type de donnees Sage: char(13)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_TresoPiece]     Type de donnees Sage: char(13)</value>
        private string ec_tresopiece;
        public string EC_TresoPiece
        {
            get
            {
                return ec_tresopiece;
            }

            set
            {
                if (ec_tresopiece != value | IsInitializing)
                {
                    ec_tresopiece = value;
                    OnPropertyChanged("EC_TresoPiece");
                }
            }
        }

        /// <summary>
        /// Property CG_Num: Compte general
        ///             NN----S------     Table: F_ECRITUREC     Champ: [CG_Num]     Type de donnees Sage: char(13)</summary><value>Compte general
        ///             NN----S------     Table: F_ECRITUREC     Champ: [CG_Num]     Type de donnees Sage: char(13)</value>
        private string cg_num;
        /// <summary>
        /// Column marked NN. Initialize gives string.Empty rather than null so a reset record still
        /// has a non-null value for it.
        /// </summary>
        public string CG_Num
        {
            get
            {
                return cg_num;
            }

            set
            {
                if (cg_num != value | IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// Property CG_NumCont: Compte de contrepartie
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CG_NumCont]     Type de donnees Sage: char(13)</summary><value>Compte de contrepartie
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CG_NumCont]     Type de donnees Sage: char(13)</value>
        private string cg_numcont;
        public string CG_NumCont
        {
            get
            {
                return cg_numcont;
            }

            set
            {
                if (cg_numcont != value | IsInitializing)
                {
                    cg_numcont = value;
                    OnPropertyChanged("CG_NumCont");
                }
            }
        }

        /// <summary>
        /// Property CT_Num: Compte tiers
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CT_Num]     Type de donnees Sage: char(8)</summary><value>Compte tiers
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CT_Num]     Type de donnees Sage: char(8)</value>
        private string ct_num;
        /// <summary>
        /// char(8), shorter than the 13 characters of the general account fields.
        /// </summary>
        public string CT_Num
        {
            get
            {
                return ct_num;
            }

            set
            {
                if (ct_num != value | IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// Property EC_Intitule: Libelle d'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Intitule]     Type de donnees Sage: varchar(35)</summary><value>Libelle d'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Intitule]     Type de donnees Sage: varchar(35)</value>
        private string ec_intitule;
        public string EC_Intitule
        {
            get
            {
                return ec_intitule;
            }

            set
            {
                if (ec_intitule != value | IsInitializing)
                {
                    ec_intitule = value;
                    OnPropertyChanged("EC_Intitule");
                }
            }
        }

        /// <summary>
        /// Property N_Reglement: Code mode réglement
        ///             SN----S------     Table: F_ECRITUREC     Champ: [N_Reglement]     Type de donnees Sage: tinyint</summary><value>Code mode réglement
        ///             SN----S------     Table: F_ECRITUREC     Champ: [N_Reglement]     Type de donnees Sage: tinyint</value>
        private short? n_reglement;
        /// <summary>
        /// The column is tinyint (0 to 255), but short? also allows negatives and values above 255.
        /// Nothing here rejects them, so any check must happen elsewhere. The same holds for every
        /// tinyint and bit column mapped to short? below.
        /// </summary>
        public short? N_Reglement
        {
            get
            {
                return n_reglement;
            }

            set
            {
                if (n_reglement != value | IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// Property EC_Echeance: Date d'échéance
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Echeance]     Type de donnees Sage: smalldatetime</summary><value>Date d'échéance
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Echeance]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_echeance;
        public DateTime? EC_Echeance
        {
            get
            {
                return ec_echeance;
            }

            set
            {
                if (ec_echeance != value | IsInitializing)
                {
                    ec_echeance = value;
                    OnPropertyChanged("EC_Echeance");
                }
            }
        }

        /// <summary>
        /// Property EC_Parite: Coefficient de conversion devise
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Parite]     Type de donnees Sage: numeric(13,6)</summary><value>Coefficient de conversion devise
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Parite]     Type de donnees Sage: numeric(13,6)</value>
        private decimal? ec_parite;
        /// <summary>
        /// numeric(13,6) leaves 7 digits before the decimal point. decimal holds far more, for
        /// example 12345678.5, which the column cannot store. No range is checked here.
        /// </summary>
        public decimal? EC_Parite
        {
            get
            {
                return ec_parite;
            }

            set
            {
                if (ec_parite != value | IsInitializing)
                {
                    ec_parite = value;
                    OnPropertyChanged("EC_Parite");
                }
            }
        }

        /// <summary>
        /// Property EC_Quantite: Quantité utilisé par les analyses     
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Quantite]     Type de donnees Sage: numeric(13,6)</summary><value>Quantité utilisé par les analyses     
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Quantite]     Type de donnees Sage: numeric(13,6)</value>
        private decimal? ec_quantite;
        /// <summary>
        /// numeric(13,6), with the same 7-digit integer limit as EC_Parite.
        /// </summary>
        public decimal? EC_Quantite
        {
            get
            {
                return ec_quantite;
            }

            set
            {
                if (ec_quantite != value | IsInitializing)
                {
                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }

        /// <summary>
        /// Property N_Devise: Code de la devise
        ///             SN----S------     Table: F_ECRITUREC     Champ: [N_Devise]     Type de donnees Sage: smallint</summary><value>Code de la devise
        ///             SN----S------     Table: F_ECRITUREC     Champ: [N_Devise]     Type de donnees Sage: smallint</value>
        private short? n_devise;
        public short? N_Devise
        {
            get
            {
                return n_devise;
            }

            set
            {
                if (n_devise != value | IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Property EC_Sens: Sens de l'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Sens]     Type de donnees Sage: bit</summary><value>Sens de l'écriture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Sens]     Type de donnees Sage: bit</value>
        private short? ec_sens;
        /// <summary>
        /// The bit column is held as short?, so it accepts more than 0 and 1. Any non-zero value is
        /// outside what a bit column stores as such.
        /// </summary>
        public short? EC_Sens
        {
            get
            {
                return ec_sens;
            }

            set
            {
                if (ec_sens != value | IsInitializing)
                {
                    ec_sens = value;
                    OnPropertyChanged("EC_Sens");
                }
            }
        }

        /// <summary>
        /// Property EC_Montant: Montant de l'imputation
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Montant]     Type de donnees Sage: numeric(21,6)</summary><value>Montant de l'imputation
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Montant]     Type de donnees Sage: numeric(21,6)</value>
        private decimal? ec_montant;
        /// <summary>
        /// numeric(21,6) leaves 15 digits before the decimal point, for example
        /// 123456789012345.123456. The sign of the amount is not held here; EC_Sens carries the
        /// direction. Initialize gives 0.
        /// </summary>
        public decimal? EC_Montant
        {
            get
            {
                return ec_montant;
            }

            set
            {
                if (ec_montant != value | IsInitializing)
                {
                    ec_montant = value;
                    OnPropertyChanged("EC_Montant");
                }
            }
        }

        /// <summary>
        /// Property EC_Lettre: Premier caractere de lettrage
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Lettre]     Type de donnees Sage: tinyint</summary><value>Premier caractere de lettrage
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Lettre]     Type de donnees Sage: tinyint</value>
        private short? ec_lettre;
        /// <summary>
        /// tinyint held as short?. This is paired with EC_Lettrage, which holds up to 4 characters.
        /// </summary>
        public short? EC_Lettre
        {
            get
            {
                return ec_lettre;
            }

            set
            {
                if (ec_lettre != value | IsInitializing)
                {
                    ec_lettre = value;
                    OnPropertyChanged("EC_Lettre");
                }
            }
        }

        /// <summary>
        /// Property EC_Lettrage: Lettrage protégé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Lettrage]     Type de donnees Sage: varchar(4)</summary><value>Lettrage protégé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Lettrage]     Type de donnees Sage: varchar(4)</value>
        private string ec_lettrage;
        /// <summary>
        /// varchar(4). The setter does not trim or pad the value.
        /// </summary>
        public string EC_Lettrage
        {
            get
            {
                return ec_lettrage;
            }

            set
            {
                if (ec_lettrage != value | IsInitializing)
                {
                    ec_lettrage = value;
                    OnPropertyChanged("EC_Lettrage");
                }
            }
        }

        /// <summary>
        /// Property EC_Point: Indique que l'écritures est pointé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Point]     Type de donnees Sage: bit</summary><value>Indique que l'écritures est pointé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Point]     Type de donnees Sage: bit</value>
        private short? ec_point;
        /// <summary>
        /// Bit flag held as short?. Initialize gives 0, so a reset record is not flagged.
        /// </summary>
        public short? EC_Point
        {
            get
            {
                return ec_point;
            }

            set
            {
                if (ec_point != value | IsInitializing)
                {
                    ec_point = value;
                    OnPropertyChanged("EC_Point");
                }
            }
        }

        /// <summary>
        /// Property EC_Pointage: Indique le pointage
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Pointage]     Type de donnees Sage: varchar(35)</summary><value>Indique le pointage
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Pointage]     Type de donnees Sage: varchar(35)</value>
        private string ec_pointage;
        public string EC_Pointage
        {
            get
            {
                return ec_pointage;
            }

            set
            {
                if (ec_pointage != value | IsInitializing)
                {
                    ec_pointage = value;
                    OnPropertyChanged("EC_Pointage");
                }
            }
        }

        /// <summary>
        /// Property EC_Impression: Indique si l'écriture est imprimée
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Impression]     Type de donnees Sage: bit</summary><value>Indique si l'écriture est imprimée
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Impression]     Type de donnees Sage: bit</value>
        private short? ec_impression;
        /// <summary>
        /// Bit flag held as short?. The reset value is 0.
        /// </summary>
        public short? EC_Impression
        {
            get
            {
                return ec_impression;
            }

            set
            {
                if (ec_impression != value | IsInitializing)
                {
                    ec_impression = value;
                    OnPropertyChanged("EC_Impression");
                }
            }
        }

        /// <summary>
        /// Property EC_Cloture: Indique si l'écriture est cloture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Cloture]     Type de donnees Sage: bit</summary><value>Indique si l'écriture est cloture
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Cloture]     Type de donnees Sage: bit</value>
        private short? ec_cloture;
        /// <summary>
        /// Bit flag held as short?. The reset value is 0.
        /// </summary>
        public short? EC_Cloture
        {
            get
            {
                return ec_cloture;
            }

            set
            {
                if (ec_cloture != value | IsInitializing)
                {
                    ec_cloture = value;
                    OnPropertyChanged("EC_Cloture");
                }
            }
        }

        /// <summary>
        /// Property EC_CType: Indique que l'écriture est contrepartie
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_CType]     Type de donnees Sage: bit</summary><value>Indique que l'écriture est contrepartie
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_CType]     Type de donnees Sage: bit</value>
        private short? ec_ctype;
        /// <summary>
        /// Bit flag held as short?. The reset value is 0.
        /// </summary>
        public short? EC_CType
        {
            get
            {
                return ec_ctype;
            }

            set
            {
                if (ec_ctype != value | IsInitializing)
                {
                    ec_ctype = value;
                    OnPropertyChanged("EC_CType");
                }
            }
        }

        /// <summary>
        /// Property EC_Rappel: Numero de rappel
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Rappel]     Type de donnees Sage: tinyint</summary><value>Numero de rappel
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Rappel]     Type de donnees Sage: tinyint</value>
        private short? ec_rappel;
        /// <summary>
        /// tinyint held as short?.
        /// </summary>
        public short? EC_Rappel
        {
            get
            {
                return ec_rappel;
            }

            set
            {
                if (ec_rappel != value | IsInitializing)
                {
                    ec_rappel = value;
                    OnPropertyChanged("EC_Rappel");
                }
            }
        }

        /// <summary>
        /// Property CT_NumCont: Contrepartie au plus gros montant      
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CT_NumCont]     Type de donnees Sage: char(8)</summary><value>Contrepartie au plus gros montant      
        ///             SN----S------     Table: F_ECRITUREC     Champ: [CT_NumCont]     Type de donnees Sage: char(8)</value>
        private string ct_numcont;
        /// <summary>
        /// char(8), the same width as CT_Num.
        /// </summary>
        public string CT_NumCont
        {
            get
            {
                return ct_numcont;
            }

            set
            {
                if (ct_numcont != value | IsInitializing)
                {
                    ct_numcont = value;
                    OnPropertyChanged("CT_NumCont");
                }
            }
        }

        /// <summary>
        /// Property EC_LettreQ: Premier caractere de lettrage quantite
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_LettreQ]     Type de donnees Sage: tinyint</summary><value>Premier caractere de lettrage quantite
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_LettreQ]     Type de donnees Sage: tinyint</value>
        private short? ec_lettreq;
        /// <summary>
        /// tinyint held as short?. This is paired with EC_LettrageQ, in the same way as EC_Lettre
        /// and EC_Lettrage.
        /// </summary>
        public short? EC_LettreQ
        {
            get
            {
                return ec_lettreq;
            }

            set
            {
                if (ec_lettreq != value | IsInitializing)
                {
                    ec_lettreq = value;
                    OnPropertyChanged("EC_LettreQ");
                }
            }
        }

        /// <summary>
        /// Property EC_LettrageQ: Lettrage protégé quantité
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_LettrageQ]     Type de donnees Sage: varchar(4)</summary><value>Lettrage protégé quantité
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_LettrageQ]     Type de donnees Sage: varchar(4)</value>
        private string ec_lettrageq;
        public string EC_LettrageQ
        {
            get
            {
                return ec_lettrageq;
            }

            set
            {
                if (ec_lettrageq != value | IsInitializing)
                {
                    ec_lettrageq = value;
                    OnPropertyChanged("EC_LettrageQ");
                }
            }
        }

        /// <summary>
        /// Property EC_ANType: Indique si l’écriture est issue d’un traitement comptable
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_AnType]     Type de donnees Sage: tinyint</summary><value>Indique si l’écriture est issue d’un traitement comptable
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_AnType]     Type de donnees Sage: tinyint</value>
        private short? ec_antype;
        /// <summary>
        /// The property is named EC_ANType, but the mapping above names the column EC_AnType. The
        /// name passed to OnPropertyChanged is the property name, EC_ANType.
        /// </summary>
        public short? EC_ANType
        {
            get
            {
                return ec_antype;
            }

            set
            {
                if (ec_antype != value | IsInitializing)
                {
                    ec_antype = value;
                    OnPropertyChanged("EC_ANType");
                }
            }
        }

        /// <summary>
        /// Property EC_RType: Indique si l'écriture est lettrée
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RType]     Type de donnees Sage: tinyint</summary><value>Indique si l'écriture est lettrée
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RType]     Type de donnees Sage: tinyint</value>
        private short? ec_rtype;
        public short? EC_RType
        {
            get
            {
                return ec_rtype;
            }

            set
            {
                if (ec_rtype != value | IsInitializing)
                {
                    ec_rtype = value;
                    OnPropertyChanged("EC_RType");
                }
            }
        }

        /// <summary>
        /// Property EC_Devise:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Devise]     Type de donnees Sage: numeric(21,6)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Devise]     Type de donnees Sage: numeric(21,6)</value>
        private decimal? ec_devise;
        /// <summary>
        /// numeric(21,6), the same precision as EC_Montant.
        /// </summary>
        public decimal? EC_Devise
        {
            get
            {
                return ec_devise;
            }

            set
            {
                if (ec_devise != value | IsInitializing)
                {
                    ec_devise = value;
                    OnPropertyChanged("EC_Devise");
                }
            }
        }

        /// <summary>
        /// Property EC_Remise:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Remise]     Type de donnees Sage: tinyint</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Remise]     Type de donnees Sage: tinyint</value>
        private short? ec_remise;
        public short? EC_Remise
        {
            get
            {
                return ec_remise;
            }

            set
            {
                if (ec_remise != value | IsInitializing)
                {
                    ec_remise = value;
                    OnPropertyChanged("EC_Remise");
                }
            }
        }

        /// <summary>
        /// Property EC_ExportExpert: Vrai si le proceduret d'export vers le logiciel exper à gèrer le calcul de cątva
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_ExportExpert]     Type de donnees Sage: bit</summary><value>Vrai si le proceduret d'export vers le logiciel exper à gèrer le calcul de cątva
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_ExportExpert]     Type de donnees Sage: bit</value>
        private short? ec_exportexpert;
        /// <summary>
        /// Bit flag held as short?.
        /// </summary>
        public short? EC_ExportExpert
        {
            get
            {
                return ec_exportexpert;
            }

            set
            {
                if (ec_exportexpert != value | IsInitializing)
                {
                    ec_exportexpert = value;
                    OnPropertyChanged("EC_ExportExpert");
                }
            }
        }

        /// <summary>
        /// Property TA_Code:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [TA_Code]     Type de donnees Sage: varchar(10)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [TA_Code]     Type de donnees Sage: varchar(10)</value>
        private string ta_code;
        public string TA_Code
        {
            get
            {
                return ta_code;
            }

            set
            {
                if (ta_code != value | IsInitializing)
                {
                    ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }

        /// <summary>
        /// Property EC_Norme:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Norme]     Type de donnees Sage: tinyint</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Norme]     Type de donnees Sage: tinyint</value>
        private short? ec_norme;
        /// <summary>
        /// tinyint held as short?.
        /// </summary>
        public short? EC_Norme
        {
            get
            {
                return ec_norme;
            }

            set
            {
                if (ec_norme != value | IsInitializing)
                {
                    ec_norme = value;
                    OnPropertyChanged("EC_Norme");
                }
            }
        }

        /// <summary>
        /// Property TA_Provenance:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [TA_Provenance]     Type de donnees Sage: tinyint</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [TA_Provenance]     Type de donnees Sage: tinyint</value>
        private short? ta_provenance;
        public short? TA_Provenance
        {
            get
            {
                return ta_provenance;
            }

            set
            {
                if (ta_provenance != value | IsInitializing)
                {
                    ta_provenance = value;
                    OnPropertyChanged("TA_Provenance");
                }
            }
        }

        /// <summary>
        /// Property EC_PenalType: Type de pénalités acceptées: 0 -> Non exigible; 1 -> pas de pénalité; 2 -> pénalité + FDC; 4 -> avoir
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_PenalType]     Type de donnees Sage: tinyint</summary><value>Type de pénalités acceptées: 0 -> Non exigible; 1 -> pas de pénalité; 2 -> pénalité + FDC; 4 -> avoir
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_PenalType]     Type de donnees Sage: tinyint</value>
        private short? ec_penaltype;
        /// <summary>
        /// The documented values are 0, 1, 2 and 4, with no 3. The setter accepts any short, so
        /// values outside that list are not rejected here.
        /// </summary>
        public short? EC_PenalType
        {
            get
            {
                return ec_penaltype;
            }

            set
            {
                if (ec_penaltype != value | IsInitializing)
                {
                    ec_penaltype = value;
                    OnPropertyChanged("EC_PenalType");
                }
            }
        }

        /// <summary>
        /// Property EC_DatePenal: Date de facturation des pénalités pour les factures clients
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DatePenal]     Type de donnees Sage: smalldatetime</summary><value>Date de facturation des pénalités pour les factures clients
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DatePenal]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_datepenal;
        public DateTime? EC_DatePenal
        {
            get
            {
                return ec_datepenal;
            }

            set
            {
                if (ec_datepenal != value | IsInitializing)
                {
                    ec_datepenal = value;
                    OnPropertyChanged("EC_DatePenal");
                }
            }
        }

        /// <summary>
        /// Property EC_DateRelance: Date de la relance pour les factures clients
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRelance]     Type de donnees Sage: smalldatetime</summary><value>Date de la relance pour les factures clients
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRelance]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_daterelance;
        public DateTime? EC_DateRelance
        {
            get
            {
                return ec_daterelance;
            }

            set
            {
                if (ec_daterelance != value | IsInitializing)
                {
                    ec_daterelance = value;
                    OnPropertyChanged("EC_DateRelance");
                }
            }
        }

        /// <summary>
        /// Property EC_DateRappro: Date de la derničre confirmation d'approche en recouvrement
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRappro]     Type de donnees Sage: smalldatetime</summary><value>Date de la derničre confirmation d'approche en recouvrement
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRappro]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_daterappro;
        public DateTime? EC_DateRappro
        {
            get
            {
                return ec_daterappro;
            }

            set
            {
                if (ec_daterappro != value | IsInitializing)
                {
                    ec_daterappro = value;
                    OnPropertyChanged("EC_DateRappro");
                }
            }
        }

        /// <summary>
        /// Property EC_Reference: 
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Reference]     Type de donnees Sage: varchar(35)</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_Reference]     Type de donnees Sage: varchar(35)</value>
        private string ec_reference;
        public string EC_Reference
        {
            get
            {
                return ec_reference;
            }

            set
            {
                if (ec_reference != value | IsInitializing)
                {
                    ec_reference = value;
                    OnPropertyChanged("EC_Reference");
                }
            }
        }

        /// <summary>
        /// Property EC_StatusRegle: Indique si la facture au TA_Code vendeur est réglé (= 0,1 ou 2 tel que en entčte 3 ou 4 s'il s'agit d'un avoir ou acompte à régler) 
        ///0 -> Non Payé 1 -> Partiellemnet Payé 2 -> Payé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_StatusRegle]     Type de donnees Sage: tinyint</summary><value>Indique si la facture au TA_Code vendeur est réglé (= 0,1 ou 2 tel que en entčte 3 ou 4 s'il s'agit d'un avoir ou acompte à régler) 
        ///0 -> Non Payé 1 -> Partiellemnet Payé 2 -> Payé
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_StatusRegle]     Type de donnees Sage: tinyint</value>
        private short? ec_statusregle;
        /// <summary>
        /// The documented range is 0 to 2, or 3 and 4 in the cases the description gives. None of
        /// this is enforced by the setter.
        /// </summary>
        public short? EC_StatusRegle
        {
            get
            {
                return ec_statusregle;
            }

            set
            {
                if (ec_statusregle != value | IsInitializing)
                {
                    ec_statusregle = value;
                    OnPropertyChanged("EC_StatusRegle");
                }
            }
        }

        /// <summary>
        /// Property EC_MontantRegle: Indique le total du montant regle pour la facture au TA_Code vendeur
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_MontantRegle]     Type de donnees Sage: numeric(21,6)</summary><value>Indique le total du montant regle pour la facture au TA_Code vendeur
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_MontantRegle]     Type de donnees Sage: numeric(21,6)</value>
        private decimal? ec_montantregle;
        /// <summary>
        /// numeric(21,6). No link to EC_Montant is kept here, so a settled amount larger than the
        /// entry amount is not prevented.
        /// </summary>
        public decimal? EC_MontantRegle
        {
            get
            {
                return ec_montantregle;
            }

            set
            {
                if (ec_montantregle != value | IsInitializing)
                {
                    ec_montantregle = value;
                    OnPropertyChanged("EC_MontantRegle");
                }
            }
        }

        /// <summary>
        /// Property EC_DateRegle: Indique la date la plus recente du réglement a ce jour pour la facture au TA_Code vendeur
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRegle]     Type de donnees Sage: smalldatetime</summary><value>Indique la date la plus recente du réglement a ce jour pour la facture au TA_Code vendeur
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateRegle]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_dateregle;
        public DateTime? EC_DateRegle
        {
            get
            {
                return ec_dateregle;
            }

            set
            {
                if (ec_dateregle != value | IsInitializing)
                {
                    ec_dateregle = value;
                    OnPropertyChanged("EC_DateRegle");
                }
            }
        }

        /// <summary>
        /// Property EC_RIB:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RIB]     Type de donnees Sage: int</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_RIB]     Type de donnees Sage: int</value>
        private int? ec_rib;
        /// <summary>
        /// int? holding a number, not text.
        /// </summary>
        public int? EC_RIB
        {
            get
            {
                return ec_rib;
            }

            set
            {
                if (ec_rib != value | IsInitializing)
                {
                    ec_rib = value;
                    OnPropertyChanged("EC_RIB");
                }
            }
        }

        /// <summary>
        /// Property EC_DateOp: Date d'opération en compta
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateOp]     Type de donnees Sage: smalldatetime</summary><value>Date d'opération en compta
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_DateOp]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_dateop;
        public DateTime? EC_DateOp
        {
            get
            {
                return ec_dateop;
            }

            set
            {
                if (ec_dateop != value | IsInitializing)
                {
                    ec_dateop = value;
                    OnPropertyChanged("EC_DateOp");
                }
            }
        }

        /// <summary>
        /// Property EC_NoCloture:
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_NoCloture]     Type de donnees Sage: int</summary><value>
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_NoCloture]     Type de donnees Sage: int</value>
        private int? ec_nocloture;
        /// <summary>
        /// int?. The reset value is 0.
        /// </summary>
        public int? EC_NoCloture
        {
            get
            {
                return ec_nocloture;
            }

            set
            {
                if (ec_nocloture != value | IsInitializing)
                {
                    ec_nocloture = value;
                    OnPropertyChanged("EC_NoCloture");
                }
            }
        }

        /// <summary>
        /// Property EC_ExportRappro: Marker that indicates if an export for rapprochement bancaire has been performed for this document
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_ExportRappro]     Type de donnees Sage: tinyint</summary><value>Marker that indicates if an export for rapprochement bancaire has been performed for this document
        ///             SN----S------     Table: F_ECRITUREC     Champ: [EC_ExportRappro]     Type de donnees Sage: tinyint</value>
        private short? ec_exportrappro;
        /// <summary>
        /// tinyint held as short?.
        /// </summary>
        public short? EC_ExportRappro
        {
            get
            {
                return ec_exportrappro;
            }

            set
            {
                if (ec_exportrappro != value | IsInitializing)
                {
                    ec_exportrappro = value;
                    OnPropertyChanged("EC_ExportRappro");
                }
            }
        }

        /// <summary>
        /// Property EC_FactureGUID: 
        ///             SY----S------                 uniqueidentifier</summary><value>
        ///             SY----S------                 uniqueidentifier</value>
        private Guid? ec_factureguid;
        /// <summary>
        /// Nullable Guid with no table column given in the mapping. Initialize leaves it null, so a
        /// reset record has no value here.
        /// </summary>
        public Guid? EC_FactureGUID
        {
            get
            {
                return ec_factureguid;
            }

            set
            {
                if (ec_factureguid != value | IsInitializing)
                {
                    ec_factureguid = value;
                    OnPropertyChanged("EC_FactureGUID");
                }
            }
        }

        /// <summary>
        /// Property EC_DateCloture:
        ///             SN-------U----     Table: F_ECRITUREC     Champ: [EC_DateCloture]     Type de donnees Sage: smalldatetime</summary><value>
        ///             SN-------U----     Table: F_ECRITUREC     Champ: [EC_DateCloture]     Type de donnees Sage: smalldatetime</value>
        private DateTime? ec_datecloture;
        /// <summary>
        /// The mapping flags this column differently (SN-------U) from most others. It is still
        /// nullable here, and Initialize sets SqlSmallDateTime.MinValue rather than null.
        /// </summary>
        public DateTime? EC_DateCloture
        {
            get
            {
                return ec_datecloture;
            }

            set
            {
                if (ec_datecloture != value | IsInitializing)
                {
                    ec_datecloture = value;
                    OnPropertyChanged("EC_DateCloture");
                }
            }
        }

        /// <summary>
        /// Property cbCreateur:
        ///             SN-------UT---     Table: F_ECRITUREC     Champ: [cbCreateur]     Type de donnees Sage: varchar(35)</summary><value>
        ///             SN-------UT---     Table: F_ECRITUREC     Champ: [cbCreateur]     Type de donnees Sage: varchar(35)</value>
        private string cbcreateur;
        /// <summary>
        /// varchar(35). Initialize sets null.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }

            set
            {
                if (cbcreateur != value | IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Property cbModification: Date de derničre modification de la ligne de l'enregistrement.Sert aussi pour les requetes de synchronisation des bases.
        ///             SN-------UT---     Table: F_ECRITUREC     Champ: [cbModification]     Type de donnees Sage: smalldatetime</summary><value>Date de derničre modification de la ligne de l'enregistrement.Sert aussi pour les requetes de synchronisation des bases.
        ///             SN-------UT---     Table: F_ECRITUREC     Champ: [cbModification]     Type de donnees Sage: smalldatetime</value>
        private DateTime? cbmodification;
        /// <summary>
        /// Described as the last-change date of the row and used for synchronisation. Initialize
        /// sets SqlSmallDateTime.MinValue, not the current time.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                if (cbmodification != value | IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }


        #endregion

        /// <summary>
        /// Resets every column to its default, one property at a time. Each assignment goes through
        /// its setter, so whether each one raises a notification depends on IsInitializing at that
        /// moment. Defaults follow one rule: the NN string columns get string.Empty, the other
        /// string columns and the Guid get null, numbers and flags get 0, and dates get
        /// SqlSmallDateTime.MinValue. The order follows the column order above, and no assignment
        /// depends on another, so the order has no effect on the result.
        /// </summary>
        public override void Initialize()
        {
            JO_Num = string.Empty; // char
            EC_No = 0; // int
            EC_NoLink = 0; // int
            // JM_Date is non-nullable, so MinValue must convert to DateTime here. The nullable
            // date fields below receive the same value through DateTime?.
            JM_Date = SqlSmallDateTime.MinValue; // smalldatetime
            EC_Jour = 0; // smallint
            EC_Date = SqlSmallDateTime.MinValue; // smalldatetime
            // Null rather than string.Empty, unlike JO_Num and CG_Num, because this column is not
            // marked NN.
            EC_Piece = null; // char
            EC_RefPiece = null; // varchar
            EC_TresoPiece = null; // char
            CG_Num = string.Empty; // char
            CG_NumCont = null; // char
            CT_Num = null; // char
            EC_Intitule = null; // varchar
            N_Reglement = 0; // tinyint
            // Every nullable date is reset to MinValue, not null. After Initialize, a date field
            // is null only if something sets it to null later.
            EC_Echeance = SqlSmallDateTime.MinValue; // smalldatetime
            // A coefficient of 0 is the reset value. Anything that divides by EC_Parite or
            // multiplies by it will get 0 or fail until a real value is set.
            EC_Parite = 0; // numeric
            EC_Quantite = 0; // numeric
            N_Devise = 0; // smallint
            EC_Sens = 0; // bit
            EC_Montant = 0; // numeric
            EC_Lettre = 0; // tinyint
            EC_Lettrage = null; // varchar
            EC_Point = 0; // bit
            EC_Pointage = null; // varchar
            EC_Impression = 0; // bit
            EC_Cloture = 0; // bit
            EC_CType = 0; // bit
            EC_Rappel = 0; // tinyint
            CT_NumCont = null; // char
            EC_LettreQ = 0; // tinyint
            EC_LettrageQ = null; // varchar
            EC_ANType = 0; // tinyint
            EC_RType = 0; // tinyint
            EC_Devise = 0; // numeric
            EC_Remise = 0; // tinyint
            EC_ExportExpert = 0; // bit
            TA_Code = null; // varchar
            EC_Norme = 0; // tinyint
            TA_Provenance = 0; // tinyint
            EC_PenalType = 0; // tinyint
            EC_DatePenal = SqlSmallDateTime.MinValue; // smalldatetime
            EC_DateRelance = SqlSmallDateTime.MinValue; // smalldatetime
            EC_DateRappro = SqlSmallDateTime.MinValue; // smalldatetime
            EC_Reference = null; // varchar
            EC_StatusRegle = 0; // tinyint
            EC_MontantRegle = 0; // numeric
            EC_DateRegle = SqlSmallDateTime.MinValue; // smalldatetime
            EC_RIB = 0; // int
            EC_DateOp = SqlSmallDateTime.MinValue; // smalldatetime
            EC_NoCloture = 0; // int
            EC_ExportRappro = 0; // tinyint
            // Null is the only reset value here that is not a column default of 0, string.Empty or
            // MinValue.
            EC_FactureGUID = null; // uniqueidentifier
            EC_DateCloture = SqlSmallDateTime.MinValue; // smalldatetime
            cbCreateur = null; // varchar
            // Reset to MinValue rather than the current time, so a reset record's last-change date
            // does not reflect when the reset happened.
            cbModification = SqlSmallDateTime.MinValue; // smalldatetime
        }

        /// <summary>
        /// Does no work itself. Fields keep their C# defaults (null, 0, or DateTime.MinValue for
        /// JM_Date) until Initialize is called or values are loaded, and these differ from the
        /// values Initialize sets.
        /// </summary>
        public F_ECRITUREC()
        {
        }
    }
}
