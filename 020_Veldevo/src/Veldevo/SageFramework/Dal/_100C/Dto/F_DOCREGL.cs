/*
 * Holds one record's values as an object that reports its own changes: a nullable record number,
 * several short codes, a piece string, a date, a label, three decimal values, another int number,
 * and creator and modification stamps. Each setter stores the new value and calls the inherited
 * OnPropertyChanged with the property's name. It does so only when the value differs, or whenever
 * IsInitializing is set. Initialize drives all sixteen properties through those setters, so
 * resetting through it sends notifications that writing the backing fields directly would skip.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using System;


namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DOCREGL : SageObjectV1
    {
        #region Properties

        public Nullable<int> DR_No
        {
            get { return dr_no; }
            // DR_No is nullable here, unlike the int DL_No of the line record, so clearing it to
            // null is a change the setter reports.
            set { if (dr_no != value || IsInitializing) { dr_no = value; OnPropertyChanged("DR_No"); } }
        }


        public Nullable<short> DO_Domaine
        {
            get { return do_domaine; }
            set { if (do_domaine != value || IsInitializing) { do_domaine = value; OnPropertyChanged("DO_Domaine"); } }
        }


        public Nullable<short> DO_Type
        {
            get { return do_type; }
            set { if (do_type != value || IsInitializing) { do_type = value; OnPropertyChanged("DO_Type"); } }
        }


        public string DO_Piece
        {
            get { return do_piece; }
            set { if (do_piece != value || IsInitializing) { do_piece = value; OnPropertyChanged("DO_Piece"); } }
        }


        public Nullable<short> DR_TypeRegl
        {
            get { return dr_typeregl; }
            set { if (dr_typeregl != value || IsInitializing) { dr_typeregl = value; OnPropertyChanged("DR_TypeRegl"); } }
        }


        public Nullable<System.DateTime> DR_Date
        {
            get { return dr_date; }
            // DateTime? equality is exact to the tick, so assigning the same day with a different
            // time of day counts as a change and notifies.
            set { if (dr_date != value || IsInitializing) { dr_date = value; OnPropertyChanged("DR_Date"); } }
        }


        public string DR_Libelle
        {
            get { return dr_libelle; }
            set { if (dr_libelle != value || IsInitializing) { dr_libelle = value; OnPropertyChanged("DR_Libelle"); } }
        }


        public Nullable<decimal> DR_Pourcent
        {
            get { return dr_pourcent; }
            // Decimal equality ignores trailing zeros, so replacing 5.0m with 5.00m is treated as
            // no change and raises nothing outside initialization.
            set { if (dr_pourcent != value || IsInitializing) { dr_pourcent = value; OnPropertyChanged("DR_Pourcent"); } }
        }


        public Nullable<decimal> DR_Montant
        {
            get { return dr_montant; }
            set { if (dr_montant != value || IsInitializing) { dr_montant = value; OnPropertyChanged("DR_Montant"); } }
        }


        public Nullable<decimal> DR_MontantDev
        {
            get { return dr_montantdev; }
            set { if (dr_montantdev != value || IsInitializing) { dr_montantdev = value; OnPropertyChanged("DR_MontantDev"); } }
        }


        public Nullable<short> DR_Equil
        {
            get { return dr_equil; }
            set { if (dr_equil != value || IsInitializing) { dr_equil = value; OnPropertyChanged("DR_Equil"); } }
        }


        public Nullable<int> EC_No
        {
            get { return ec_no; }
            set { if (ec_no != value || IsInitializing) { ec_no = value; OnPropertyChanged("EC_No"); } }
        }


        public Nullable<short> DR_Regle
        {
            get { return dr_regle; }
            set { if (dr_regle != value || IsInitializing) { dr_regle = value; OnPropertyChanged("DR_Regle"); } }
        }


        public Nullable<short> N_Reglement
        {
            get { return n_reglement; }
            set { if (n_reglement != value || IsInitializing) { n_reglement = value; OnPropertyChanged("N_Reglement"); } }
        }


        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }


        public Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        #endregion Properties


        #region Initializer

        /// <summary>
        /// Every nullable short, int and decimal starts at 0, not null, while the three strings
        /// start at null, so after this a null number means a setter cleared it.
        /// </summary>
        public override void Initialize()
        {
            DR_No = 0;
            DO_Domaine = 0;
            DO_Type = 0;
            DO_Piece = null;
            DR_TypeRegl = 0;
            // DR_Date takes its default from SqlDateTime.MinValue, whereas the modification stamp
            // below takes SqlSmallDateTime.MinValue; the two constants are separate and each field
            // keeps its own.
            DR_Date = SqlDateTime.MinValue;
            DR_Libelle = null;
            DR_Pourcent = 0;
            DR_Montant = 0;
            DR_MontantDev = 0;
            DR_Equil = 0;
            EC_No = 0;
            DR_Regle = 0;
            N_Reglement = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Initializer

        #region Declarations

        /// <summary>
        /// None of these fields has an initializer, so the nullable ones and the strings read as
        /// null until Initialize or a setter assigns them.
        /// </summary>
        private Nullable<int> dr_no;
        private Nullable<short> do_domaine;
        private Nullable<short> do_type;
        private string do_piece;
        private Nullable<short> dr_typeregl;
        private Nullable<System.DateTime> dr_date;
        private string dr_libelle;
        private Nullable<decimal> dr_pourcent;
        private Nullable<decimal> dr_montant;
        private Nullable<decimal> dr_montantdev;
        private Nullable<short> dr_equil;
        private Nullable<int> ec_no;
        private Nullable<short> dr_regle;
        private Nullable<short> n_reglement;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        #endregion Declarations
    }
}
