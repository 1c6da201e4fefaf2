/*
 * Holds one record's values as change-notifying properties on SageObjectV1 and also implements
 * IF_EnumCond. A setter stores the value and calls OnPropertyChanged only when the value differs
 * or IsInitializing is true, and Initialize resets everything through those setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_ENUMCOND : Veldevo.SageFramework.Dal.Common.SageObjectV1, IF_EnumCond
	{
		private System.Nullable<short> ec_champ;
		private string ec_enumere;
		private System.Nullable<decimal> ec_quantite;
		private string ec_edicode;
		private string cbcreateur;
        private DateTime? cbmodification;

		public System.Nullable<short> EC_Champ
		{
		    get { return this.ec_champ; }
		    set
		    {
				if ((System.Nullable<short> )this.ec_champ != value || IsInitializing)
				{
				    this.ec_champ = value;
					OnPropertyChanged("EC_Champ");
				}
			}
		}

		public string EC_Enumere
		{
		    get { return this.ec_enumere; }
		    set
		    {
				// Ordinal, case-sensitive content comparison; null replacing an empty string
				// counts as a change.
				if (this.ec_enumere != value || IsInitializing)
				{
				    this.ec_enumere = value;
					OnPropertyChanged("EC_Enumere");
				}
			}
		}

		public System.Nullable<decimal> EC_Quantite
		{
		    get { return this.ec_quantite; }
		    set
		    {
				// Decimal comparison ignores scale, so 2.0m over a stored 2.00m is treated as
				// unchanged.
				if ((System.Nullable<decimal> )this.ec_quantite != value || IsInitializing)
				{
				    this.ec_quantite = value;
					OnPropertyChanged("EC_Quantite");
				}
			}
		}

		public string EC_EdiCode
		{
		    get { return this.ec_edicode; }
		    set
		    {
				if (this.ec_edicode != value || IsInitializing)
				{
				    this.ec_edicode = value;
					OnPropertyChanged("EC_EdiCode");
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
			// Numeric columns reset to 0 rather than null, so after a reset none of them reads as
			// null.
			EC_Champ = new Nullable<short>(0);
			// Both text columns and cbCreateur reset to null, not to an empty string.
			EC_Enumere = null;
			EC_Quantite = new Nullable<decimal>(Decimal.Zero);
			EC_EdiCode = null;
			cbCreateur = null;
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
