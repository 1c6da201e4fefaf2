/*
 * Holds the column values of one record in nullable private fields behind public properties, which
 * are the only way to read or write them. Each setter stores a value and calls the inherited
 * OnPropertyChanged with the property's own name, but only when the value differs from the stored
 * one or when the inherited IsInitializing flag is true. Initialize writes a default into every
 * property through those same setters, so setting defaults follows the same notification rule as
 * any other write.
 */
using System;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto {
	internal class F_DOCENTETEMEDIA : SageObjectV1 {
		#region Proprietes SQL

		#region DO_Type

		/// <summary>
		/// A null field stands for an unset value; the lifted != operator compares null with null
		/// as equal, so assigning null twice raises only one notification.
		/// </summary>
		private short? do_type;

		public short? DO_Type
		{
			get { return do_type; }
			set
			{
				// While IsInitializing is true the equality test is bypassed, so assigning the
				// same value still raises OnPropertyChanged. Otherwise, for example, a stored 3
				// with a new 3 skips the branch, and a stored null with a new 0 takes it.
				if (do_type != value || IsInitializing)
				{
					do_type = value;
					OnPropertyChanged("DO_Type");
				}
			}
		}
		#endregion
		#region DO_Piece

		private string do_piece;

		public string DO_Piece
		{
			get { return do_piece; }
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no notification.
				if (do_piece != value || IsInitializing)
				{
					do_piece = value;
					OnPropertyChanged("DO_Piece");
				}
			}
		}
		#endregion
		#region DM_Intitule

		private string dm_intitule;

		public string DM_Intitule
		{
			get { return dm_intitule; }
			set
			{
				if (dm_intitule != value || IsInitializing)
				{
					dm_intitule = value;
					OnPropertyChanged("DM_Intitule");
				}
			}
		}
		#endregion
		#region DM_Fichier

		private string dm_fichier;

		public string DM_Fichier {
			get { return dm_fichier; }
			set
			{
				if (dm_fichier != value || IsInitializing)
				{
					dm_fichier = value;
					OnPropertyChanged("DM_Fichier");
				}
			}
		}
		#endregion
		#region DM_Transmettre

		private short? dm_transmettre;

		public short? DM_Transmettre
		{
			get { return dm_transmettre; }
			set
			{
				if (dm_transmettre != value || IsInitializing)
				{
					dm_transmettre = value;
					OnPropertyChanged("DM_Transmettre");
				}
			}
		}
		#endregion
		#region cbCreateur

		private string cbcreateur;

		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		#endregion
		#region cbModification

		private DateTime? cbmodification;

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				// Two nullable dates are equal when both are null or both hold the same DateTime
				// value; a null compared with any date counts as a change.
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		#endregion
		#region DM_TypeMIME

		private string dm_typemime;

		public string DM_TypeMIME {
			get { return dm_typemime; }
			set
			{
				if (dm_typemime != value || IsInitializing)
				{
					dm_typemime = value;
					OnPropertyChanged("DM_TypeMIME");
				}
			}
		}
		#endregion
		#region DM_Origine

		private string dm_origine;

		public string DM_Origine
		{
			get { return dm_origine; }
			set
			{
				if (dm_origine != value || IsInitializing)
				{
					dm_origine = value;
					OnPropertyChanged("DM_Origine");
				}
			}
		}
		#endregion
		#region cbCreation

		private DateTime? cbcreation;

		public DateTime? cbCreation
		{
			get { return cbcreation; }
			set
			{
				if (cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}
		#endregion
		#region cbCreationUser

		private Guid? cbcreationuser;

		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				// The same equality rule applies to the Guid: it is not equal to null, and it is
				// equal to another Guid with the same value.
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Numeric columns default to zero, text columns and the Guid to null, and both dates to
		/// SqlDateTime.MinValue; each assignment goes through its setter and can raise a
		/// notification.
		/// </summary>
		public override void Initialize()
		{
			// Zero rather than null, so after Initialize DO_Type.HasValue is true.
			DO_Type = 0;
			DO_Piece = null;
			DM_Intitule = null;
			DM_Fichier = null;
			DM_Transmettre = 0;
			cbCreateur = null;
			// The date defaults to SqlDateTime.MinValue rather than null, so HasValue is true for
			// the date properties after Initialize.
			cbModification = SqlDateTime.MinValue;
			DM_TypeMIME = null;
			DM_Origine = null;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
