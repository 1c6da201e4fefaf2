/*
 * Holds one record as private fields behind properties. Each setter stores the new value and
 * raises OnPropertyChanged with the property's name only when the value differs from the stored
 * one, or always while the inherited IsInitializing flag is set. Initialize overrides the base
 * method and resets every property through those same setters, so a reset can raise notifications
 * just as ordinary edits do. The type is also reachable from the business layer through the
 * If_Condition interface.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_CONDITION : SageObjectV1, If_Condition
    {
        #region Variables

        private string ar_ref;
        private int? co_no;
        private string ec_enumere;
        private decimal? ec_quantite;
        private string co_ref;
        private string co_codebarre;
        private short? co_principal;
        private string co_edicode;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Variables

        #region Properties

        public string AR_Ref
        {
            get { return ar_ref; }
            // The name string passed to OnPropertyChanged must match the property name exactly, or
            // listeners will see an unknown name. String != compares ordinally and
            // case-sensitively, so replacing "abc" with "ABC" counts as a change and notifies.
            set { if (ar_ref != value || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        public int? CO_No
        {
            get { return co_no; }
            set { if (co_no != value || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }

        public string EC_Enumere
        {
            get { return ec_enumere; }
            set { if (ec_enumere != value || IsInitializing) { ec_enumere = value; OnPropertyChanged("EC_Enumere"); } }
        }

        public decimal? EC_Quantite
        {
            get { return ec_quantite; }
            // Decimal equality ignores scale. Assigning 0.00M over a stored 0M is treated as no
            // change: nothing is stored and nothing is raised unless IsInitializing is set.
            set { if (ec_quantite != value || IsInitializing) { ec_quantite = value; OnPropertyChanged("EC_Quantite"); } }
        }

        public string CO_Ref
        {
            get { return co_ref; }
            set { if (co_ref != value || IsInitializing) { co_ref = value; OnPropertyChanged("CO_Ref"); } }
        }

        public string CO_CodeBarre
        {
            get { return co_codebarre; }
            set { if (co_codebarre != value || IsInitializing) { co_codebarre = value; OnPropertyChanged("CO_CodeBarre"); } }
        }

        public short? CO_Principal
        {
            get { return co_principal; }
            set { if (co_principal != value || IsInitializing) { co_principal = value; OnPropertyChanged("CO_Principal"); } }
        }

        public string CO_EdiCode
        {
            get { return co_edicode; }
            set { if (co_edicode != value || IsInitializing) { co_edicode = value; OnPropertyChanged("CO_EdiCode"); } }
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

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialize class F_CONDITION with default datas.
        /// </summary>
        public override void Initialize()
        {
            // Defaults go through the setters. Starting from a null field, AR_Ref = string.Empty
            // is a change and notifies, while EC_Enumere = null on a field that is still null is
            // skipped unless IsInitializing is set.
            AR_Ref = string.Empty;
            CO_No = 0;
            EC_Enumere = null;
            EC_Quantite = 0M;
            CO_Ref = null;
            CO_CodeBarre = null;
            CO_Principal = 0;
            CO_EdiCode = null;
            cbCreateur = null;
            // Gets the minimum taken from SqlSmallDateTime instead of null, so the property holds
            // a value after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Constructors
    }
}
