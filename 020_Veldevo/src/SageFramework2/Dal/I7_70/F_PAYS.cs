/*
 * Holds one record's column values in private fields behind properties. Each setter stores a new
 * value and raises OnPropertyChanged with the property's name only when the value differs from the
 * field or IsInitializing is true. Initialize resets all nine properties through those setters:
 * every string to null, the two decimals and the short to 0, and cbModification to
 * SqlSmallDateTime.MinValue.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_PAYS : SageObject
    {
        #region F_COLONNE 

        string pa_intitule;
        string pa_code;
        string pa_codeedi;
        /// <summary>
        /// PA_Assurance and PA_Transport are decimal?, and decimal equality ignores scale.
        /// Assigning 1.50 over 1.5 counts as equal, so the field keeps 1.5 and nothing is raised
        /// unless IsInitializing is true.
        /// </summary>
        decimal? pa_assurance;
        decimal? pa_transport;
        string pa_codeiso2;
        short? pa_sepa;
        #region Calculés
        string cbcreateur;
        DateTime? cbmodification;
        #endregion

        public string PA_Intitule
        {
            get { return pa_intitule; }
            set
            {
                if (this.pa_intitule != value || IsInitializing)
                {
                    this.pa_intitule = value;
                    OnPropertyChanged("PA_Intitule");
                }
            }
        }
        public string PA_Code
        {
            get { return pa_code; }
            set
            {
                // String != compares characters ordinally, so case matters: changing a stored code
                // to a different case stores the new value and notifies.
                if (this.pa_code != value || IsInitializing)
                {
                    this.pa_code = value;
                    OnPropertyChanged("PA_Code");
                }
            }
        }
        public string PA_CodeEdi
        {
            get { return pa_codeedi; }
            set
            {
                if (this.pa_codeedi != value || IsInitializing)
                {
                    this.pa_codeedi = value;
                    OnPropertyChanged("PA_CodeEdi");
                }
            }
        }
        public decimal? PA_Assurance
        {
            get { return pa_assurance; }
            set
            {
                if (this.pa_assurance != value || IsInitializing)
                {
                    this.pa_assurance = value;
                    OnPropertyChanged("PA_Assurance");
                }
            }
        }
        public decimal? PA_Transport
        {
            get { return pa_transport; }
            set
            {
                if (this.pa_transport != value || IsInitializing)
                {
                    this.pa_transport = value;
                    OnPropertyChanged("PA_Transport");
                }
            }
        }
        public string PA_CodeISO2
        {
            get { return pa_codeiso2; }
            set
            {
                if (this.pa_codeiso2 != value || IsInitializing)
                {
                    this.pa_codeiso2 = value;
                    OnPropertyChanged("PA_CodeISO2");
                }
            }
        }
        public short? PA_SEPA
        {
            get { return pa_sepa; }
            set
            {
                if (this.pa_sepa != value || IsInitializing)
                {
                    this.pa_sepa = value;
                    OnPropertyChanged("PA_SEPA");
                }
            }
        }
        public string cbCreateur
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

        #endregion

        #region Initialisation
        public override void Initialize()
        {
            // No string here is reset to string.Empty, so every string property reads null after
            // Initialize.
            this.PA_Intitule = null;
            this.PA_Code = null;
            this.PA_CodeEdi = null;
            // On a fresh object these nullable fields are null, so setting them to 0 stores and
            // notifies whatever IsInitializing holds.
            this.PA_Assurance = 0;
            this.PA_Transport = 0;
            this.PA_CodeISO2 = null;
            this.PA_SEPA = 0;
            this.cbCreateur = null;
            // cbModification gets SqlSmallDateTime.MinValue rather than null, so it is the one
            // date that holds a value after a reset.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion

    }
}
