/*
 * Exposes N_Statistique, ES_Intitule and four cb* audit fields as SageObject properties. Their
 * setters write the field and raise OnPropertyChanged only on a real change or while
 * IsInitializing is true. Initialize sends its defaults through the same setters and the same
 * guard.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V5
{
	internal class F_ENUMSTAT : SageObject
	{
		private Nullable<short> n_statistique;
		private string es_intitule;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;
		private Nullable<System.DateTime> cbcreation;
		private Nullable<System.Guid> cbcreationuser;
		public Nullable<short> N_Statistique
		{
			get
			{
				return this.n_statistique;
			}
			set
			{
				// The lifted != reports a move from null to 0 because HasValue differs, although
				// both read as 0.
				if ((this.n_statistique != value || this.IsInitializing))
				{
					this.n_statistique = value;
					this.OnPropertyChanged("N_Statistique");
				}
			}
		}
		public string ES_Intitule
		{
			get
			{
				return this.es_intitule;
			}
			set
			{
				// Static string.Equals compares ordinally and handles null: "x" to "X" and null to
				// "" both notify, while null to null does not.
				if ((!string.Equals(this.es_intitule, value) || this.IsInitializing))
				{
					this.es_intitule = value;
					this.OnPropertyChanged("ES_Intitule");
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
				// DateTime == looks only at ticks, so a value that differs only in Kind counts as
				// no change and is not stored.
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
			F_ENUMSTAT entity = this;
			// Zero rather than null, so HasValue is true after Initialize.
			entity.N_Statistique = new Nullable<short>((short)0);
			entity.ES_Intitule = null;
			entity.cbCreateur = null;
			entity.cbModification = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
			entity.cbCreation = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            // With IsInitializing false, this null assignment raises nothing if the field is
            // already null.
            entity.cbCreationUser = null;
        }
    }
}
