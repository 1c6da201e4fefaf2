/*
 * Holds a record of three short values and one text value, plus creator and date fields. Each sits
 * behind a setter that stores the value and calls OnPropertyChanged only when it differs from the
 * stored one or IsInitializing is true. Initialize sets the three shorts to 0, the text fields and
 * the Guid to null, and both dates to SqlDateTime.MinValue, all through the setters so the same
 * notification rule applies.
 */
#region

using System;
using Veldevo.SageFramework.Dal.Common;

#endregion

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_DOCCURRENTPIECE : SageObjectV1
	{
		private short? dc_domaine;
		private short? dc_idcol;
		private short? dc_souche;
		private string dc_piece;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		public short? DC_Domaine
		{
			get { return dc_domaine; }
			set
			{
				// The comparison on short? is lifted: going from null to 0 notifies, while going
				// from 0 to 0 does not unless IsInitializing is true.
				if (dc_domaine != value || IsInitializing)
				{
					dc_domaine = value;
					OnPropertyChanged("DC_Domaine");
				}
			}
		}

		public short? DC_IdCol
		{
			get { return dc_idcol; }
			set
			{
				if (dc_idcol != value || IsInitializing)
				{
					dc_idcol = value;
					OnPropertyChanged("DC_IdCol");
				}
			}
		}

		public short? DC_Souche
		{
			get { return dc_souche; }
			set
			{
				if (dc_souche != value || IsInitializing)
				{
					dc_souche = value;
					OnPropertyChanged("DC_Souche");
				}
			}
		}

		public string DC_Piece
		{
			get { return dc_piece; }
			set
			{
				if (dc_piece != value || IsInitializing)
				{
					dc_piece = value;
					// Listeners match on this literal, so it must stay identical to the property
					// name.
					OnPropertyChanged("DC_Piece");
				}
			}
		}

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

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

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

		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			DC_Domaine = 0;
			DC_IdCol = 0;
			DC_Souche = 0;
			DC_Piece = null;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
