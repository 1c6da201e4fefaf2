/*
 * Holds a record's values in nullable fields behind properties that report changes through the
 * SageObjectV1 base. Each setter stores the value and calls OnPropertyChanged with its own
 * property name, but only when the value differs from the current one or the base reports
 * IsInitializing. Initialize resets every property to a default by going through those same
 * setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class F_ABOPERIODE : SageObjectV1
	{
		#region members

		#region private members

		/// <summary>
		/// Unlike the other fields this one is a plain int, so it can never be null and starts at
		/// 0.
		/// </summary>
		private int ab_no;
		private System.DateTime? pe_debut;
		private System.DateTime? pe_fin;
		private System.DateTime? pe_generation;
		private System.DateTime? pe_livraison;
		private Int16? pe_etat;
		private string cbcreateur;
		private System.DateTime? cbmodification;

		#endregion

		#region public members

		public int AB_No
		{
			get
			{
				return ab_no;
			}
			set
			{
				// The comparison on nullable value types treats null and 0 as different, so
				// assigning 0 over null notifies, while assigning null over null does not unless
				// IsInitializing is set.
				if (ab_no != value || IsInitializing)
				{
					ab_no = value;
					OnPropertyChanged("AB_No");
				}
			}
		}
		public System.DateTime? PE_Debut
		{
			get
			{
				return pe_debut;
			}
			set
			{
				if (pe_debut != value || IsInitializing)
				{
					pe_debut = value;
					OnPropertyChanged("PE_Debut");
				}
			}
		}
		public System.DateTime? PE_Fin
		{
			get
			{
				return pe_fin;
			}
			set
			{
				if (pe_fin != value || IsInitializing)
				{
					pe_fin = value;
					OnPropertyChanged("PE_Fin");
				}
			}
		}
		public System.DateTime? PE_Generation
		{
			get
			{
				return pe_generation;
			}
			set
			{
				if (pe_generation != value || IsInitializing)
				{
					pe_generation = value;
					OnPropertyChanged("PE_Generation");
				}
			}
		}
		public System.DateTime? PE_Livraison
		{
			get
			{
				return pe_livraison;
			}
			set
			{
				if (pe_livraison != value || IsInitializing)
				{
					pe_livraison = value;
					OnPropertyChanged("PE_Livraison");
				}
			}
		}
		public Int16? PE_Etat
		{
			get
			{
				return pe_etat;
			}
			set
			{
				if (pe_etat != value || IsInitializing)
				{
					pe_etat = value;
					OnPropertyChanged("PE_Etat");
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
				// The string != operator compares contents, so assigning an equal but separate
				// string instance raises no notification.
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

		public override void Initialize()
		{
			AB_No = 0;
			// Dates are reset to SqlDateTime.MinValue rather than null, so after Initialize no
			// date property here is null; cbModification below uses the SqlSmallDateTime minimum
			// instead.
			PE_Debut = SqlDateTime.MinValue;
			PE_Fin = SqlDateTime.MinValue;
			PE_Generation = SqlDateTime.MinValue;
			PE_Livraison = SqlDateTime.MinValue;
			PE_Etat = 0;
			cbCreateur = null;
			cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
