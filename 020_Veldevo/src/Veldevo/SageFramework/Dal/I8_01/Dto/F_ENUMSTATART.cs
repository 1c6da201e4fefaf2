/*
 * Change-notifying record of SA_Champ, SA_Enumere, cbCreateur and cbModification, built on
 * SageObjectV1. Each setter stores the value and calls OnPropertyChanged only on a change or while
 * IsInitializing is true, and Initialize resets the properties through them.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_ENUMSTATART : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		private System.Nullable<short> sa_champ;
		private string sa_enumere;
		private string cbcreateur;
        private DateTime? cbmodification;

		public System.Nullable<short> SA_Champ
		{
		    get { return this.sa_champ; }
		    set
		    {
				if ((System.Nullable<short> )this.sa_champ != value || IsInitializing)
				{
				    this.sa_champ = value;
					OnPropertyChanged("SA_Champ");
				}
			}
		}

		public string SA_Enumere
		{
		    get { return this.sa_enumere; }
		    set
		    {
				// Null and an empty string differ here, so moving between them notifies.
				if (this.sa_enumere != value || IsInitializing)
				{
				    this.sa_enumere = value;
					OnPropertyChanged("SA_Enumere");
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
			SA_Champ = new Nullable<short>(0);
			// SA_Enumere resets to an empty string while cbCreateur resets to null, so code
			// reading a reset object sees these two text properties differently.
			SA_Enumere = string.Empty;
			cbCreateur = null;
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
