/*
 * Holds one record's values in private fields, each exposed through a property whose setter stores
 * the value and calls the inherited OnPropertyChanged with that property's own name. The setter
 * does this only when the new value differs from the stored one, or when the inherited
 * IsInitializing flag is true. Initialize overrides the base method and resets every property to a
 * default through those same setters, so each reset goes through the same change check and
 * notification.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V8
{
	#region Entity F_JOURNAUX
	/// <summary>
	/// Twenty fields are held: five strings, twelve nullable shorts, two nullable DateTimes and one
	/// nullable Guid. Only the setters below write them.
	/// </summary>
	internal class F_JOURNAUX : SageObject
	{
		/// <summary>
		/// Writing a backing field directly instead of through its property stores the value
		/// without calling OnPropertyChanged.
		/// </summary>
		private string jo_num;
		private string jo_intitule;
		private string cg_num;
		/// <summary>
		/// A nullable short keeps null distinct from 0. The lifted != in each setter treats null
		/// and 0 as different, so changing 0 to null stores the null and raises a notification.
		/// </summary>
		private short? jo_type;
		private short? jo_numpiece;
		private short? jo_contrepartie;
		private short? jo_saisanal;
		private short? jo_notcalctot;
		private short? jo_rappro;
		private short? jo_sommeil;
		private short? jo_ifrs;
		private short? jo_reglement;
		private short? jo_suivitreso;
		private string cbcreateur;
		private DateTime? cbmodification;
		private short? jo_lettragesaisie;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private short? jo_protec;
		private string jo_persolibelle;

		public string JO_Num
		{
			get { return this.jo_num; }
			set
			{
				// String != compares contents ordinally, so an equal string from a different
				// instance is neither stored nor notified. The IsInitializing test forces both the
				// store and the notification even when the value is unchanged.
				if (this.jo_num != value || this.IsInitializing)
				{
					this.jo_num = value;
					this.OnPropertyChanged("JO_Num");
				}
			}
		}

		public string JO_Intitule
		{
			get { return this.jo_intitule; }
			set
			{
				if (this.jo_intitule != value || this.IsInitializing)
				{
					this.jo_intitule = value;
					this.OnPropertyChanged("JO_Intitule");
				}
			}
		}

		public string CG_Num
		{
			get { return this.cg_num; }
			set
			{
				if (this.cg_num != value || this.IsInitializing)
				{
					this.cg_num = value;
					this.OnPropertyChanged("CG_Num");
				}
			}
		}

		public short? JO_Type
		{
			get { return this.jo_type; }
			set
			{
				// For example, with jo_type at 0, assigning (short)0 does nothing unless
				// IsInitializing is true. Assigning 1 stores 1 and raises JO_Type.
				if (this.jo_type != value || this.IsInitializing)
				{
					this.jo_type = value;
					this.OnPropertyChanged("JO_Type");
				}
			}
		}

		public short? JO_NumPiece
		{
			get { return this.jo_numpiece; }
			set
			{
				if (this.jo_numpiece != value || this.IsInitializing)
				{
					this.jo_numpiece = value;
					this.OnPropertyChanged("JO_NumPiece");
				}
			}
		}

		public short? JO_Contrepartie
		{
			get { return this.jo_contrepartie; }
			set
			{
				if (this.jo_contrepartie != value || this.IsInitializing)
				{
					this.jo_contrepartie = value;
					this.OnPropertyChanged("JO_Contrepartie");
				}
			}
		}

		public short? JO_SaisAnal
		{
			get { return this.jo_saisanal; }
			set
			{
				if (this.jo_saisanal != value || this.IsInitializing)
				{
					this.jo_saisanal = value;
					this.OnPropertyChanged("JO_SaisAnal");
				}
			}
		}

		public short? JO_NotCalcTot
		{
			get { return this.jo_notcalctot; }
			set
			{
				if (this.jo_notcalctot != value || this.IsInitializing)
				{
					this.jo_notcalctot = value;
					this.OnPropertyChanged("JO_NotCalcTot");
				}
			}
		}

		public short? JO_Rappro
		{
			get { return this.jo_rappro; }
			set
			{
				if (this.jo_rappro != value || this.IsInitializing)
				{
					this.jo_rappro = value;
					this.OnPropertyChanged("JO_Rappro");
				}
			}
		}

		public short? JO_Sommeil
		{
			get { return this.jo_sommeil; }
			set
			{
				if (this.jo_sommeil != value || this.IsInitializing)
				{
					this.jo_sommeil = value;
					this.OnPropertyChanged("JO_Sommeil");
				}
			}
		}

		public short? JO_IFRS
		{
			get { return this.jo_ifrs; }
			set
			{
				if (this.jo_ifrs != value || this.IsInitializing)
				{
					this.jo_ifrs = value;
					this.OnPropertyChanged("JO_IFRS");
				}
			}
		}

		public short? JO_Reglement
		{
			get { return this.jo_reglement; }
			set
			{
				if (this.jo_reglement != value || this.IsInitializing)
				{
					this.jo_reglement = value;
					this.OnPropertyChanged("JO_Reglement");
				}
			}
		}

		public short? JO_SuiviTreso
		{
			get { return this.jo_suivitreso; }
			set
			{
				if (this.jo_suivitreso != value || this.IsInitializing)
				{
					this.jo_suivitreso = value;
					this.OnPropertyChanged("JO_SuiviTreso");
				}
			}
		}

		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored.
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		public short? JO_LettrageSaisie
		{
			get { return this.jo_lettragesaisie; }
			set
			{
				if (this.jo_lettragesaisie != value || this.IsInitializing)
				{
					this.jo_lettragesaisie = value;
					this.OnPropertyChanged("JO_LettrageSaisie");
				}
			}
		}

		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
			set
			{
				if (this.cbcreation != value || this.IsInitializing)
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}

		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
			set
			{
				// Guid? comparison is by value, so an equal Guid from a different source is not
				// stored or notified. Null and a set Guid always differ.
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public short? JO_Protec
		{
			get { return this.jo_protec; }
			set
			{
				if (this.jo_protec != value || this.IsInitializing)
				{
					this.jo_protec = value;
					this.OnPropertyChanged("JO_Protec");
				}
			}
		}

		public string JO_PersoLibelle
		{
			get { return this.jo_persolibelle; }
			set
			{
				if (this.jo_persolibelle != value || this.IsInitializing)
				{
					this.jo_persolibelle = value;
					this.OnPropertyChanged("JO_PersoLibelle");
				}
			}
		}

		/// <summary>
		/// All twenty properties are reset through their setters. Outside initialization, only
		/// those whose current value differs from the default are written and notified. If
		/// IsInitializing is true while this runs, every one is written and notified.
		/// </summary>
		public override void Initialize()
		{
            // JO_Num is the only string reset to string.Empty rather than null.
            this.JO_Num = string.Empty;
			this.JO_Intitule = null;
			this.CG_Num = null;
			// Each of the twelve nullable short properties is reset to 0 rather than null.
			this.JO_Type = (short)0;
			this.JO_NumPiece = (short)0;
			this.JO_Contrepartie = (short)0;
			this.JO_SaisAnal = (short)0;
			this.JO_NotCalcTot = (short)0;
			this.JO_Rappro = (short)0;
			this.JO_Sommeil = (short)0;
			this.JO_IFRS = (short)0;
			this.JO_Reglement = (short)0;
			this.JO_SuiviTreso = (short)0;
			this.cbCreateur = null;
			// Both timestamps start at SqlDateTime.MinValue rather than null. cbCreationUser is
			// the only non-string property reset to null.
			this.cbModification = SqlDateTime.MinValue;
			this.JO_LettrageSaisie = (short)0;
			this.cbCreation = SqlDateTime.MinValue;
			this.cbCreationUser = null;
			this.JO_Protec = (short)0;
			this.JO_PersoLibelle = null;
		}
	}
	#endregion
}
