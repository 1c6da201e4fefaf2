/*
 * Holds the nullable column values of one F_DOCREGL row as a change-notifying object built on
 * SageObjectV1. Every property setter follows one pattern: it compares the incoming value with its
 * backing field, and only when they differ, or when the inherited IsInitializing flag is set,
 * stores it and calls OnPropertyChanged with the property's own name. Initialize overrides the
 * base method and resets every property through these same setters.
 */
namespace Veldevo.SageFramework.Dal._100C_V8.Dto
{
	using System;
	using Veldevo.SageFramework.Dal.Common;

	/// <summary>
	/// F_DOCREGL
	/// </summary>
	internal class F_DOCREGL : SageObjectV1
	{
		#region Private Fields

		/// <summary>
		/// Every backing field is nullable, either as a wrapped value type or as a string, so a
		/// field that no setter has touched reads as null rather than zero.
		/// </summary>
		private Int32? dr_no;
		private Int16? do_domaine;
		private Int16? do_type;
		private string do_piece;
		private Int16? dr_typeregl;
		private DateTime? dr_date;
		private string dr_libelle;
		private Decimal? dr_pourcent;
		private Decimal? dr_montant;
		private Decimal? dr_montantdev;
		private Int16? dr_equil;
		private Int32? ec_no;
		private Int16? dr_regle;
		private Int16? n_reglement;
		private string cbcreateur;
		private DateTime? cbmodification;
		private Int32? ca_no;
		private Int16? do_doctype;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private Guid? dr_refpaiement;
		private string dr_adressepaiement;
		private string do_pieceacompte;

		#endregion

		#region Public Constructors

		/// <summary>
		/// Adds nothing to the base constructor; the defaults listed in Initialize apply only once
		/// Initialize runs.
		/// </summary>
		public F_DOCREGL()
		        : base()
        {
        }

		#endregion

		#region Public Properties

		public Int32? DR_No
		{
			get { return this.dr_no; }
			set
			{
				// Nullable != is lifted, so two nulls compare equal. Clearing an already-null
				// value therefore raises nothing unless IsInitializing is true, while null against
				// 5 compares unequal and notifies. The IsInitializing branch lets a value equal to
				// the current one still be stored and announced.
				if (this.dr_no != value ||
					this.IsInitializing)
				{
					this.dr_no = value;
					this.OnPropertyChanged("DR_No");
				}
			}
		}

		public Int16? DO_Domaine
		{
			get { return this.do_domaine; }
			set
			{
				if (this.do_domaine != value ||
					this.IsInitializing)
				{
					this.do_domaine = value;
					this.OnPropertyChanged("DO_Domaine");
				}
			}
		}

		public Int16? DO_Type
		{
			get { return this.do_type; }
			set
			{
				if (this.do_type != value ||
					this.IsInitializing)
				{
					this.do_type = value;
					this.OnPropertyChanged("DO_Type");
				}
			}
		}

		public string DO_Piece
		{
			get { return this.do_piece; }
			set
			{
				// String != compares text ordinally, not references, so assigning another instance
				// with the same characters is skipped.
				if (this.do_piece != value ||
					this.IsInitializing)
				{
					this.do_piece = value;
					this.OnPropertyChanged("DO_Piece");
				}
			}
		}

		public Int16? DR_TypeRegl
		{
			get { return this.dr_typeregl; }
			set
			{
				if (this.dr_typeregl != value ||
					this.IsInitializing)
				{
					this.dr_typeregl = value;
					this.OnPropertyChanged("DR_TypeRegl");
				}
			}
		}

		public DateTime? DR_Date
		{
			get { return this.dr_date; }
			set
			{
				// DateTime equality compares ticks and ignores Kind. Replacing a Local value with
				// a Utc one holding the same ticks keeps the old value and raises nothing.
				if (this.dr_date != value ||
					this.IsInitializing)
				{
					this.dr_date = value;
					this.OnPropertyChanged("DR_Date");
				}
			}
		}

		public string DR_Libelle
		{
			get { return this.dr_libelle; }
			set
			{
				if (this.dr_libelle != value ||
					this.IsInitializing)
				{
					this.dr_libelle = value;
					this.OnPropertyChanged("DR_Libelle");
				}
			}
		}

		public Decimal? DR_Pourcent
		{
			get { return this.dr_pourcent; }
			set
			{
				if (this.dr_pourcent != value ||
					this.IsInitializing)
				{
					this.dr_pourcent = value;
					this.OnPropertyChanged("DR_Pourcent");
				}
			}
		}

		public Decimal? DR_Montant
		{
			get { return this.dr_montant; }
			set
			{
				// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m counts as
				// unchanged, so the field keeps 1.0m and no notification is raised.
				if (this.dr_montant != value ||
					this.IsInitializing)
				{
					this.dr_montant = value;
					this.OnPropertyChanged("DR_Montant");
				}
			}
		}

