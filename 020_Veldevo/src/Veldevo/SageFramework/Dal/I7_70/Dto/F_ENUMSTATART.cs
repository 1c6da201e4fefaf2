/*
 * Holds one record of four columns, each behind a property that stores a new value and passes its
 * name to OnPropertyChanged when the value differs or IsInitializing is true. Initialize resets
 * them through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ENUMSTATART
        : SageObjectV1
    {
		private Nullable<short> sa_champ;
		private string sa_enumere;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;

		public Nullable<short> SA_Champ
		{
			get
			{
				return this.sa_champ;
			}
			set
			{
				// Null and 0 compare as different, so the first zero write on a new object
				// notifies.
				if ((this.sa_champ != value) || this.IsInitializing)
				{
					this.sa_champ = value;
					this.OnPropertyChanged("SA_Champ");
				}
			}
		}

		public string SA_Enumere
		{
			get
			{
				return this.sa_enumere;
			}
			set
			{
				if ((this.sa_enumere != value) || this.IsInitializing)
				{
					this.sa_enumere = value;
					this.OnPropertyChanged("SA_Enumere");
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

        public override void Initialize()
        {
            SA_Champ = (short)0;
			// SA_Enumere resets to an empty string, while cbCreateur resets to null; a later write
			// of null to SA_Enumere counts as a change.
			SA_Enumere = string.Empty;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
