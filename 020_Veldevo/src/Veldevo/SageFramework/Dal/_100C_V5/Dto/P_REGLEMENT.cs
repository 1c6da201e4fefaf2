using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Change-notifying record for one payment-method row; every setter follows the same rule:
    /// raise OnPropertyChanged only when the value differs, or always while IsInitializing is set.
    /// </summary>
    internal class P_REGLEMENT : SageObjectV1
    {
        private string r_intitule;
        /// <summary>
        /// Intitulé du règlement
        /// </summary>
        public string R_Intitule
        {
            get { return r_intitule; }
            // The IsInitializing bypass makes a load raise notifications even when the incoming
            // value equals the current one, so listeners see every field once per load.
            set { if ((r_intitule != value) || IsInitializing) { r_intitule = value; OnPropertyChanged("R_Intitule"); } }
        }

        private string r_code;
        /// <summary>
        /// Code du règlement
        /// </summary>
        public string R_Code
        {
            get { return r_code; }
            set { if ((r_code != value) || IsInitializing) { r_code = value; OnPropertyChanged("R_Code"); } }
        }

        private Int16? r_modepaiedebit;
        /// <summary>
        /// Méthode de paiement pour les débit
        /// </summary>
        public Int16? R_ModePaieDebit
        {
            get { return r_modepaiedebit; }
            // Nullable comparison: null to 0 counts as a change, so clearing a mode that was 0
            // still notifies.
            set { if ((r_modepaiedebit != value) || IsInitializing) { r_modepaiedebit = value; OnPropertyChanged("R_ModePaieDebit"); } }
        }

        private Int16? r_modepaiecredit;
        /// <summary>
        /// Méthode de paiement pour les crédit
        /// </summary>
        public Int16? R_ModePaieCredit
        {
            get { return r_modepaiecredit; }
            set { if ((r_modepaiecredit != value) || IsInitializing) { r_modepaiecredit = value; OnPropertyChanged("R_ModePaieCredit"); } }
        }

        private string ib_afbdecaissprinc;
        /// <summary>
        /// Banque principale a utiliser pour les remises en banque
        /// </summary>
        public string IB_AFBDecaissPrinc
        {
            get { return ib_afbdecaissprinc; }
            set { if ((ib_afbdecaissprinc != value) || IsInitializing) { ib_afbdecaissprinc = value; OnPropertyChanged("IB_AFBDecaissPrinc"); } }
        }

        private string ib_afbencaissprinc;
        /// <summary>
        /// Banque principale a utiliser pour les remises en banque
        /// </summary>
        public string IB_AFBEncaissPrinc
        {
            get { return ib_afbencaissprinc; }
            set { if ((ib_afbencaissprinc != value) || IsInitializing) { ib_afbencaissprinc = value; OnPropertyChanged("IB_AFBEncaissPrinc"); } }
        }

        private Int32? eb_nodecaiss;
        /// <summary>
        /// Nature du décaissement pour les saisies d'évolution d'encours
        /// </summary>
        public Int32? EB_NoDecaiss
        {
            get { return eb_nodecaiss; }
            set { if ((eb_nodecaiss != value) || IsInitializing) { eb_nodecaiss = value; OnPropertyChanged("EB_NoDecaiss"); } }
        }

        private Int32? eb_noencaiss;
        /// <summary>
        /// Nature de l'encaissement pour les saisies d'évolution d'encours
        /// </summary>
        public Int32? EB_NoEncaiss
        {
            get { return eb_noencaiss; }
            set { if ((eb_noencaiss != value) || IsInitializing) { eb_noencaiss = value; OnPropertyChanged("EB_NoEncaiss"); } }
        }

        private string r_edicode;
        /// <summary>
        /// Code pour EDI
        /// </summary>
        public string R_EdiCode
        {
            get { return r_edicode; }
            set { if ((r_edicode != value) || IsInitializing) { r_edicode = value; OnPropertyChanged("R_EdiCode"); } }
        }

        private Int16? cbindice;
        /// <summary>
        /// Valeur informative et supplementaire fournie par l'utilisateur
        /// </summary>
        public Int16? cbIndice
        {
            get { return cbindice; }
            set { if ((cbindice != value) || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }

        private Int16? r_paiementligne;
        /// <summary>
        /// PaiementLigne
        /// </summary>
        public Int16? R_PaiementLigne
        {
            get { return r_paiementligne; }
            set { if ((r_paiementligne != value) || IsInitializing) { r_paiementligne = value; OnPropertyChanged("R_PaiementLigne"); } }
        }

        #region Initialisation

        /// <summary>
        /// Resets every field through its setter, so each reset raises a notification when the
        /// value changes or IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            R_Intitule = null;
            R_Code = null;
            // Numeric fields reset to 0, not null, so a reset record sends 0 rather than a
            // database null for these columns.
            R_ModePaieDebit = 0;
            R_ModePaieCredit = 0;
            // Text fields reset to null, which parameter builders send as database nulls.
            IB_AFBDecaissPrinc = null;
            IB_AFBEncaissPrinc = null;
            EB_NoDecaiss = 0;
            EB_NoEncaiss = 0;
            R_EdiCode = null;
            cbIndice = 0;
            R_PaiementLigne = 0;
        }

        #endregion
    }
}
