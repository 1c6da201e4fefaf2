/*
 * Holds one record of seventeen string, short?, int?, decimal? and DateTime? properties. Each
 * property writes its private field and calls OnPropertyChanged with the property name. A setter
 * does nothing when the new value equals the stored one, except while IsInitializing is true, when
 * it always writes and calls OnPropertyChanged. Initialize gives every property a starting value
 * through these setters, so a reset follows the same rule as ordinary assignments.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class F_DOCREGL : Common.SageObjectV1
    {
        private int? dr_no;
        private short? do_domaine;
        private short? do_type;
        private string do_piece;
        private short? dr_typeregl;
        private DateTime? dr_date;
        private string dr_libelle;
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

        public int? DR_No
        {
            get { return dr_no; }
            // The name passed to OnPropertyChanged is a literal, so renaming a property without
            // changing its string leaves listeners receiving the old name.
            set { if (dr_no != value || IsInitializing) { dr_no = value; OnPropertyChanged("DR_No"); } }
        }

        public short? DO_Domaine
        {
            get { return do_domaine; }
            set { if (do_domaine != value || IsInitializing) { do_domaine = value; OnPropertyChanged("DO_Domaine"); } }
        }

        public short? DO_Type
        {
            get { return do_type; }
            set { if (do_type != value || IsInitializing) { do_type = value; OnPropertyChanged("DO_Type"); } }
        }

        public string DO_Piece
        {
            get { return do_piece; }
            // Strings compare by content with !=, so going from null to an empty string counts as
            // a change but replacing a text with an equal one does not.
            set { if (do_piece != value || IsInitializing) { do_piece = value; OnPropertyChanged("DO_Piece"); } }
        }

        public short? DR_TypeRegl
        {
            get { return dr_typeregl; }
            set { if (dr_typeregl != value || IsInitializing) { dr_typeregl = value; OnPropertyChanged("DR_TypeRegl"); } }
        }

        public DateTime? DR_Date
        {
            get { return dr_date; }
            // DateTime? values are equal when both are null or both hold the same ticks; DateTime
            // equality ignores Kind, so a date differing only in Kind is not stored.
            set { if (dr_date != value || IsInitializing) { dr_date = value; OnPropertyChanged("DR_Date"); } }
        }

        public string DR_Libelle
        {
            get { return dr_libelle; }
            set { if (dr_libelle != value || IsInitializing) { dr_libelle = value; OnPropertyChanged("DR_Libelle"); } }
        }

        public decimal? DR_Pourcent
        {
            get { return dr_pourcent; }
            // Decimal equality ignores scale, so setting 12.50 over 12.5 keeps the stored 12.5 and
            // calls nothing; DR_Montant and DR_MontantDev behave the same way.
            set { if (dr_pourcent != value || IsInitializing) { dr_pourcent = value; OnPropertyChanged("DR_Pourcent"); } }
        }

        public decimal? DR_Montant
        {
            get { return dr_montant; }
            set { if (dr_montant != value || IsInitializing) { dr_montant = value; OnPropertyChanged("DR_Montant"); } }
        }

        public decimal? DR_MontantDev
        {
            get { return dr_montantdev; }
            set { if (dr_montantdev != value || IsInitializing) { dr_montantdev = value; OnPropertyChanged("DR_MontantDev"); } }
        }

        public short? DR_Equil
        {
            get { return dr_equil; }
            set { if (dr_equil != value || IsInitializing) { dr_equil = value; OnPropertyChanged("DR_Equil"); } }
        }

        public int? EC_No
        {
            get { return ec_no; }
            set { if (ec_no != value || IsInitializing) { ec_no = value; OnPropertyChanged("EC_No"); } }
        }

        public short? DR_Regle
        {
            get { return dr_regle; }
            set { if (dr_regle != value || IsInitializing) { dr_regle = value; OnPropertyChanged("DR_Regle"); } }
        }

        public short? N_Reglement
        {
            get { return n_reglement; }
            set { if (n_reglement != value || IsInitializing) { n_reglement = value; OnPropertyChanged("N_Reglement"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        public int? CA_No
        {
            get { return ca_no; }
            set { if (ca_no != value || IsInitializing) { ca_no = value; OnPropertyChanged("CA_No"); } }
        }
        /// <summary>
        /// Resets all seventeen properties: numbers become 0 rather than null and strings become
        /// null. DR_Date takes SqlDateTime.MinValue while cbModification takes
        /// SqlSmallDateTime.MinValue, so the two dates draw their defaults from different sources
        /// and each must be changed in its own place.
        /// </summary>
        public override void Initialize()
        {
            DR_No = 0;
            DO_Domaine = 0;
            DO_Type = 0;
            DO_Piece = null;
            DR_TypeRegl = 0;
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
            CA_No = 0;
        }
    }
}
