/*
 * Holds one record's two columns plus cbCreateur and cbModification, each in a private field
 * behind a property. The setter stores a new value and raises OnPropertyChanged with its name only
 * when the value differs or IsInitializing is true. Initialize resets all four through those
 * setters.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_MODELER : SageObject
    {
        #region F_COLONNE 

        int mr_no;
        string mr_intitule;
        #region Calculés
        string cbcreateur;
        DateTime? cbmodification;
        #endregion

        public int MR_No
        {
            get { return mr_no; }
            set
            {
                if (this.mr_no != value || IsInitializing)
                {
                    this.mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }
        public string MR_Intitule
        {
            get { return mr_intitule; }
            set
            {
                if (this.mr_intitule != value || IsInitializing)
                {
                    this.mr_intitule = value;
                    OnPropertyChanged("MR_Intitule");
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
            // mr_no already holds 0 on a fresh object, so this line notifies then only if
            // IsInitializing is true.
            this.MR_No = 0;
            // MR_Intitule resets to null, which differs from an empty string, so a later
            // assignment of string.Empty stores it and notifies.
            this.MR_Intitule = null;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion

    }
}
