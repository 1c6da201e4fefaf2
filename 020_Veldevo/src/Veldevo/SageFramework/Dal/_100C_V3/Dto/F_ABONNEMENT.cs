/*
 * Holds a set of values in nullable private fields and exposes each through a property whose
 * setter stores the value and raises a change notification through the inherited
 * OnPropertyChanged. A setter notifies only when the new value differs from the stored one, unless
 * the inherited IsInitializing flag is true, in which case every assignment notifies. Initialize
 * overrides the base method and routes every property through these same setters to reach a fixed
 * default state: numbers become 0, strings null and dates SqlSmallDateTime.MinValue. All state
 * lives in the private fields, and the properties are the only members here that raise
 * notifications.
 */
using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Newtonsoft.Json;
namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
	/// <summary>
	/// Relies on SageObjectV1 for IsInitializing, OnPropertyChanged and the overridable Initialize,
	/// so any change to how the base class handles those three members affects every property below
	/// at once.
	/// </summary>
	internal class F_ABONNEMENT : SageObjectV1
	{
		#region Private Fields
		/// <summary>
		/// Every field is a nullable value type or a string, so each one holds null by language
		/// default until something assigns it, and null stays a legal value distinct from the
		/// defaults Initialize writes.
		/// </summary>
		private int? 		ab_no;
		private short? 		ab_typetiers;
		private short? 		ab_type;
		/// <summary>
		/// Strings are compared in the setter with the string == operator, which checks content, so
		/// assigning an equal string built elsewhere raises no notification outside initialization.
		/// </summary>
		private string 		ct_num;
		private string 		ab_modele;
		private string 		ab_intitule;
		private string 		ab_contrat;
		private short? 		ab_periodicite;
		private short? 		ab_typeperiod;
		private short? 		ab_duree;
		private short? 		ab_typeduree;
		/// <summary>
		/// Nullable DateTime fields are compared with the lifted != operator, so null against any
		/// date counts as a change, while two nulls count as no change.
		/// </summary>
		private DateTime? 		ab_debut;
		private DateTime? 		ab_fin;
		private DateTime? 		ab_resiliation;
		private short? 		ab_motif;
		private short? 		ab_delai;
		private short? 		ab_typedelai;
		private DateTime? 		ab_finabo;
		private short? 		ab_reconduction;
		private short? 		ab_piecegen;
		private short? 		ab_souche;
		private short? 		ab_nbjoursgen;
		private short? 		ab_typegen;
		/// <summary>
		/// The six ab_jourtbgen slots are separate fields rather than an array, so any code
		/// handling them must name each one, as Initialize does when it zeroes all six.
		/// </summary>
		private short? 		ab_jourtbgen01;
		private short? 		ab_jourtbgen02;
		private short? 		ab_jourtbgen03;
		private short? 		ab_jourtbgen04;
		private short? 		ab_jourtbgen05;
		private short? 		ab_jourtbgen06;
		private short? 		ab_nbjourslivr;
		private short? 		ab_typelivr;
		/// <summary>
		/// Same six-slot layout as the ab_jourtbgen group, with the same need to address each slot
		/// by name.
		/// </summary>
		private short? 		ab_jourtblivr01;
		private short? 		ab_jourtblivr02;
		private short? 		ab_jourtblivr03;
		private short? 		ab_jourtblivr04;
		private short? 		ab_jourtblivr05;
		private short? 		ab_jourtblivr06;
		private short? 		ab_entete;
		private short? 		ab_tarif;
		private short? 		ab_remise;
		private short? 		ab_catcompta;
		private short? 		ab_represent;
		private short? 		ab_depot;
		private short? 		ab_escompte;
		private short? 		ab_echeance;
		private short? 		ab_contact;

		/// <summary>
		/// These two fields sit outside the AB_ group, and their properties keep the lower-case cb
		/// prefix in both the property name and the notification string.
		/// </summary>
		private string 		cbcreateur;
		private DateTime? 		cbmodification;

		#endregion // Private Fields

		#region Public Properties

		public int? AB_No
		{
			get { return ab_no; }
			set
			{
				// Example: with ab_no null, assigning 0 passes because null != 0 is true, so the
				// field is set and AB_No is announced; assigning 0 again outside initialization is
				// skipped, but with IsInitializing true it is stored and announced again.
				if ( ab_no != value|| IsInitializing)
				{
					ab_no = value;
					// The literal must match the property name exactly; renaming the property
					// without updating this string makes notifications carry the old name.
					OnPropertyChanged("AB_No");
				}
			}
		}

		public short? AB_TypeTiers
		{
			get { return ab_typetiers; }
			set
			{
				if ( ab_typetiers != value|| IsInitializing)
				{
					ab_typetiers = value;
					OnPropertyChanged("AB_TypeTiers");
				}
			}
		}

		public short? AB_Type
		{
			get { return ab_type; }
			set
			{
				if ( ab_type != value|| IsInitializing)
				{
					ab_type = value;
					OnPropertyChanged("AB_Type");
				}
			}
		}

		/// <summary>
		/// Unlike most properties here, this one holds a string and is reset to null by Initialize,
		/// so null is its normal default rather than an unset marker.
		/// </summary>
		public string CT_Num
		{
			get { return ct_num; }
			set
			{
				if ( ct_num != value|| IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
		}

		public string AB_Modele
		{
			get { return ab_modele; }
			set
			{
				if ( ab_modele != value|| IsInitializing)
				{
					ab_modele = value;
					OnPropertyChanged("AB_Modele");
				}
			}
		}

		public string AB_Intitule
		{
			get { return ab_intitule; }
			set
			{
				if ( ab_intitule != value|| IsInitializing)
				{
					ab_intitule = value;
					OnPropertyChanged("AB_Intitule");
				}
			}
		}

		public string AB_Contrat
		{
			get { return ab_contrat; }
			set
			{
				if ( ab_contrat != value|| IsInitializing)
				{
					ab_contrat = value;
					OnPropertyChanged("AB_Contrat");
				}
			}
		}

		public short? AB_Periodicite
		{
			get { return ab_periodicite; }
			set
			{
				if ( ab_periodicite != value|| IsInitializing)
				{
					ab_periodicite = value;
					OnPropertyChanged("AB_Periodicite");
				}
			}
		}

		public short? AB_TypePeriod
		{
			get { return ab_typeperiod; }
			set
			{
				if ( ab_typeperiod != value|| IsInitializing)
				{
					ab_typeperiod = value;
					OnPropertyChanged("AB_TypePeriod");
				}
			}
		}

		public short? AB_Duree
		{
			get { return ab_duree; }
			set
			{
				if ( ab_duree != value|| IsInitializing)
				{
					ab_duree = value;
					OnPropertyChanged("AB_Duree");
				}
			}
		}

		public short? AB_TypeDuree
		{
			get { return ab_typeduree; }
			set
			{
				if ( ab_typeduree != value|| IsInitializing)
				{
					ab_typeduree = value;
					OnPropertyChanged("AB_TypeDuree");
				}
			}
		}

		/// <summary>
		/// After Initialize this reads SqlSmallDateTime.MinValue rather than null, so code testing
		/// HasValue cannot tell a reset date from a real one.
		/// </summary>
		public DateTime? AB_Debut
		{
			get { return ab_debut; }
			set
			{
				if ( ab_debut != value|| IsInitializing)
				{
					ab_debut = value;
					OnPropertyChanged("AB_Debut");
				}
			}
		}

		public DateTime? AB_Fin
		{
			get { return ab_fin; }
			set
			{
				if ( ab_fin != value|| IsInitializing)
				{
					ab_fin = value;
					OnPropertyChanged("AB_Fin");
				}
			}
		}

		public DateTime? AB_Resiliation
		{
			get { return ab_resiliation; }
			set
			{
				if ( ab_resiliation != value|| IsInitializing)
				{
					ab_resiliation = value;
					OnPropertyChanged("AB_Resiliation");
				}
			}
		}

		public short? AB_Motif
		{
			get { return ab_motif; }
			set
			{
				if ( ab_motif != value|| IsInitializing)
				{
					ab_motif = value;
					OnPropertyChanged("AB_Motif");
				}
			}
		}

		public short? AB_Delai
		{
			get { return ab_delai; }
			set
			{
				if ( ab_delai != value|| IsInitializing)
				{
					ab_delai = value;
					OnPropertyChanged("AB_Delai");
				}
			}
		}

		public short? AB_TypeDelai
		{
			get { return ab_typedelai; }
			set
			{
				if ( ab_typedelai != value|| IsInitializing)
				{
					ab_typedelai = value;
					OnPropertyChanged("AB_TypeDelai");
				}
			}
		}

		public DateTime? AB_FinAbo
		{
			get { return ab_finabo; }
			set
			{
				if ( ab_finabo != value|| IsInitializing)
				{
					ab_finabo = value;
					OnPropertyChanged("AB_FinAbo");
				}
			}
		}

		/// <summary>
		/// Like the other short? properties, the setter does no range check, so any short value,
		/// including negatives, is stored as given.
		/// </summary>
		public short? AB_Reconduction
		{
			get { return ab_reconduction; }
			set
			{
				if ( ab_reconduction != value|| IsInitializing)
				{
					ab_reconduction = value;
					OnPropertyChanged("AB_Reconduction");
				}
			}
		}

		public short? AB_PieceGen
		{
			get { return ab_piecegen; }
			set
			{
				if ( ab_piecegen != value|| IsInitializing)
				{
					ab_piecegen = value;
					OnPropertyChanged("AB_PieceGen");
				}
			}
		}

		public short? AB_Souche
		{
			get { return ab_souche; }
			set
			{
				if ( ab_souche != value|| IsInitializing)
				{
					ab_souche = value;
					OnPropertyChanged("AB_Souche");
				}
			}
		}

		public short? AB_NbJoursGen
		{
			get { return ab_nbjoursgen; }
			set
			{
				if ( ab_nbjoursgen != value|| IsInitializing)
				{
					ab_nbjoursgen = value;
					OnPropertyChanged("AB_NbJoursGen");
				}
			}
		}

		public short? AB_TypeGen
		{
			get { return ab_typegen; }
			set
			{
				if ( ab_typegen != value|| IsInitializing)
				{
					ab_typegen = value;
					OnPropertyChanged("AB_TypeGen");
				}
			}
		}

		public short? AB_JourTbGen01
		{
			get { return ab_jourtbgen01; }
			set
			{
				if ( ab_jourtbgen01 != value|| IsInitializing)
				{
					ab_jourtbgen01 = value;
					OnPropertyChanged("AB_JourTbGen01");
				}
			}
		}

		public short? AB_JourTbGen02
		{
			get { return ab_jourtbgen02; }
			set
			{
				if ( ab_jourtbgen02 != value|| IsInitializing)
				{
					ab_jourtbgen02 = value;
					OnPropertyChanged("AB_JourTbGen02");
				}
			}
		}

		public short? AB_JourTbGen03
		{
			get { return ab_jourtbgen03; }
			set
			{
				if ( ab_jourtbgen03 != value|| IsInitializing)
				{
					ab_jourtbgen03 = value;
					OnPropertyChanged("AB_JourTbGen03");
				}
			}
		}

		public short? AB_JourTbGen04
		{
			get { return ab_jourtbgen04; }
			set
			{
				if ( ab_jourtbgen04 != value|| IsInitializing)
				{
					ab_jourtbgen04 = value;
					OnPropertyChanged("AB_JourTbGen04");
				}
			}
		}

		public short? AB_JourTbGen05
		{
			get { return ab_jourtbgen05; }
			set
			{
				if ( ab_jourtbgen05 != value|| IsInitializing)
				{
					ab_jourtbgen05 = value;
					OnPropertyChanged("AB_JourTbGen05");
				}
			}
		}

		public short? AB_JourTbGen06
		{
			get { return ab_jourtbgen06; }
			set
			{
				if ( ab_jourtbgen06 != value|| IsInitializing)
				{
					ab_jourtbgen06 = value;
					OnPropertyChanged("AB_JourTbGen06");
				}
			}
		}

		public short? AB_NbJoursLivr
		{
			get { return ab_nbjourslivr; }
			set
			{
				if ( ab_nbjourslivr != value|| IsInitializing)
				{
					ab_nbjourslivr = value;
					OnPropertyChanged("AB_NbJoursLivr");
				}
			}
		}

		public short? AB_TypeLivr
		{
			get { return ab_typelivr; }
			set
			{
				if ( ab_typelivr != value|| IsInitializing)
				{
					ab_typelivr = value;
					OnPropertyChanged("AB_TypeLivr");
				}
			}
		}

		public short? AB_JourTbLivr01
		{
			get { return ab_jourtblivr01; }
			set
			{
				if ( ab_jourtblivr01 != value|| IsInitializing)
				{
					ab_jourtblivr01 = value;
					OnPropertyChanged("AB_JourTbLivr01");
				}
			}
		}

		public short? AB_JourTbLivr02
		{
			get { return ab_jourtblivr02; }
			set
			{
				if ( ab_jourtblivr02 != value|| IsInitializing)
				{
					ab_jourtblivr02 = value;
					OnPropertyChanged("AB_JourTbLivr02");
				}
			}
		}

		public short? AB_JourTbLivr03
		{
			get { return ab_jourtblivr03; }
			set
			{
				if ( ab_jourtblivr03 != value|| IsInitializing)
				{
					ab_jourtblivr03 = value;
					OnPropertyChanged("AB_JourTbLivr03");
				}
			}
		}

		public short? AB_JourTbLivr04
		{
			get { return ab_jourtblivr04; }
			set
			{
				if ( ab_jourtblivr04 != value|| IsInitializing)
				{
					ab_jourtblivr04 = value;
					OnPropertyChanged("AB_JourTbLivr04");
				}
			}
		}

		public short? AB_JourTbLivr05
		{
			get { return ab_jourtblivr05; }
			set
			{
				if ( ab_jourtblivr05 != value|| IsInitializing)
				{
					ab_jourtblivr05 = value;
					OnPropertyChanged("AB_JourTbLivr05");
				}
			}
		}

		public short? AB_JourTbLivr06
		{
			get { return ab_jourtblivr06; }
			set
			{
				if ( ab_jourtblivr06 != value|| IsInitializing)
				{
					ab_jourtblivr06 = value;
					OnPropertyChanged("AB_JourTbLivr06");
				}
			}
		}

		/// <summary>
		/// The same compare, store and notify pattern applies here; setting this property to the
		/// value it already holds does nothing unless IsInitializing is true.
		/// </summary>
		public short? AB_Entete
		{
			get { return ab_entete; }
			set
			{
				if ( ab_entete != value|| IsInitializing)
				{
					ab_entete = value;
					OnPropertyChanged("AB_Entete");
				}
			}
		}

		public short? AB_Tarif
		{
			get { return ab_tarif; }
			set
			{
				if ( ab_tarif != value|| IsInitializing)
				{
					ab_tarif = value;
					OnPropertyChanged("AB_Tarif");
				}
			}
		}

		public short? AB_Remise
		{
			get { return ab_remise; }
			set
			{
				if ( ab_remise != value|| IsInitializing)
				{
					ab_remise = value;
					OnPropertyChanged("AB_Remise");
				}
			}
		}

		public short? AB_CatCompta
		{
			get { return ab_catcompta; }
			set
			{
				if ( ab_catcompta != value|| IsInitializing)
				{
					ab_catcompta = value;
					OnPropertyChanged("AB_CatCompta");
				}
			}
		}

		public short? AB_Represent
		{
			get { return ab_represent; }
			set
			{
				if ( ab_represent != value|| IsInitializing)
				{
					ab_represent = value;
					OnPropertyChanged("AB_Represent");
				}
			}
		}

		public short? AB_Depot
		{
			get { return ab_depot; }
			set
			{
				if ( ab_depot != value|| IsInitializing)
				{
					ab_depot = value;
					OnPropertyChanged("AB_Depot");
				}
			}
		}

		public short? AB_Escompte
		{
			get { return ab_escompte; }
			set
			{
				if ( ab_escompte != value|| IsInitializing)
				{
					ab_escompte = value;
					OnPropertyChanged("AB_Escompte");
				}
			}
		}

		public short? AB_Echeance
		{
			get { return ab_echeance; }
			set
			{
				if ( ab_echeance != value|| IsInitializing)
				{
					ab_echeance = value;
					OnPropertyChanged("AB_Echeance");
				}
			}
		}

		public short? AB_Contact
		{
			get { return ab_contact; }
			set
			{
				if ( ab_contact != value|| IsInitializing)
				{
					ab_contact = value;
					OnPropertyChanged("AB_Contact");
				}
			}
		}

		/// <summary>
		/// A null-to-null assignment compares equal, so clearing an already empty value raises no
		/// notification outside initialization.
		/// </summary>
		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if ( cbcreateur != value|| IsInitializing)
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
				if ( cbmodification != value|| IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		#endregion // Public Properties

		#region Methods
		/// <summary>
		/// Assigns through the properties rather than the fields, so each reset passes through its
		/// setter's comparison: a field already holding its default raises no notification unless
		/// IsInitializing is true while this runs. No assignment reads another property, so the
		/// order of the lines carries no dependency.
		/// </summary>
		public override void Initialize()
		{
			// Resetting to 0 rather than null means that after Initialize a consumer cannot use a
			// null check to tell an untouched number from an explicit zero.
			AB_No = 			0;
			AB_TypeTiers = 			0;
			AB_Type = 			0;
			// The strings are reset to null, not to an empty string, so callers after Initialize
			// must handle null.
			CT_Num = 			null;
			AB_Modele = 			null;
			AB_Intitule = 			null;
			AB_Contrat = 			null;
			AB_Periodicite = 			0;
			AB_TypePeriod = 			0;
			AB_Duree = 			0;
			AB_TypeDuree = 			0;
			// All date resets use the same SqlSmallDateTime.MinValue constant, so one comparison
			// against it identifies a reset date in any of the date properties.
			AB_Debut = 			SqlSmallDateTime.MinValue;
			AB_Fin = 			SqlSmallDateTime.MinValue;
			AB_Resiliation = 			SqlSmallDateTime.MinValue;
			AB_Motif = 			0;
			AB_Delai = 			0;
			AB_TypeDelai = 			0;
			AB_FinAbo = 			SqlSmallDateTime.MinValue;
			AB_Reconduction = 			0;
			AB_PieceGen = 			0;
			AB_Souche = 			0;
			AB_NbJoursGen = 			0;
			AB_TypeGen = 			0;
			// The six ab_jourtbgen slots are each reset to 0 individually, since they are separate
			// fields with no shared container.
			AB_JourTbGen01 = 			0;
			AB_JourTbGen02 = 			0;
			AB_JourTbGen03 = 			0;
			AB_JourTbGen04 = 			0;
			AB_JourTbGen05 = 			0;
			AB_JourTbGen06 = 			0;
			AB_NbJoursLivr = 			0;
			AB_TypeLivr = 			0;
			// The ab_jourtblivr slots mirror the ab_jourtbgen group, and all six are reset to 0
			// one by one.
			AB_JourTbLivr01 = 			0;
			AB_JourTbLivr02 = 			0;
			AB_JourTbLivr03 = 			0;
			AB_JourTbLivr04 = 			0;
			AB_JourTbLivr05 = 			0;
			AB_JourTbLivr06 = 			0;
			AB_Entete = 			0;
			AB_Tarif = 			0;
			AB_Remise = 			0;
			AB_CatCompta = 			0;
			AB_Represent = 			0;
			AB_Depot = 			0;
			AB_Escompte = 			0;
			AB_Echeance = 			0;
			AB_Contact = 			0;
			// cbCreateur follows the string rule and returns to null.
			cbCreateur = 			null;
			// cbModification takes the same date default as the AB_ dates, so a reset object shows
			// the same date value in all five date properties.
			cbModification = 			SqlSmallDateTime.MinValue;
		}
		#endregion // Methods
	}
}
