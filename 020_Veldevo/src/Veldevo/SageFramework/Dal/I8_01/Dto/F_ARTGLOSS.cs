using System;
using System.Xml.Serialization;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	/// <summary>
	/// Code Couleur
	/// </summary>
	[Serializable]
	internal class F_ARTGLOSS : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		#region auto-generated
		private string ar_ref;
		/// <summary>
		/// Unlike the other fields, this number is a plain int, so it can never be null and starts
		/// at 0 even before Initialize runs.
		/// </summary>
		private int gl_no;
		private short? agl_num;
		private string cbcreateur;
		private DateTime? cbmodification;

		/// <summary>
		/// Article
		/// </summary>
		public string AR_Ref
		{
			get { return ar_ref; }
			set
			{
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					this.OnPropertyChanged("AR_Ref");
				}
			}
		}

		/// <summary>
		/// Numéro de la numérotation libre
		/// </summary>
		public int GL_No
		{
			get { return gl_no; }
			set
			{
				// For a plain int the comparison is a simple value test, so assigning 0 to a new
				// object reports nothing unless IsInitializing is set.
				if (gl_no != value || IsInitializing)
				{
					gl_no = value;
					this.OnPropertyChanged("GL_No");
				}
			}
		}

		/// <summary>
		/// Code du code couleur
		/// </summary>
		public short? AGL_Num
		{
			get { return agl_num; }
			set
			{
				if (agl_num != value || IsInitializing)
				{
					agl_num = value;
					this.OnPropertyChanged("AGL_Num");
				}
			}
		}

		/// <summary>
		/// Utilisateur créateur
		/// </summary>
		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		/// <summary>
		/// Horodatage de création ou de modification
		/// </summary>
		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		#endregion

		#region Method

		/// <summary>
		/// Initialise les propriétés de l'objet avec des valeurs par défaut
		/// </summary>
		public override void Initialize()
		{
			// Resets the key to an empty string, both numbers to 0, the creator to null and the
			// timestamp to SqlSmallDateTime.MinValue, each raising its change through the setter.
			AR_Ref = string.Empty;
			GL_No = 0;
			AGL_Num = 0;
			cbCreateur = null;
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion

	}
}
