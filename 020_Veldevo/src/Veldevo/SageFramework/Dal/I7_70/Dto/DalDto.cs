/*
 * Defines two data-transfer classes that derive from SageObjectV1, each storing column values in
 * private fields exposed through properties. Every setter assigns its field and calls the base
 * OnPropertyChanged with the property's name, but only when the new value differs or while the
 * base IsInitializing flag is set. Each class overrides Initialize to reset its properties to
 * defaults through those same setters, so the resets follow the same notification rule.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Classe <see cref="F_TARIFSELECT"/>
    /// </summary>
	internal class F_TARIFSELECT  : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing fields stay at CLR defaults (0 or null) until Initialize or a setter assigns
        /// them; only tf_no is non-nullable.
        /// </summary>
        private int tf_no;
		private short? ts_interes;
		private string ts_ref;
		private string cbcreateur;
		private DateTime? cbmodification;

        #endregion

        #region Accessors

        public int TF_No
		{
			get { return tf_no; }
			// The literal passed to OnPropertyChanged must match the property name, because
			// listeners get no other link to the property. While IsInitializing is true, an equal
			// value is still stored and still notified.
			set { if (tf_no != value || this.IsInitializing) { tf_no = value; this.OnPropertyChanged("TF_No"); } }
		}

		public short? TS_Interes
		{
			get { return ts_interes; }
			// On a nullable short, != treats null and 0 as different, so setting 0 on a null field
			// notifies. Setting null on a field that is already null does not.
			set { if (ts_interes != value || this.IsInitializing) { ts_interes = value; this.OnPropertyChanged("TS_Interes"); } }
		}

        /// <summary>
        /// Caractère de tri des tarifs de repport - à 1 caractère
        /// </summary>
		public string TS_Ref
		{
			get { return ts_ref; }
			// String != compares contents, so assigning an equal string held in another instance
			// raises no notification.
			set { if (ts_ref != value || this.IsInitializing) { ts_ref = value; this.OnPropertyChanged("TS_Ref"); } }
		}

        /// <summary>
        /// Utilisateur ayant crée l'enregistrement
        /// </summary>
		public string cbCreateur
		{
			get { return cbcreateur; }
			set { if (cbcreateur != value || this.IsInitializing) { cbcreateur = value; this.OnPropertyChanged("cbCreateur"); } }
		}

        /// <summary>
        /// Date et heure de dernière modification
        /// </summary>
		public DateTime? cbModification
		{
			get { return cbmodification; }
			// The lifted DateTime? comparison follows the same rule: null to a date counts as a
			// change, and two equal dates do not.
			set { if (cbmodification != value || this.IsInitializing) { cbmodification = value; this.OnPropertyChanged("cbModification"); } }
		}

        #endregion

        #region Methods

        /// <summary>
        /// Values go through the properties rather than the fields, so each reset obeys the
        /// setter's change check and can notify. TS_Interes becomes 0, not null, while TS_Ref and
        /// cbCreateur become null.
        /// </summary>
        public override void Initialize()
		{
			this.TF_No = 0;
			this.TS_Interes = 0;
			this.TS_Ref = null;
			this.cbCreateur = null;
			// cbModification starts at SqlSmallDateTime.MinValue instead of null, so after
			// Initialize it holds a date.
			this.cbModification = SqlSmallDateTime.MinValue;
		}

        #endregion
    }

    /// <summary>
    /// Classe <see cref="P_BANQUESTRUCT"/>
    /// </summary>
    internal class P_BANQUESTRUCT : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Each field is nullable and stays null until Initialize sets it to 0 or a setter assigns
        /// a value.
        /// </summary>
        private short? b_edi;
		private short? b_lbanque;
		private short? b_tbanque;
		private short? b_lguichet;
		private short? b_tguichet;
		private short? b_lcompte;
		private short? b_tcompte;
		private short? b_lcle;
		private short? b_tcle;
		private short? b_controle;
		private short? cbindice;

        #endregion

        #region Accessors

        /// <summary>
        /// Contrôle de l'Edi
        /// </summary>
        public short? B_Edi
		{
			get { return b_edi; }
			set { if (b_edi != value || this.IsInitializing) { b_edi = value; this.OnPropertyChanged("B_Edi"); } }
		}

        /// <summary>
        /// Longueur du code banque obligatoire
        /// </summary>
        public short? B_LBanque
		{
			get { return b_lbanque; }
			set { if (b_lbanque != value || this.IsInitializing) { b_lbanque = value; this.OnPropertyChanged("B_LBanque"); } }
		}

        /// <summary>
        /// 1=Numérique, 2=Suivant autorisation
        /// </summary>
        public short? B_TBanque
		{
			get { return b_tbanque; }
			set { if (b_tbanque != value || this.IsInitializing) { b_tbanque = value; this.OnPropertyChanged("B_TBanque"); } }
		}

        /// <summary>
        /// Longueur du code guichet obligatoire
        /// </summary>
        public short? B_LGuichet
		{
			get { return b_lguichet; }
			set { if (b_lguichet != value || this.IsInitializing) { b_lguichet = value; this.OnPropertyChanged("B_LGuichet"); } }
		}

        /// <summary>
        /// 1=Numérique, 2=Suivant autorisation
        /// </summary>
        public short? B_TGuichet
		{
			get { return b_tguichet; }
			set { if (b_tguichet != value || this.IsInitializing) { b_tguichet = value; this.OnPropertyChanged("B_TGuichet"); } }
		}

        /// <summary>
        /// Longueur du numéro de compte obligatoire
        /// </summary>
        public short? B_LCompte
		{
			get { return b_lcompte; }
			set { if (b_lcompte != value || this.IsInitializing) { b_lcompte = value; this.OnPropertyChanged("B_LCompte"); } }
		}

        /// <summary>
        /// 1=Numérique, 2=Suivant autorisation
        /// </summary>
        public short? B_TCompte
		{
			get { return b_tcompte; }
			set { if (b_tcompte != value || this.IsInitializing) { b_tcompte = value; this.OnPropertyChanged("B_TCompte"); } }
		}

        /// <summary>
        /// Longueur de la clé RIB obligatoire
        /// </summary>
        public short? B_LCle
		{
			get { return b_lcle; }
			set { if (b_lcle != value || this.IsInitializing) { b_lcle = value; this.OnPropertyChanged("B_LCle"); } }
		}

        /// <summary>
        /// 1=Numérique, 2=Suivant autorisation
        /// </summary>
        public short? B_TCle
		{
			get { return b_tcle; }
			set { if (b_tcle != value || this.IsInitializing) { b_tcle = value; this.OnPropertyChanged("B_TCle"); } }
		}

        /// <summary>
        /// Treillis de contrôle , gauche
        /// </summary>
        public short? B_Controle
		{
			get { return b_controle; }
			set { if (b_controle != value || this.IsInitializing) { b_controle = value; this.OnPropertyChanged("B_Controle"); } }
		}

        /// <summary>
        /// Indice d'enregistrement courant
        /// </summary>
        public short? cbIndice
		{
			get { return cbindice; }
			set { if (cbindice != value || this.IsInitializing) { cbindice = value; this.OnPropertyChanged("cbIndice"); } }
		}

        #endregion

        #region Methods

        /// <summary>
        /// All eleven properties reset to 0 rather than null. A field that was null still counts as
        /// changed and notifies. One that already holds 0 notifies only while IsInitializing is
        /// set.
        /// </summary>
        public override void Initialize()
		{
			this.B_Edi = 0;
			this.B_LBanque = 0;
			this.B_TBanque = 0;
			this.B_LGuichet = 0;
			this.B_TGuichet = 0;
			this.B_LCompte = 0;
			this.B_TCompte = 0;
			this.B_LCle = 0;
			this.B_TCle = 0;
			this.B_Controle = 0;
			this.cbIndice = 0;
		}

        #endregion
    }
}
