/*
 * Holds one article and supplier row as a record that reports its own changes, and exposes it
 * through the IF_TarifArtFourniss interface it declares. Each public property wraps a private
 * lower-case field. Its setter stores the new value and calls the inherited OnPropertyChanged with
 * the property's own name, but only when the value differs or the inherited IsInitializing flag is
 * set. Initialize pushes default values through those same setters, so it raises notifications
 * exactly as any other assignment would.
 */
using System;
using System.Xml.Serialization;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	/// <summary>
	/// Article / Fournisseur
	/// </summary>
	[Serializable]
	internal class F_ARTFOURNISS : Veldevo.SageFramework.Dal.Common.SageObjectV1, Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_TarifArtFourniss
	{
		#region auto-generated
		/// <summary>
		/// The class reads and writes these backing fields only through the properties below;
		/// writing a field directly would skip the OnPropertyChanged call that the setters make.
		/// </summary>
		private string ar_ref;
		private string ct_num;
		private string af_reffourniss;
		/// <summary>
		/// Numeric fields are nullable, so null is kept apart from 0 until Initialize replaces it
		/// with 0.
		/// </summary>
		private decimal? af_prixach;
		private short? af_unite;
		private decimal? af_conversion;
		private short? af_delaiappro;
		private short? af_garantie;
		private decimal? af_colisage;
		private decimal? af_qtemini;
		private short? af_qtemont;
		private short? eg_champ;
		private short? af_principal;
		private decimal? af_prixdev;
		private short? af_devise;
		private decimal? af_remise;
		private decimal? af_convdiv;
		private short? af_typerem;
		private string af_codebarre;
		private decimal? af_prixachnouv;
		private decimal? af_prixdevnouv;
		private decimal? af_remisenouv;
		/// <summary>
		/// Both DateTime? fields stay null on a new object until Initialize assigns
		/// SqlSmallDateTime.MinValue to them.
		/// </summary>
		private DateTime? af_dateapplication;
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
				// The test uses string value equality, so "ABC" over "ABC" is skipped, but null
				// over "" counts as a change and raises the notification; IsInitializing forces
				// the store and notification even for an equal value.
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					// The name passed here must match the property name exactly; renaming the
					// property without this string would notify listeners under the old name.
					this.OnPropertyChanged("AR_Ref");
				}
			}
		}

		/// <summary>
		/// Fournisseur
		/// </summary>
		public string CT_Num
		{
			get { return ct_num; }
			set
			{
				if (ct_num != value || IsInitializing)
				{
					ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}

		/// <summary>
		/// Référence fournisseur
		/// </summary>
		public string AF_RefFourniss
		{
			get { return af_reffourniss; }
			set
			{
				if (af_reffourniss != value || IsInitializing)
				{
					af_reffourniss = value;
					this.OnPropertyChanged("AF_RefFourniss");
				}
			}
		}

		/// <summary>
		/// Prix achat
		/// </summary>
		public decimal? AF_PrixAch
		{
			get { return af_prixach; }
			set
			{
				// Lifted decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares
				// equal, so the stored 1.0 keeps its scale and no notification is raised unless
				// IsInitializing is set.
				if (af_prixach != value || IsInitializing)
				{
					af_prixach = value;
					this.OnPropertyChanged("AF_PrixAch");
				}
			}
		}

		/// <summary>
		/// Unité d'achat
		/// https://wiki.eclipse.org/AvE_Wiki/Sage_Objets_100c/F_ARTUNITE-FOND_
		/// </summary>
		public short? AF_Unite
		{
			get { return af_unite; }
			set
			{
				// A null stored value and 0 compare unequal, so assigning 0 over null stores it
				// and notifies.
				if (af_unite != value || IsInitializing)
				{
					af_unite = value;
					this.OnPropertyChanged("AF_Unite");
				}
			}
		}

		/// <summary>
		/// Coeff. conversion
		/// </summary>
		public decimal? AF_Conversion
		{
			get { return af_conversion; }
			set
			{
				if (af_conversion != value || IsInitializing)
				{
					af_conversion = value;
					this.OnPropertyChanged("AF_Conversion");
				}
			}
		}

		/// <summary>
		/// Délai achat
		/// </summary>
		public short? AF_DelaiAppro
		{
			get { return af_delaiappro; }
			set
			{
				if (af_delaiappro != value || IsInitializing)
				{
					af_delaiappro = value;
					this.OnPropertyChanged("AF_DelaiAppro");
				}
			}
		}

		/// <summary>
		/// Garantie
		/// </summary>
		public short? AF_Garantie
		{
			get { return af_garantie; }
			set
			{
				if (af_garantie != value || IsInitializing)
				{
					af_garantie = value;
					this.OnPropertyChanged("AF_Garantie");
				}
			}
		}

		/// <summary>
		/// Colisage
		/// </summary>
		public decimal? AF_Colisage
		{
			get { return af_colisage; }
			set
			{
				if (af_colisage != value || IsInitializing)
				{
					af_colisage = value;
					this.OnPropertyChanged("AF_Colisage");
				}
			}
		}

		/// <summary>
		/// Qté mini
		/// </summary>
		public decimal? AF_QteMini
		{
			get { return af_qtemini; }
			set
			{
				if (af_qtemini != value || IsInitializing)
				{
					af_qtemini = value;
					this.OnPropertyChanged("AF_QteMini");
				}
			}
		}

		/// <summary>
		/// Qté montant
		/// https://wiki.eclipse.org/AvE_Wiki/Sage_Objets_100c/F_ARTFOURNISS
		/// 0  Mini
		/// 1  Colisage
		/// </summary>
		public short? AF_QteMont
		{
			get { return af_qtemont; }
			set
			{
				// The setter accepts any short or null; it does not limit the value to the codes
				// listed above.
				if (af_qtemont != value || IsInitializing)
				{
					af_qtemont = value;
					this.OnPropertyChanged("AF_QteMont");
				}
			}
		}

		/// <summary>
		/// Marché
		/// </summary>
		public short? EG_Champ
		{
			get { return eg_champ; }
			set
			{
				if (eg_champ != value || IsInitializing)
				{
					eg_champ = value;
					this.OnPropertyChanged("EG_Champ");
				}
			}
		}

		/// <summary>
		/// Fournisseur principal
		/// http://wiki.eclipse.org/AvE_Wiki/Sage_Objets_100c/F_ARTFOURNISS
		/// 0  Non
		/// 1  Oui
		/// </summary>
		public short? AF_Principal
		{
			get { return af_principal; }
			set
			{
				// As with AF_QteMont, nothing here keeps the value within 0 or 1.
				if (af_principal != value || IsInitializing)
				{
					af_principal = value;
					this.OnPropertyChanged("AF_Principal");
				}
			}
		}

		/// <summary>
		/// Prix en devise
		/// </summary>
		public decimal? AF_PrixDev
		{
			get { return af_prixdev; }
			set
			{
				if (af_prixdev != value || IsInitializing)
				{
					af_prixdev = value;
					this.OnPropertyChanged("AF_PrixDev");
				}
			}
		}

		/// <summary>
		/// Numéro Devise
		/// http://wiki.eclipse.org/AvE_Wiki/Sage_Objets_100c/F_ARTFOURNISS
		/// 0 Monnaie de Tenue de comptabilité
		/// 1 Devise secondaire 1
		/// 2 Devise secondaire 2
		/// 3 Devise suivante (3, 4, 5, 6, 7, 8, 9, ...)
		/// </summary>
		public short? AF_Devise
		{
			get { return af_devise; }
			set
			{
				// Any short is stored as given; the setter does not check the value against the
				// devise numbers listed above.
				if (af_devise != value || IsInitializing)
				{
					af_devise = value;
					this.OnPropertyChanged("AF_Devise");
				}
			}
		}

		/// <summary>
		/// Remise
		/// </summary>
		public decimal? AF_Remise
		{
			get { return af_remise; }
			set
			{
				if (af_remise != value || IsInitializing)
				{
					af_remise = value;
					this.OnPropertyChanged("AF_Remise");
				}
			}
		}

		/// <summary>
		/// Devise Principale
		/// </summary>
		public decimal? AF_ConvDiv
		{
			get { return af_convdiv; }
			set
			{
				if (af_convdiv != value || IsInitializing)
				{
					af_convdiv = value;
					this.OnPropertyChanged("AF_ConvDiv");
				}
			}
		}

		/// <summary>
		/// Type de remise
		/// </summary>
		public short? AF_TypeRem
		{
			get { return af_typerem; }
			set
			{
				if (af_typerem != value || IsInitializing)
				{
					af_typerem = value;
					this.OnPropertyChanged("AF_TypeRem");
				}
			}
		}

		/// <summary>
		/// Code barre
		/// </summary>
		public string AF_CodeBarre
		{
			get { return af_codebarre; }
			set
			{
				if (af_codebarre != value || IsInitializing)
				{
					af_codebarre = value;
					this.OnPropertyChanged("AF_CodeBarre");
				}
			}
		}

		/// <summary>
		/// Prix Achat nouveau
		/// </summary>
		public decimal? AF_PrixAchNouv
		{
			get { return af_prixachnouv; }
			set
			{
				// This value is stored apart from AF_PrixAch; setting either one leaves the other
				// unchanged.
				if (af_prixachnouv != value || IsInitializing)
				{
					af_prixachnouv = value;
					this.OnPropertyChanged("AF_PrixAchNouv");
				}
			}
		}

		/// <summary>
		/// Prix devise nouveau
		/// </summary>
		public decimal? AF_PrixDevNouv
		{
			get { return af_prixdevnouv; }
			set
			{
				if (af_prixdevnouv != value || IsInitializing)
				{
					af_prixdevnouv = value;
					this.OnPropertyChanged("AF_PrixDevNouv");
				}
			}
		}

		/// <summary>
		/// Remise nouvelle
		/// </summary>
		public decimal? AF_RemiseNouv
		{
			get { return af_remisenouv; }
			set
			{
				if (af_remisenouv != value || IsInitializing)
				{
					af_remisenouv = value;
					this.OnPropertyChanged("AF_RemiseNouv");
				}
			}
		}

		/// <summary>
		/// Date application
		/// </summary>
		public DateTime? AF_DateApplication
		{
			get { return af_dateapplication; }
			set
			{
				// The comparison covers null as well, so clearing a set date to null counts as a
				// change and notifies.
				if (af_dateapplication != value || IsInitializing)
				{
					af_dateapplication = value;
					this.OnPropertyChanged("AF_DateApplication");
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
			// Every default goes through its property setter, so on a new object where all fields
			// are null, each assignment that differs stores its value and notifies. For example,
			// AF_PrixAch goes from null to 0 and raises "AF_PrixAch".
			AR_Ref = string.Empty;
			CT_Num = string.Empty;
			// These two strings start as null, while the two key strings above start as empty; the
			// setter treats null and "" as different values.
			AF_RefFourniss = null;
			// The integer literal 0 converts implicitly to decimal? and short?, so every numeric
			// property here starts at zero.
			AF_PrixAch = 0;
			AF_Unite = 0;
			AF_Conversion = 0;
			AF_DelaiAppro = 0;
			AF_Garantie = 0;
			AF_Colisage = 0;
			AF_QteMini = 0;
			AF_QteMont = 0;
			EG_Champ = 0;
			AF_Principal = 0;
			AF_PrixDev = 0;
			AF_Devise = 0;
			AF_Remise = 0;
			AF_ConvDiv = 0;
			AF_TypeRem = 0;
			AF_CodeBarre = null;
			AF_PrixAchNouv = 0;
			AF_PrixDevNouv = 0;
			AF_RemiseNouv = 0;
			// Both dates default to SqlSmallDateTime.MinValue rather than null, so after
			// Initialize they hold a value that still compares unequal to null.
			AF_DateApplication = SqlSmallDateTime.MinValue;
			cbCreateur = null;
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion

	}
}
