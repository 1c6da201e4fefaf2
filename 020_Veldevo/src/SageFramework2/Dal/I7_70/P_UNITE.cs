/*
 * Holds the six values of one P_UNITE record as properties that raise OnPropertyChanged when set,
 * and resets them to defaults through Initialize. Each setter stores and notifies only when the
 * new value differs from the stored one or while IsInitializing is true. So a load with
 * IsInitializing set notifies for every property, even when a value is unchanged.
 */
using Veldevo.SageFramework.Dal;
using SageFramework2.Dal.Commons;
using System;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    class P_UNITE : SageObject
    {
        #region PROPERTIES

        private string u_intitule;
        public string U_Intitule
        {
            get { return this.u_intitule; }
            set
            {
                // String != compares contents, not references, so assigning an equal string
                // outside initialization neither stores nor notifies.
                if (this.u_intitule != value || this.IsInitializing)
                {
                    this.u_intitule = value;
                    this.OnPropertyChanged("U_Intitule");
                }
            }
        }

        private Nullable<Int16> u_correspondance;
        public Nullable<Int16> U_Correspondance
        {
            get { return this.u_correspondance; }
            set
            {
                // Lifted Nullable comparison: null != 0 is true, so the first set from null to 0
                // notifies, while setting 0 again is skipped unless IsInitializing is true.
                if (this.u_correspondance != value || this.IsInitializing)
                {
                    this.u_correspondance = value;
                    this.OnPropertyChanged("U_Correspondance");
                }
            }
        }

        private Nullable<Int16> u_nbunite;
        public Nullable<Int16> U_NbUnite
        {
            get { return this.u_nbunite; }
            set
            {
                if (this.u_nbunite != value || this.IsInitializing)
                {
                    this.u_nbunite = value;
                    this.OnPropertyChanged("U_NbUnite");
                }
            }
        }

        private Nullable<Int16> u_unitetemps;
        public Nullable<Int16> U_UniteTemps
        {
            get { return this.u_unitetemps; }
            set
            {
                if (this.u_unitetemps != value || this.IsInitializing)
                {
                    this.u_unitetemps = value;
                    this.OnPropertyChanged("U_UniteTemps");
                }
            }
        }

        private string u_edicode;
        public string U_EdiCode
        {
            get { return this.u_edicode; }
            set
            {
                if (this.u_edicode != value || this.IsInitializing)
                {
                    this.u_edicode = value;
                    this.OnPropertyChanged("U_EdiCode");
                }
            }
        }

        private Nullable<Int16> cbindice;
        public Nullable<Int16> cbIndice
        {
            get { return this.cbindice; }
            set
            {
                if (this.cbindice != value || this.IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        #endregion

        #region INIT
        /// <summary>
        /// Resets strings to null and the Int16 values to 0 rather than null, going through the
        /// setters, so each change from the current value raises OnPropertyChanged. On a fresh
        /// object all four Int16 properties move from null to 0 and notify.
        /// </summary>
        public override void Initialize()
        {
            this.U_Intitule = null;
            this.U_Correspondance = 0;
            this.U_NbUnite = 0;
            this.U_UniteTemps = 0;
            this.U_EdiCode = null;
            this.cbIndice = 0;
        }

        #endregion
    }
}
