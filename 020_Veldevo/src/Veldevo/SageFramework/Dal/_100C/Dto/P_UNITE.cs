/*
 * Holds one record of five values plus cbIndice as change-notifying properties over private
 * fields, derived from SageObjectV1. A setter assigns and notifies under its own name only when
 * the value differs or IsInitializing is true. Initialize resets strings to null and nullable
 * Int16 values to 0 through those setters.
 */
using System;



namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_UNITE : SageFramework.Dal.Common.SageObjectV1
    {
        #region private properties

        private string u_intitule;

        /// <summary>
        /// The three nullable Int16 fields compare with lifted equality, so the setters treat null
        /// and 0 as different values.
        /// </summary>
        private Nullable<Int16> u_correspondance;

        private Nullable<Int16> u_nbunite;

        private Nullable<Int16> u_unitetemps;

        private string u_edicode;

        private Nullable<Int16> cbindice;
        #endregion


        #region public properties

        		public string U_Intitule
		{
			get
			{
				return u_intitule;
			}
			set
			{
				if (u_intitule != value || IsInitializing)
				{
					u_intitule = value;
					OnPropertyChanged("U_Intitule");
				}
			}
		}


		public Nullable<Int16> U_Correspondance
		{
			get
			{
				return u_correspondance;
			}
			set
			{
				if (u_correspondance != value || IsInitializing)
				{
					u_correspondance = value;
					OnPropertyChanged("U_Correspondance");
				}
			}
		}


		public Nullable<Int16> U_NbUnite
		{
			get
			{
				return u_nbunite;
			}
			set
			{
				if (u_nbunite != value || IsInitializing)
				{
					u_nbunite = value;
					OnPropertyChanged("U_NbUnite");
				}
			}
		}


		public Nullable<Int16> U_UniteTemps
		{
			get
			{
				return u_unitetemps;
			}
			set
			{
				if (u_unitetemps != value || IsInitializing)
				{
					u_unitetemps = value;
					OnPropertyChanged("U_UniteTemps");
				}
			}
		}


		public string U_EdiCode
		{
			get
			{
				return u_edicode;
			}
			set
			{
				if (u_edicode != value || IsInitializing)
				{
					u_edicode = value;
					OnPropertyChanged("U_EdiCode");
				}
			}
		}


		public Nullable<Int16> cbIndice
		{
			get
			{
				return cbindice;
			}
			set
			{
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}
        #endregion

        #region Constructor,Override,initialization
        /// <summary>
        /// Because the reset goes through the setters, a change from null to 0, or from "" to null,
        /// raises a notification even when IsInitializing is false.
        /// </summary>
        public override void Initialize()
        {
                U_Intitule = null;
                U_Correspondance= 0;
                U_NbUnite= 0;
                U_UniteTemps= 0;
                U_EdiCode = null;
                cbIndice= 0;
        }

        #endregion
    }
}
