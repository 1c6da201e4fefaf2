/*
 * Holds one record of twenty fields, a mix of nullable ints, shorts, decimals, dates, strings and
 * a Guid, each behind a property of the same name. Every setter stores the value and raises
 * OnPropertyChanged with the property's name when the value differs from the stored one, or always
 * while the inherited IsInitializing flag is set. Initialize overrides the base reset and assigns
 * all properties through those setters in field order, giving numbers 0, strings and the Guid
 * null, and dates SqlDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	/// <summary>
	/// Fields are private and reached only through their same-named properties, so each change
	/// notice comes from a setter.
	/// </summary>
	internal class F_DOCREGL : SageObjectV1
	{
		private int? dr_no;

		private short? do_domaine;

		private short? do_type;

		private string do_piece;

		private short? dr_typeregl;

		private DateTime? dr_date;

		private string dr_libelle;

		private Decimal? dr_pourcent;

		private Decimal? dr_montant;

		private Decimal? dr_montantdev;

		private short? dr_equil;

		private int? ec_no;

		private short? dr_regle;

		private short? n_reglement;

		private string cbcreateur;

		private DateTime? cbmodification;

		private int? ca_no;

		private short? do_doctype;

		private DateTime? cbcreation;

		private Guid? cbcreationuser;

		public int? DR_No
		{
			get
			{
				return dr_no;
			}
			set
			{
				// Lifted int? test: 0 over null, or null over 0, is a change; 7 over 7 is skipped
				// unless IsInitializing is set.
				if (dr_no != value || IsInitializing)
				{
					dr_no = value;
					OnPropertyChanged("DR_No");
				}
			}
		}

		public short? DO_Domaine
		{
			get
			{
				return do_domaine;
			}
			set
			{
				// The short? values are widened to int? before comparing; a null on either side
				// stays null, so null against 0 still counts as a change.
				// Notice is raised when the values differ or exactly one side is null, or always
				// while IsInitializing is set.
				if (do_domaine != value || IsInitializing)
				{
					do_domaine = value;
					OnPropertyChanged("DO_Domaine");
				}
			}
		}

		public short? DO_Type
		{
			get
			{
				return do_type;
			}
			set
			{
				if (do_type != value || IsInitializing)
				{
					do_type = value;
					OnPropertyChanged("DO_Type");
				}
			}
		}

		public string DO_Piece
		{
			get
			{
				return do_piece;
			}
			set
			{
				// String != compares contents, so null replacing "" raises a notice but an equal
				// string does not.
				if (do_piece != value || IsInitializing)
				{
					do_piece = value;
					OnPropertyChanged("DO_Piece");
				}
			}
		}

		public short? DR_TypeRegl
		{
			get
			{
				return dr_typeregl;
			}
			set
			{
				if (dr_typeregl != value || IsInitializing)
				{
					dr_typeregl = value;
					OnPropertyChanged("DR_TypeRegl");
				}
			}
		}

		public DateTime? DR_Date
		{
			get
			{
				return dr_date;
			}
			set
			{
				DateTime? dateTime = dr_date;
				DateTime? dateTime2 = value;
				// Two nulls are equal; a null and a value, or two different dates, count as a
				// change and raise DR_Date.
				if (((dateTime.HasValue != dateTime2.HasValue) ? true : (dateTime.HasValue ? (dateTime.GetValueOrDefault() != dateTime2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					dr_date = value;
					OnPropertyChanged("DR_Date");
				}
			}
		}

		public string DR_Libelle
		{
			get
			{
				return dr_libelle;
			}
			set
			{
				if (dr_libelle != value || IsInitializing)
				{
					dr_libelle = value;
					OnPropertyChanged("DR_Libelle");
				}
			}
		}

		public Decimal? DR_Pourcent
		{
			get
			{
				return dr_pourcent;
			}
			set
			{
				// This and the two amount setters below use decimal equality, which ignores scale:
				// 10m replaced by 10.00m raises no notice.
				if (dr_pourcent != value || IsInitializing)
				{
					dr_pourcent = value;
					OnPropertyChanged("DR_Pourcent");
				}
			}
		}

		public Decimal? DR_Montant
		{
			get
			{
				return dr_montant;
			}
			set
			{
				if (dr_montant != value || IsInitializing)
				{
					dr_montant = value;
					OnPropertyChanged("DR_Montant");
				}
			}
		}

		public Decimal? DR_MontantDev
		{
			get
			{
				return dr_montantdev;
			}
			set
			{
				if (dr_montantdev != value || IsInitializing)
				{
					dr_montantdev = value;
					OnPropertyChanged("DR_MontantDev");
				}
			}
		}

		public short? DR_Equil
		{
			get
			{
				return dr_equil;
			}
			set
			{
				if (dr_equil != value || IsInitializing)
				{
					dr_equil = value;
					OnPropertyChanged("DR_Equil");
				}
			}
		}

		public int? EC_No
		{
			get
			{
				return ec_no;
			}
			set
			{
				if (ec_no != value || IsInitializing)
				{
					ec_no = value;
					OnPropertyChanged("EC_No");
				}
			}
		}

		public short? DR_Regle
		{
			get
			{
				return dr_regle;
			}
			set
			{
				if (dr_regle != value || IsInitializing)
				{
					dr_regle = value;
					OnPropertyChanged("DR_Regle");
				}
			}
		}

		public short? N_Reglement
		{
			get
			{
				return n_reglement;
			}
			set
			{
				if (n_reglement != value || IsInitializing)
				{
					n_reglement = value;
					OnPropertyChanged("N_Reglement");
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

		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				DateTime? dateTime = cbmodification;
				DateTime? dateTime2 = value;
				if (((dateTime.HasValue != dateTime2.HasValue) ? true : (dateTime.HasValue ? (dateTime.GetValueOrDefault() != dateTime2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		public int? CA_No
		{
			get
			{
				return ca_no;
			}
			set
			{
				if (ca_no != value || IsInitializing)
				{
					ca_no = value;
					OnPropertyChanged("CA_No");
				}
			}
		}

		public short? DO_DocType
		{
			get
			{
				return do_doctype;
			}
			set
			{
				if (do_doctype != value || IsInitializing)
				{
					do_doctype = value;
					OnPropertyChanged("DO_DocType");
				}
			}
		}

		public DateTime? cbCreation
		{
			get
			{
				return cbcreation;
			}
			set
			{
				DateTime? dateTime = cbcreation;
				DateTime? dateTime2 = value;
				if (((dateTime.HasValue != dateTime2.HasValue) ? true : (dateTime.HasValue ? (dateTime.GetValueOrDefault() != dateTime2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		public Guid? cbCreationUser
		{
			get
			{
				return cbcreationuser;
			}
			set
			{
				Guid? guid = cbcreationuser;
				Guid? guid2 = value;
				if (((guid.HasValue != guid2.HasValue) ? true : (guid.HasValue ? (guid.GetValueOrDefault() != guid2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// Resets run in field declaration order, so a handler raised part-way sees earlier
			// properties already reset and later ones still holding old values.
			DR_No = 0;
			// The int literal 0 converts to short? because a constant within range converts
			// implicitly.
			DO_Domaine = 0;
			DO_Type = 0;
			// Text fields are reset to null, not to empty strings.
			DO_Piece = null;
			DR_TypeRegl = 0;
			// Dates are reset from SqlDateTime.MinValue rather than to null.
			DR_Date = SqlDateTime.MinValue;
			DR_Libelle = null;
			// Reset to 0m with no decimal places; a later value such as 0.00m differs only in
			// scale and is not treated as a change.
			DR_Pourcent = 0m;
			DR_Montant = 0m;
			DR_MontantDev = 0m;
			DR_Equil = 0;
			EC_No = 0;
			DR_Regle = 0;
			N_Reglement = 0;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			CA_No = 0;
			DO_DocType = 0;
			cbCreation = SqlDateTime.MinValue;
			// cbCreationUser is the only non-string property left null after a reset.
			cbCreationUser = null;
		}
	}
}
