/*
 * Holds one P_GAMME record as a SageObject with three properties. Each setter stores its value and
 * calls OnPropertyChanged with its own name when the value changes or the inherited IsInitializing
 * flag is set.
 */
namespace SageFramework2.Dal._100C_V5
{
	using System;
	using SageFramework2.Dal.Attributes;
	using SageFramework2.Dal.Commons;
	using Veldevo.SageFramework.Dal.Common;


	/// <summary>
	/// Représente l'objet métier P_GAMME
	/// </summary>
	internal class P_GAMME : SageObject
	{
		#region Champs privés

		private string g_intitule;

		private System.Nullable<short> g_type;

		private System.Nullable<short> cbindice;

		#endregion

		public string G_Intitule
		{
			get { return this.g_intitule; }
			set
			{
				if (this.g_intitule != value || this.IsInitializing)
				{
					this.g_intitule = value;
					OnPropertyChanged("G_Intitule");
				}
			}
		}

		public System.Nullable<short> G_Type
		{
			get { return this.g_type; }
			set
			{
				if (this.g_type != value || this.IsInitializing)
				{
					this.g_type = value;
					OnPropertyChanged("G_Type");
				}
			}
		}

		public System.Nullable<short> cbIndice
		{
			get { return this.cbindice; }
			set
			{
				if (this.cbindice != value || this.IsInitializing)
				{
					this.cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		#region Constructeur/Destructeur

		#region methodes

		/// <summary>
		/// Resets G_Intitule to null and both short values to 0 through their setters, so the
		/// notifications follow the same rule as ordinary edits.
		/// </summary>
		public override void Initialize()
		{
			this.G_Intitule = null;

			this.G_Type = 0;

			this.cbIndice = 0;
		}

		#endregion

		#endregion
	}
}
