/*
 * Holds one record of six columns, each behind a property whose setter stores the value and passes
 * its name to OnPropertyChanged when the value changes or IsInitializing is true. Initialize
 * resets the two short columns and the decimal to zero, the two strings to null and cbModification
 * to SqlSmallDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ENUMGAMME
        : SageObjectV1
    {
		private Nullable<short> eg_champ;
		/// <summary>
		/// EG_Ligne sits beside EG_Champ with identical handling; the two are separate columns and
		/// neither setter looks at the other.
		/// </summary>
		private Nullable<short> eg_ligne;
		private string eg_enumere;
		private Nullable<decimal> eg_bornesup;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;

		public Nullable<short> EG_Champ
		{
			get
			{
				return this.eg_champ;
			}
			set
			{
				if ((this.eg_champ != value) || this.IsInitializing)
				{
					this.eg_champ = value;
					this.OnPropertyChanged("EG_Champ");
				}
			}
		}

		public Nullable<short> EG_Ligne
		{
			get
			{
				return this.eg_ligne;
			}
			set
			{
				if ((this.eg_ligne != value) || this.IsInitializing)
				{
					this.eg_ligne = value;
					this.OnPropertyChanged("EG_Ligne");
				}
			}
		}

		public string EG_Enumere
		{
			get
			{
				return this.eg_enumere;
			}
			set
			{
				if ((this.eg_enumere != value) || this.IsInitializing)
				{
					this.eg_enumere = value;
					this.OnPropertyChanged("EG_Enumere");
				}
			}
		}

		public Nullable<decimal> EG_BorneSup
		{
			get
			{
				return this.eg_bornesup;
			}
			set
			{
				// Decimal comparison ignores scale, so 5m and 5.00m count as equal and the second
				// write is skipped.
				if ((this.eg_bornesup != value) || this.IsInitializing)
				{
					this.eg_bornesup = value;
					this.OnPropertyChanged("EG_BorneSup");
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
        /// Fields start as null on a new object, so these zero writes count as changes even when
        /// IsInitializing is false.
        /// </summary>
        public override void Initialize()
        {
            EG_Champ = (short)0;
			EG_Ligne = (short)0;
			// EG_Enumere resets to null, not to an empty string; a later write of "" counts as a
			// change.
			EG_Enumere = null;
			EG_BorneSup = 0m;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
