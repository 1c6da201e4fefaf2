/*
 * Change-notifying record holding FA_CodeFamille and CT_Num with a nullable decimal FC_Remise,
 * plus cbCreateur and cbModification, built on SageObjectV1 and also implementing IF_FamClient.
 * Setters store the value and raise OnPropertyChanged only on a real change or while
 * IsInitializing is true, and Initialize resets all five properties through them.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_FAMCLIENT : Veldevo.SageFramework.Dal.Common.SageObjectV1, IF_FamClient
	{
		private string fa_codefamille;
		private string ct_num;
		private System.Nullable<decimal> fc_remise;
		private string cbcreateur;
        private DateTime? cbmodification;

		public string FA_CodeFamille
		{
		    get { return this.fa_codefamille; }
		    set
		    {
				// Comparison is ordinal and case-sensitive, so a code differing only in case
				// counts as new.
				if (this.fa_codefamille != value || IsInitializing)
				{
				    this.fa_codefamille = value;
					OnPropertyChanged("FA_CodeFamille");
				}
			}
		}

		public string CT_Num
		{
		    get { return this.ct_num; }
		    set
		    {
				if (this.ct_num != value || IsInitializing)
				{
				    this.ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
		}

		public System.Nullable<decimal> FC_Remise
		{
		    get { return this.fc_remise; }
		    set
		    {
				// An FC_Remise of 5.00m replacing 5m compares equal, so neither the store nor the
				// event happens unless IsInitializing is true.
				if ((System.Nullable<decimal> )this.fc_remise != value || IsInitializing)
				{
				    this.fc_remise = value;
					OnPropertyChanged("FC_Remise");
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
			// Both codes reset to empty strings, unlike cbCreateur which resets to null.
			FA_CodeFamille = string.Empty;
			CT_Num = string.Empty;
			FC_Remise = new Nullable<decimal>(Decimal.Zero);
			cbCreateur = null;
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
