/*
 * Holds one record of five columns, with the same shape and reset values as F_ENUMLIBRECIAL. Each
 * setter stores its value and passes its property name to OnPropertyChanged only when the value
 * differs or IsInitializing is true.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ENUMLIBRECPTA
        : SageObjectV1
    {
		private Nullable<short> n_info;
		private Nullable<short> n_file;
		private string el_intitule;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;

		public Nullable<short> N_Info
		{
			get
			{
				return this.n_info;
			}
			set
			{
				// Null and 0 are different under the lifted !=, so the first zero write after
				// construction notifies.
				if ((this.n_info != value) || this.IsInitializing)
				{
					this.n_info = value;
					this.OnPropertyChanged("N_Info");
				}
			}
		}

		public Nullable<short> N_File
		{
			get
			{
				return this.n_file;
			}
			set
			{
				if ((this.n_file != value) || this.IsInitializing)
				{
					this.n_file = value;
					this.OnPropertyChanged("N_File");
				}
			}
		}

		public string EL_Intitule
		{
			get
			{
				return this.el_intitule;
			}
			set
			{
				// String != compares contents, so an equal string is ignored, while null and ""
				// count as different.
				if ((this.el_intitule != value) || this.IsInitializing)
				{
					this.el_intitule = value;
					this.OnPropertyChanged("EL_Intitule");
				}
			}
		}

		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if ((this.cbcreateur != value) || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		public Nullable<System.DateTime> cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				if ((this.cbmodification != value) || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

        /// <summary>
        /// Resets go through the setters: N_Info and N_File become 0 while EL_Intitule and
        /// cbCreateur become null.
        /// </summary>
        public override void Initialize()
        {
            N_Info = (short)0;
			N_File = (short)0;
			EL_Intitule = null;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
