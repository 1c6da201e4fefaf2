/*
 * Holds a set of nullable values as a change-notifying object built on SageObjectV1. The values
 * are DR_No, document keys, amounts, a percentage, dates, flags and creation stamps. Every setter
 * stores its value and calls OnPropertyChanged with the property's own name, but only when the
 * value differs from the stored one or IsInitializing is true. Initialize pushes each property
 * through its setter: zeros for numbers, SqlDateTime.MinValue for dates, and null for text and
 * Guids. Listeners therefore get the same notifications as for any other assignment.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    internal class F_DOCREGL: SageObjectV1
    {
        #region Private members
        /// <summary>
        /// Fields start null until a setter or Initialize writes them, and null never equals 0 in
        /// the setters' comparisons.
        /// </summary>
        private int? dr_no;
        private short? do_domaine;
        private short? do_type;
        private string do_piece;
        private short? dr_typeregl;
        private DateTime? dr_date;
        private string dr_libelle;
        /// <summary>
        /// The three decimal fields compare by numeric value, so 0 and 0.00 count as equal although
        /// their scales differ.
        /// </summary>
        private decimal? dr_pourcent;
        private decimal? dr_montant;
        private decimal? dr_montantdev;
        private short? dr_equil;
        private int? ec_no;
        private short? dr_regle;
        private short? n_reglement;
        private string cbcreateur;
        private DateTime? cbmodification;
        private int? ca_no;
        private short? do_doctype;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private Guid? dr_refpaiement;
        private string dr_adressepaiement;

        #endregion
        #region Public properties
        public int? DR_No { get { return dr_no; } set { if (dr_no != value || IsInitializing) { dr_no = value; OnPropertyChanged("DR_No"); } } }
        public short? DO_Domaine { get { return do_domaine; } set { if (do_domaine != value || IsInitializing) { do_domaine = value; OnPropertyChanged("DO_Domaine"); } } }
        public short? DO_Type { get { return do_type; } set { if (do_type != value || IsInitializing) { do_type = value; OnPropertyChanged("DO_Type"); } } }
        public string DO_Piece { get { return do_piece; } set { if (do_piece != value || IsInitializing) { do_piece = value; OnPropertyChanged("DO_Piece"); } } }
        public short? DR_TypeRegl { get { return dr_typeregl; } set { if (dr_typeregl != value || IsInitializing) { dr_typeregl = value; OnPropertyChanged("DR_TypeRegl"); } } }
        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind keeps the old value and raises nothing outside initialization.
        /// </summary>
        public DateTime? DR_Date { get { return dr_date; } set { if (dr_date != value || IsInitializing) { dr_date = value; OnPropertyChanged("DR_Date"); } } }
        public string DR_Libelle { get { return dr_libelle; } set { if (dr_libelle != value || IsInitializing) { dr_libelle = value; OnPropertyChanged("DR_Libelle"); } } }
        /// <summary>
        /// After DR_Pourcent = 0, assigning 0.00m leaves the stored 0 (scale kept) and raises no
        /// notification unless IsInitializing is true. The same holds for DR_Montant and
        /// DR_MontantDev.
        /// </summary>
        public decimal? DR_Pourcent { get { return dr_pourcent; } set { if (dr_pourcent != value || IsInitializing) { dr_pourcent = value; OnPropertyChanged("DR_Pourcent"); } } }
        public decimal? DR_Montant { get { return dr_montant; } set { if (dr_montant != value || IsInitializing) { dr_montant = value; OnPropertyChanged("DR_Montant"); } } }
        public decimal? DR_MontantDev { get { return dr_montantdev; } set { if (dr_montantdev != value || IsInitializing) { dr_montantdev = value; OnPropertyChanged("DR_MontantDev"); } } }
        public short? DR_Equil { get { return dr_equil; } set { if (dr_equil != value || IsInitializing) { dr_equil = value; OnPropertyChanged("DR_Equil"); } } }
        public int? EC_No { get { return ec_no; } set { if (ec_no != value || IsInitializing) { ec_no = value; OnPropertyChanged("EC_No"); } } }
        public short? DR_Regle { get { return dr_regle; } set { if (dr_regle != value || IsInitializing) { dr_regle = value; OnPropertyChanged("DR_Regle"); } } }
        public short? N_Reglement { get { return n_reglement; } set { if (n_reglement != value || IsInitializing) { n_reglement = value; OnPropertyChanged("N_Reglement"); } } }
        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
        public int? CA_No { get { return ca_no; } set { if (ca_no != value || IsInitializing) { ca_no = value; OnPropertyChanged("CA_No"); } } }
        public short? DO_DocType { get { return do_doctype; } set { if (do_doctype != value || IsInitializing) { do_doctype = value; OnPropertyChanged("DO_DocType"); } } }
        public DateTime? cbCreation { get { return cbcreation; } set { if (cbcreation != value || IsInitializing) { cbcreation = value; OnPropertyChanged("cbCreation"); } } }
        public Guid? cbCreationUser { get { return cbcreationuser; } set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } } }
        /// <summary>
        /// Null and Guid.Empty are different values here, so assigning Guid.Empty to a null
        /// DR_RefPaiement stores it and raises "DR_RefPaiement".
        /// </summary>
        public Guid? DR_RefPaiement { get { return dr_refpaiement; } set { if (dr_refpaiement != value || IsInitializing) { dr_refpaiement = value; OnPropertyChanged("DR_RefPaiement"); } } }
        public string DR_AdressePaiement { get { return dr_adressepaiement; } set { if (dr_adressepaiement != value || IsInitializing) { dr_adressepaiement = value; OnPropertyChanged("DR_AdressePaiement"); } } }

        #endregion
        #region ctor

        #endregion

        /// <summary>
        /// No setter reads another property, so the order of these assignments does not change the
        /// resulting values. It only sets the order in which notifications go out.
        /// </summary>
        public override void Initialize()
        {
            // DR_No starts at 0 rather than null, so a freshly initialized object carries key 0
            // until another number is assigned.
            DR_No = 0;
            DO_Domaine = 0;
            DO_Type = 0;
            DO_Piece = null;
            DR_TypeRegl = 0;
            // Both DR_Date and cbModification take SqlDateTime.MinValue instead of null, so they
            // read as set after Initialize.
            DR_Date = SqlDateTime.MinValue;
            DR_Libelle = null;
            // The int literal 0 converts implicitly to decimal 0 for the percentage and both
            // amounts.
            DR_Pourcent = 0;
            DR_Montant = 0;
            DR_MontantDev = 0;
            DR_Equil = 0;
            EC_No = 0;
            DR_Regle = 0;
            N_Reglement = 0;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            CA_No = 0;
            DO_DocType = 0;
            cbCreation = SqlDateTime.MinValue;
            // Unlike the numeric and date properties, the Guids and text fields stay null, so code
            // reading them after Initialize must handle null.
            cbCreationUser = null;
            DR_RefPaiement = null;
            DR_AdressePaiement = null;
        }
    }
    
}
