/*
 * Holds N_Info, N_File, EL_Intitule, cbCreateur and cbModification as properties on SageObjectV1,
 * with the same members as F_ENUMLIBRECIAL. A setter writes its field and raises OnPropertyChanged
 * with its name only when the value differs or IsInitializing is true; Initialize drives every
 * reset through those setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_ENUMLIBRECPTA : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		private System.Nullable<short> n_info;
		private System.Nullable<short> n_file;
		private string el_intitule;
		private string cbcreateur;
        private DateTime? cbmodification;

		public System.Nullable<short> N_Info
		{
		    get { return this.n_info; }
		    set
		    {
				// Setting 0 where 0 is stored is skipped; null versus 0 counts as a change.
				if ((System.Nullable<short> )this.n_info != value || IsInitializing)
				{
				    this.n_info = value;
					OnPropertyChanged("N_Info");
				}
			}
		}

		public System.Nullable<short> N_File
		{
		    get { return this.n_file; }
		    set
		    {
				if ((System.Nullable<short> )this.n_file != value || IsInitializing)
				{
				    this.n_file = value;
					OnPropertyChanged("N_File");
				}
			}
		}

		public string EL_Intitule
		{
		    get { return this.el_intitule; }
		    set
		    {
				// "Total" over "total" notifies, since the comparison is case-sensitive.
				if (this.el_intitule != value || IsInitializing)
				{
				    this.el_intitule = value;
					OnPropertyChanged("EL_Intitule");
				}
			}
		}

		public string cbCreateur
		{
		    get { return this.cbcreateur; }
		    set
		    {
				if (this.cbcreateur != value || IsInitializing)
				{
				    this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public System.Nullable<System.DateTime> cbModification
		{
			get { return cbmodification; }
			set
			{
				if ((this.cbmodification != value) || IsInitializing)
				{
				    this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		
		/// <summary>
		/// Réinitialise l'objet SageEntity.
		/// </summary>
		public override void Initialize()
		{
			N_Info = new Nullable<short>(0);
			N_File = new Nullable<short>(0);
			EL_Intitule = null;
			cbCreateur = null;
            // The date resets to SqlSmallDateTime.MinValue, a non-null value.
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