		public Decimal? DR_MontantDev
		{
			get { return this.dr_montantdev; }
			set
			{
				if (this.dr_montantdev != value ||
					this.IsInitializing)
				{
					this.dr_montantdev = value;
					this.OnPropertyChanged("DR_MontantDev");
				}
			}
		}

		public Int16? DR_Equil
		{
			get { return this.dr_equil; }
			set
			{
				if (this.dr_equil != value ||
					this.IsInitializing)
				{
					this.dr_equil = value;
					this.OnPropertyChanged("DR_Equil");
				}
			}
		}

		public Int32? EC_No
		{
			get { return this.ec_no; }
			set
			{
				if (this.ec_no != value ||
					this.IsInitializing)
				{
					this.ec_no = value;
					this.OnPropertyChanged("EC_No");
				}
			}
		}

		public Int16? DR_Regle
		{
			get { return this.dr_regle; }
			set
			{
				if (this.dr_regle != value ||
					this.IsInitializing)
				{
					this.dr_regle = value;
					this.OnPropertyChanged("DR_Regle");
				}
			}
		}

		public Int16? N_Reglement
		{
			get { return this.n_reglement; }
			set
			{
				if (this.n_reglement != value ||
					this.IsInitializing)
				{
					this.n_reglement = value;
					this.OnPropertyChanged("N_Reglement");
				}
			}
		}

		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if (this.cbcreateur != value ||
					this.IsInitializing)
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
				if (this.cbmodification != value ||
					this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		public Int32? CA_No
		{
			get { return this.ca_no; }
			set
			{
				if (this.ca_no != value ||
					this.IsInitializing)
				{
					this.ca_no = value;
					this.OnPropertyChanged("CA_No");
				}
			}
		}

		public Int16? DO_DocType
		{
			get { return this.do_doctype; }
			set
			{
				if (this.do_doctype != value ||
					this.IsInitializing)
				{
					this.do_doctype = value;
					this.OnPropertyChanged("DO_DocType");
				}
			}
		}

		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
			set
			{
				if (this.cbcreation != value ||
					this.IsInitializing)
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
				if (this.cbcreationuser != value ||
					this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public Guid? DR_RefPaiement
		{
			get { return this.dr_refpaiement; }
			set
			{
				if (this.dr_refpaiement != value ||
					this.IsInitializing)
				{
					this.dr_refpaiement = value;
					this.OnPropertyChanged("DR_RefPaiement");
				}
			}
		}

		public string DR_AdressePaiement
		{
			get { return this.dr_adressepaiement; }
			set
			{
				if (this.dr_adressepaiement != value ||
					this.IsInitializing)
				{
					this.dr_adressepaiement = value;
					this.OnPropertyChanged("DR_AdressePaiement");
				}
			}
		}

		public string DO_PieceAcompte
		{
			get { return this.do_pieceacompte; }
			set
			{
				if (this.do_pieceacompte != value ||
					this.IsInitializing)
				{
					this.do_pieceacompte = value;
					this.OnPropertyChanged("DO_PieceAcompte");
				}
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Each default goes through the public setter rather than the field, so it passes the
		/// comparison and may raise OnPropertyChanged. Numeric properties become 0, strings and
		/// Guids become null, and the three DateTime properties become SqlDateTime.MinValue.
		/// </summary>
		public override void Initialize()
		{
			this.DR_No = 0;
			this.DO_Domaine = 0;
			this.DO_Type = 0;
			this.DO_Piece = null;
			this.DR_TypeRegl = 0;
			// Dates default to SqlDateTime.MinValue instead of null, so after Initialize the date
			// properties have a value.
			this.DR_Date = SqlDateTime.MinValue;
			this.DR_Libelle = null;
			// A stored 0.00m equals decimal.Zero, so it stays 0.00m unless IsInitializing is true.
			this.DR_Pourcent = decimal.Zero;
			this.DR_Montant = decimal.Zero;
			this.DR_MontantDev = decimal.Zero;
			this.DR_Equil = 0;
			this.EC_No = 0;
			this.DR_Regle = 0;
			this.N_Reglement = 0;
			this.cbCreateur = null;
			this.cbModification = SqlDateTime.MinValue;
			this.CA_No = 0;
			this.DO_DocType = 0;
			this.cbCreation = SqlDateTime.MinValue;
			// Both Guid properties reset to null rather than Guid.Empty, so HasValue is false
			// after Initialize.
			this.cbCreationUser = null;
			this.DR_RefPaiement = null;
			this.DR_AdressePaiement = null;
			this.DO_PieceAcompte = null;
        }

		#endregion

	}
}
