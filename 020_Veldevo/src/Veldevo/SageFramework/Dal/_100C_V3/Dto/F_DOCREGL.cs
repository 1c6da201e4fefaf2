/*
 * Holds one row of the F_DOCREGL table as a set of nullable properties, built on SageObjectV1.
 * Each property keeps its value in a private backing field. It calls OnPropertyChanged with the
 * property name when the new value differs from the stored one, or on every assignment while the
 * inherited IsInitializing flag is true. Initialize overrides the base method and resets every
 * property through its setter rather than its field, so the resets follow the same notification
 * path as ordinary assignments.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Objet représentant la table F_DOCREGL
    /// </summary>
    internal class F_DOCREGL : SageObjectV1
    {
        #region Propriétés

        /// <summary>
        /// Renseigner F_DOCREGL.DR_No
        /// </summary>
        public int? DR_No
        {
            get { return this.dr_no; }
            set
            { 
                // The nullable != is lifted: null compared with 0 counts as different, so going
                // from null to 0 notifies, while null to null notifies only when IsInitializing is
                // true.
                if ((this.dr_no != value) || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler reading
                    // DR_No already sees the new value. The name is passed as a literal and must
                    // match the property name exactly.
                    this.dr_no = value; OnPropertyChanged("DR_No");
                }
            }
        }
        private int? dr_no;

        /// <summary>
        /// Renseigner F_DOCREGL.DO_Domaine
        /// </summary>
        public short? DO_Domaine
        {
            get { return this.do_domaine; }
            set
            { 
                if ((this.do_domaine != value) || this.IsInitializing)
                {
                    this.do_domaine = value; OnPropertyChanged("DO_Domaine");
                }
            }
        }
        private short? do_domaine;

        /// <summary>
        /// Renseigner F_DOCREGL.DO_Type
        /// </summary>
        public short? DO_Type
        {
            get { return this.do_type; }
            set
            { 
                if ((this.do_type != value) || this.IsInitializing)
                {
                    this.do_type = value; OnPropertyChanged("DO_Type");
                }
            }
        }
        private short? do_type;

        /// <summary>
        /// Renseigner F_DOCREGL.DO_Piece
        /// </summary>
        public string DO_Piece
        {
            get { return this.do_piece; }
            set
            { 
                // String != compares contents, so assigning an equal but distinct string instance
                // does not notify; an empty string and null count as different and do notify.
                if ((this.do_piece != value) || this.IsInitializing)
                {
                    this.do_piece = value; OnPropertyChanged("DO_Piece");
                }
            }
        }
        private string do_piece;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_TypeRegl
        /// </summary>
        public short? DR_TypeRegl
        {
            get { return this.dr_typeregl; }
            set
            { 
                if ((this.dr_typeregl != value) || this.IsInitializing)
                {
                    this.dr_typeregl = value; OnPropertyChanged("DR_TypeRegl");
                }
            }
        }
        private short? dr_typeregl;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Date
        /// </summary>
        public DateTime? DR_Date
        {
            get { return this.dr_date; }
            set
            { 
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and neither replaces the field nor notifies.
                if ((this.dr_date != value) || this.IsInitializing)
                {
                    this.dr_date = value; OnPropertyChanged("DR_Date");
                }
            }
        }
        private DateTime? dr_date;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Libelle
        /// </summary>
        public string DR_Libelle
        {
            get { return this.dr_libelle; }
            set
            { 
                if ((this.dr_libelle != value) || this.IsInitializing)
                {
                    this.dr_libelle = value; OnPropertyChanged("DR_Libelle");
                }
            }
        }
        private string dr_libelle;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Pourcent
        /// </summary>
        public decimal? DR_Pourcent
        {
            get { return this.dr_pourcent; }
            set
            { 
                // Decimal equality ignores scale: assigning 5.00 over a stored 5.0 is seen as
                // unchanged, so the field keeps 5.0 and no notification is raised unless
                // IsInitializing is true.
                if ((this.dr_pourcent != value) || this.IsInitializing)
                {
                    this.dr_pourcent = value; OnPropertyChanged("DR_Pourcent");
                }
            }
        }
        private decimal? dr_pourcent;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Montant
        /// </summary>
        public decimal? DR_Montant
        {
            get { return this.dr_montant; }
            set
            { 
                if ((this.dr_montant != value) || this.IsInitializing)
                {
                    this.dr_montant = value; OnPropertyChanged("DR_Montant");
                }
            }
        }
        private decimal? dr_montant;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_MontantDev
        /// </summary>
        public decimal? DR_MontantDev
        {
            get { return this.dr_montantdev; }
            set
            { 
                if ((this.dr_montantdev != value) || this.IsInitializing)
                {
                    this.dr_montantdev = value; OnPropertyChanged("DR_MontantDev");
                }
            }
        }
        private decimal? dr_montantdev;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Equil
        /// </summary>
        public short? DR_Equil
        {
            get { return this.dr_equil; }
            set
            { 
                if ((this.dr_equil != value) || this.IsInitializing)
                {
                    this.dr_equil = value; OnPropertyChanged("DR_Equil");
                }
            }
        }
        private short? dr_equil;

        /// <summary>
        /// Renseigner F_DOCREGL.EC_No
        /// </summary>
        public int? EC_No
        {
            get { return this.ec_no; }
            set
            { 
                if ((this.ec_no != value) || this.IsInitializing)
                {
                    this.ec_no = value; OnPropertyChanged("EC_No");
                }
            }
        }
        private int? ec_no;

        /// <summary>
        /// Renseigner F_DOCREGL.DR_Regle
        /// </summary>
        public short? DR_Regle
        {
            get { return this.dr_regle; }
            set
            { 
                // Same pattern as the other short? columns: null and 0 are distinct here, so a row
                // that was never set differs from one explicitly reset to 0.
                if ((this.dr_regle != value) || this.IsInitializing)
                {
                    this.dr_regle = value; OnPropertyChanged("DR_Regle");
                }
            }
        }
        private short? dr_regle;

        /// <summary>
        /// Renseigner F_DOCREGL.N_Reglement
        /// </summary>
        public short? N_Reglement
        {
            get { return this.n_reglement; }
            set
            { 
                if ((this.n_reglement != value) || this.IsInitializing)
                {
                    this.n_reglement = value; OnPropertyChanged("N_Reglement");
                }
            }
        }
        private short? n_reglement;

        /// <summary>
        /// Renseigner F_DOCREGL.cbCreateur
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            { 
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value; OnPropertyChanged("cbCreateur");
                }
            }
        }
        private string cbcreateur;

        /// <summary>
        /// Renseigner F_DOCREGL.cbModification
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            { 
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value; OnPropertyChanged("cbModification");
                }
            }
        }
        private DateTime? cbmodification;

        /// <summary>
        /// Renseigner F_DOCREGL.CA_No
        /// </summary>
        public int? CA_No
        {
            get { return this.ca_no; }
            set
            { 
                if ((this.ca_no != value) || this.IsInitializing)
                {
                    this.ca_no = value; OnPropertyChanged("CA_No");
                }
            }
        }
        private int? ca_no;

        /// <summary>
        /// Renseigner F_DOCREGL.cbHash
        /// </summary>
        public byte[] cbHash
        {
            get { return this.cbhash; }
            set
            { 
                // byte[] != compares references, not contents: a new array holding the same bytes
                // replaces the field and notifies, while changing the stored array in place never
                // notifies.
                if ((this.cbhash != value) || this.IsInitializing)
                {
                    this.cbhash = value; OnPropertyChanged("cbHash");
                }
            }
        }
        private byte[] cbhash;

        /// <summary>
        /// Renseigner F_DOCREGL.DO_DocType
        /// </summary>
        public short? DO_DocType
        {
            get { return this.do_doctype; }
            set
            { 
                if ((this.do_doctype != value) || this.IsInitializing)
                {
                    this.do_doctype = value; OnPropertyChanged("DO_DocType");
                }
            }
        }
        private short? do_doctype;

		#endregion

		#region Méthodes de la base

		/// <summary>
		/// Initialize all value to default value.
		/// </summary>
		public override void Initialize()
		{
			// Every reset goes through the property setters, so each property whose current value
			// differs from its default raises OnPropertyChanged. On a fresh object all backing
			// fields start null, so every numeric and date property notifies here because null
			// differs from 0 or a minimum date.
			DR_No = 0;
			DO_Domaine = 0;
			DO_Type = 0;
			// Text columns reset to null rather than to an empty string, so after Initialize
			// DO_Piece reads as null.
			DO_Piece = null;
			DR_TypeRegl = 0;
			// The two date columns take their minimum from different types, SqlDateTime here and
			// SqlSmallDateTime for cbModification, so they need not hold the same value after a
			// reset.
			DR_Date = SqlDateTime.MinValue;
			DR_Libelle = null;
			// Percentage and amount columns start at zero rather than null, so code summing them
			// after Initialize does not meet null.
			DR_Pourcent = global::System.Decimal.Zero;
			DR_Montant = global::System.Decimal.Zero;
			DR_MontantDev = global::System.Decimal.Zero;
			DR_Equil = 0;
			EC_No = 0;
			DR_Regle = 0;
			N_Reglement = 0;
			cbCreateur = null;
			// cbModification uses SqlSmallDateTime.MinValue rather than the SqlDateTime minimum
			// used for DR_Date.
			cbModification = SqlSmallDateTime.MinValue;
			CA_No = 0;
			// cbHash resets to null, so any later assignment of an array, even an empty one,
			// counts as a change and notifies.
			cbHash = null;
			// Last reset; DO_DocType, like the other short? columns, becomes 0 rather than null.
			DO_DocType = 0;
		}
		#endregion
	}
}
