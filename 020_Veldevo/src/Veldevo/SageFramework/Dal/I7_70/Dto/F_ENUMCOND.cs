/*
 * Holds one record of five columns and also implements IF_EnumCond; each setter stores its value
 * and passes the property name to OnPropertyChanged only when the value differs or IsInitializing
 * is true, and Initialize resets every column through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ENUMCOND
        : SageObjectV1
        , Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_EnumCond
    {
        private Nullable<short> ec_champ;
		private string ec_enumere;
		private Nullable<decimal> ec_quantite;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;
        public Nullable<short> EC_Champ
		{
			get
			{
				return this.ec_champ;
			}
			set
			{
				if ((this.ec_champ != value) || this.IsInitializing)
				{
					this.ec_champ = value;
					this.OnPropertyChanged("EC_Champ");
				}
			}
		}

		public string EC_Enumere
		{
			get
			{
				return this.ec_enumere;
			}
			set
			{
				// String != compares contents, so an equal string is ignored, but null and an
				// empty string are different values.
				if ((this.ec_enumere != value) || this.IsInitializing)
				{
					this.ec_enumere = value;
					this.OnPropertyChanged("EC_Enumere");
				}
			}
		}

		public Nullable<decimal> EC_Quantite
		{
			get
			{
				return this.ec_quantite;
			}
			set
			{
				// Decimal equality ignores scale, so writing 1.00m over 1.0m is not a change and
				// the stored scale stays as it was.
				if ((this.ec_quantite != value) || this.IsInitializing)
				{
					this.ec_quantite = value;
					this.OnPropertyChanged("EC_Quantite");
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
        /// The resets go through the setters, so each one follows the same change check.
        /// </summary>
        public override void Initialize()
        {
            EC_Champ = (short)0;
			EC_Enumere = null;
			EC_Quantite = 0m;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
