/*
 * Carries a nullable short, two strings, a nullable decimal and four cb* audit fields as
 * properties of a SageObject. A setter stores its value and raises OnPropertyChanged under its own
 * property name only when the value changed, or on every set while IsInitializing is true.
 * Initialize assigns defaults through those setters: zeros for EC_Champ and EC_Quantite,
 * SqlDateTime.MinValue for the two dates, and null for the strings and cbCreationUser.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V5
{
	internal class F_ENUMCOND : SageObject
	{
		private Nullable<short> ec_champ;
		private string ec_enumere;
		private Nullable<decimal> ec_quantite;
		private string ec_edicode;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;
		private Nullable<System.DateTime> cbcreation;
		private Nullable<System.Guid> cbcreationuser;
		public Nullable<short> EC_Champ
		{
			get
			{
				return this.ec_champ;
			}
			set
			{
				// The lifted != still reports a change between null and 0, because HasValue
				// differs.
				if ((this.ec_champ != value || this.IsInitializing))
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
				// The comparison is ordinal and case-sensitive: "A" to "a" notifies, and so does
				// null to "", while null to null does not.
				if ((!string.Equals(this.ec_enumere, value) || this.IsInitializing))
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
				// Decimal == ignores scale, so with 2.5 stored, setting 2.50 raises nothing and
				// the field keeps 2.5.
				if ((this.ec_quantite != value || this.IsInitializing))
				{
					this.ec_quantite = value;
					this.OnPropertyChanged("EC_Quantite");
				}
			}
		}
		public string EC_EdiCode
		{
			get
			{
				return this.ec_edicode;
			}
			set
			{
				if ((!string.Equals(this.ec_edicode, value) || this.IsInitializing))
				{
					this.ec_edicode = value;
					// The field is updated before the notification, so handlers reading EC_EdiCode
					// see the new string.
					this.OnPropertyChanged("EC_EdiCode");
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
				if ((!string.Equals(this.cbcreateur, value) || this.IsInitializing))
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
				if ((this.cbmodification != value || this.IsInitializing))
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		public Nullable<System.DateTime> cbCreation
		{
			get
			{
				return this.cbcreation;
			}
			set
			{
				if ((this.cbcreation != value || this.IsInitializing))
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}
		public Nullable<System.Guid> cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}
			set
			{
				if ((this.cbcreationuser != value || this.IsInitializing))
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}
		public override void Initialize()
		{
			F_ENUMCOND entity = this;
			// The zero defaults leave HasValue true, so clearing EC_Champ or EC_Quantite to null
			// later raises a notification.
			entity.EC_Champ = new Nullable<short>((short)0);
			entity.EC_Enumere = null;
			entity.EC_Quantite = new Nullable<decimal>(decimal.Zero);
			entity.EC_EdiCode = null;
			entity.cbCreateur = null;
			// The dates start at the SqlDateTime.MinValue constant, not null, so after Initialize
			// they have a value.
			entity.cbModification = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
			entity.cbCreation = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            entity.cbCreationUser = null;
        }
    }
}
