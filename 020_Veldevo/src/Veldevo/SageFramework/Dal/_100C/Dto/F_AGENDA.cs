/*
 * Holds twenty values, all nullable numbers, nullable dates or strings, behind properties that
 * report changes through the SageObjectV1 base. Every setter follows the same pattern: it stores
 * the value and calls OnPropertyChanged with the property's own name when the value differs or
 * IsInitializing is set. Initialize then pushes every property through those setters to a default
 * of zero, null or a minimum date.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class F_AGENDA : SageObjectV1
	{
		#region members

		#region private members

		/// <summary>
		/// Every field here accepts null, even though Initialize never assigns null to the numeric
		/// and date ones.
		/// </summary>
		private Int16? ad_champ;
		private string ad_evenem;
		private Int16? ag_domaine;
		private string ag_interes;
		private System.DateTime? ag_debut;
		private System.DateTime? ag_fin;
		private Int16? ag_veille;
		private string ag_comment;
		private Int16? ag_type;
		private Int16? ag_confirme;
		/// <summary>
		/// Start and end times are kept as strings, separate from the AG_Debut and AG_Fin dates,
		/// and nothing in this class parses them or checks them against those dates.
		/// </summary>
		private string ag_heuredebut;
		private string ag_heurefin;
		private Int16? ag_ignorer;
		private Int16? ag_continue;
		private int? dl_no;
		private int? de_no;
		private int? pp_no;
		private int? ad_no;
		private string cbcreateur;
		private System.DateTime? cbmodification;

		#endregion

		#region public members

		public Int16? AD_Champ
		{
			get
			{
				return ad_champ;
			}
			set
			{
				if (ad_champ != value || IsInitializing)
				{
					ad_champ = value;
					// The literal name lets listeners tell which property changed, so renaming the
					// property without changing this string would make notifications report the
					// old name.
					OnPropertyChanged("AD_Champ");
				}
			}
		}
		public string AD_Evenem
		{
			get
			{
				return ad_evenem;
			}
			set
			{
				if (ad_evenem != value || IsInitializing)
				{
					ad_evenem = value;
					OnPropertyChanged("AD_Evenem");
				}
			}
		}
		public Int16? AG_Domaine
		{
			get
			{
				return ag_domaine;
			}
			set
			{
				if (ag_domaine != value || IsInitializing)
				{
					ag_domaine = value;
					OnPropertyChanged("AG_Domaine");
				}
			}
		}
		public string AG_Interes
		{
			get
			{
				return ag_interes;
			}
			set
			{
				if (ag_interes != value || IsInitializing)
				{
					ag_interes = value;
					OnPropertyChanged("AG_Interes");
				}
			}
		}
		public System.DateTime? AG_Debut
		{
			get
			{
				return ag_debut;
			}
			set
			{
				// DateTime equality compares ticks only, so changing only the Kind of a date with
				// the same ticks counts as equal and raises no notification.
				if (ag_debut != value || IsInitializing)
				{
					ag_debut = value;
					OnPropertyChanged("AG_Debut");
				}
			}
		}
		public System.DateTime? AG_Fin
		{
			get
			{
				return ag_fin;
			}
			set
			{
				if (ag_fin != value || IsInitializing)
				{
					ag_fin = value;
					OnPropertyChanged("AG_Fin");
				}
			}
		}
		public Int16? AG_Veille
		{
			get
			{
				return ag_veille;
			}
			set
			{
				if (ag_veille != value || IsInitializing)
				{
					ag_veille = value;
					OnPropertyChanged("AG_Veille");
				}
			}
		}
		public string AG_Comment
		{
			get
			{
				return ag_comment;
			}
			set
			{
				if (ag_comment != value || IsInitializing)
				{
					ag_comment = value;
					OnPropertyChanged("AG_Comment");
				}
			}
		}
		public Int16? AG_Type
		{
			get
			{
				return ag_type;
			}
			set
			{
				if (ag_type != value || IsInitializing)
				{
					ag_type = value;
					OnPropertyChanged("AG_Type");
				}
			}
		}
		public Int16? AG_Confirme
		{
			get
			{
				return ag_confirme;
			}
			set
			{
				if (ag_confirme != value || IsInitializing)
				{
					ag_confirme = value;
					OnPropertyChanged("AG_Confirme");
				}
			}
		}
		public string AG_HeureDebut
		{
			get
			{
				return ag_heuredebut;
			}
			set
			{
				if (ag_heuredebut != value || IsInitializing)
				{
					ag_heuredebut = value;
					OnPropertyChanged("AG_HeureDebut");
				}
			}
		}
		public string AG_HeureFin
		{
			get
			{
				return ag_heurefin;
			}
			set
			{
				if (ag_heurefin != value || IsInitializing)
				{
					ag_heurefin = value;
					OnPropertyChanged("AG_HeureFin");
				}
			}
		}
		public Int16? AG_Ignorer
		{
			get
			{
				return ag_ignorer;
			}
			set
			{
				if (ag_ignorer != value || IsInitializing)
				{
					ag_ignorer = value;
					OnPropertyChanged("AG_Ignorer");
				}
			}
		}
		public Int16? AG_Continue
		{
			get
			{
				return ag_continue;
			}
			set
			{
				if (ag_continue != value || IsInitializing)
				{
					ag_continue = value;
					OnPropertyChanged("AG_Continue");
				}
			}
		}
		/// <summary>
		/// DL_No, DE_No, PP_No and AD_No are nullable ints, unlike AB_No in the period class, so
		/// callers can clear them to null; Initialize sets them to 0 instead.
		/// </summary>
		public int? DL_No
		{
			get
			{
				return dl_no;
			}
			set
			{
				if (dl_no != value || IsInitializing)
				{
					dl_no = value;
					OnPropertyChanged("DL_No");
				}
			}
		}
		public int? DE_No
		{
			get
			{
				return de_no;
			}
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		public int? PP_No
		{
			get
			{
				return pp_no;
			}
			set
			{
				if (pp_no != value || IsInitializing)
				{
					pp_no = value;
					OnPropertyChanged("PP_No");
				}
			}
		}
		public int? AD_No
		{
			get
			{
				return ad_no;
			}
			set
			{
				if (ad_no != value || IsInitializing)
				{
					ad_no = value;
					OnPropertyChanged("AD_No");
				}
			}
		}
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		public System.DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Notifications fire in the order of these assignments, and if IsInitializing is set while
		/// this runs, every assignment notifies even when the property already holds its default.
		/// </summary>
		public override void Initialize()
		{
			AD_Champ = 0;
			AD_Evenem = null;
			AG_Domaine = 0;
			AG_Interes = null;
			// For example, a fresh object has ag_debut null, and SqlDateTime.MinValue differs from
			// null, so AG_Debut notifies here even when IsInitializing is false.
			AG_Debut = SqlDateTime.MinValue;
			AG_Fin = SqlDateTime.MinValue;
			AG_Veille = 0;
			AG_Comment = null;
			AG_Type = 0;
			AG_Confirme = 0;
			AG_HeureDebut = null;
			AG_HeureFin = null;
			AG_Ignorer = 0;
			AG_Continue = 0;
			DL_No = 0;
			DE_No = 0;
			PP_No = 0;
			AD_No = 0;
			cbCreateur = null;
			// cbModification takes the SqlSmallDateTime minimum, not the SqlDateTime one used for
			// the other dates.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
