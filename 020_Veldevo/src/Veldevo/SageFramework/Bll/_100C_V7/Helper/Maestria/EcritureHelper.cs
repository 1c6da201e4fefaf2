/*
 * Validates, converts and stores accounting entries (Ecriture) and their analytic allocations
 * (EcritureAnalytique) against the F_ECRITUREC, F_ECRITUREA and F_JMOUV tables.
 * CheckInfoPieceComptableList is the main validation path. It normalizes each piece in place, then
 * checks the referenced accounts, tiers, taxes, currencies, payment modes, free fields, fiscal
 * years, journals and period closures, fills missing values, and finally checks balance and
 * required tiers. The Map overloads convert between business objects and table rows. The numbering
 * methods compute the next piece number, lettering letter and closing number. Other methods create
 * missing journal periods, lock or unlock them, and reload entry ids from cbMarq. Reference data
 * (accounts, journals, taxes, currencies, fiscal years, analytic plans and sections) is loaded
 * lazily into private fields, shared by every method, and dropped by CompleteCleanProcess so the
 * next access reloads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Text;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal;
using F_ECRITUREC = Veldevo.SageFramework.Dal._100C_V7.Dto.F_ECRITUREC;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V7.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria
{
	/// <summary> 
	/// EcritureHelper
	/// </summary> 
	internal class EcritureHelper : AbstractSageManagerable
	{
		#region Membres

		/// <summary>
		/// Lazy caches: null means not loaded yet; each is filled on first access through its
		/// property and set back to null by CompleteCleanProcess.
		/// </summary>
		private IList<Taxe> _listTaxes = null;
		private Dictionary<string, CompteGeneral> _dicoCompteGeneral = null;
		private Dictionary<string, Journal> _dicoJournal = null;
		private IList<InfoLibre> _listInfoLibres = null;
		/// <summary>
		/// Filled on first read of DeviseCollection and only nulled, not cleared, by
		/// CompleteCleanProcess.
		/// </summary>
		private IEnumerable<Devise> _deviseCollection;
		private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;
		/// <summary>
		/// Keyed by plan id plus section, compared case-insensitively on the section through
		/// CompteAnalytiqueKey.
		/// </summary>
		private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;
		/// <summary>
		/// Set once in the constructor and passed to the user cache whenever a creator user name is
		/// resolved.
		/// </summary>
		private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
		/// <summary>
		/// <see cref="SqlDateTime.MinValue"/> because it is the min value that can be stored in a SQLTable for a datetime field
		/// </summary>
		private readonly DateTime MinDateValue = SqlDateTime.MinValue;
		/// <summary>
		/// Creator code written into cbCreateur of the rows this helper inserts.
		/// </summary>
		private const string W100Value = "W100";
		/// <summary>
		/// <see cref="SqlDateTime.MinValue"/> because it is the min value that can be stored in a SQLTable for a datetime field
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
		/// <summary>
		/// Fiscal years read from the common base; GetExerciceByDate searches this cached list.
		/// </summary>
		private IEnumerable<Periode> _periodeCollection;
		/// <summary>
		/// Created on first use by UserCacheHelper; CompleteCleanProcess does not reset it, so it
		/// survives cleanups.
		/// </summary>
		private IUserCacheHelper _userCacheHelper;

		#endregion Membres

		#region Constructeurs

		/// <summary>
		/// The constructor only fixes the application type list; all reference data is loaded
		/// later, on demand.
		/// </summary>
		public EcritureHelper(ISageManager manager) : base(manager)
		{
			// Only the accounting application type is used when creator names are looked up.
			_typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite };
		}

		#endregion Constructeurs

		#region Propriétés


		private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
		{
			get
			{
				return _typeApplicationSageCollection;
			}
		}

		/// <summary>
		/// Liste des taxes par leur code taxe
		/// </summary>
		internal IList<Taxe> ListTaxes
		{
			get
			{
				// The first read queries TaxeManager; later reads return the same list until
				// CompleteCleanProcess nulls it.
				if (_listTaxes == null)
				{
					_listTaxes = Manager.Maestria.TaxeManager.GetList();
				}

				return _listTaxes;
			}
		}

		/// <summary>
		/// Liste des comptes généraux
		/// </summary>
		internal IList<CompteGeneral> ListComptesGeneraux
		{
			get
			{
				// Builds a new list from the dictionary values on every call, so callers can
				// enumerate it freely but should not call it in a tight loop.
				return DicoCompteGeneral.Values.ToList();
			}
		}

		/// <summary>
		/// Dictionnaire des comptes généraux par leur "Num Compte"
		/// </summary>
		internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral
		{
			get
			{
				if (_dicoCompteGeneral == null)
				{
					// ToDictionary throws if two accounts share a NumeroCompte; lookups use the
					// default ordinal, case-sensitive comparer, and the validation path
					// upper-cases entry codes in PreTraitementEcritures before looking them up
					// here.
					_dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
				}

				return _dicoCompteGeneral;
			}
		}

		/// <summary>
		/// Dictionnaire des journaux par leur "Code journal"
		/// </summary>
		internal IReadOnlyDictionary<string, Journal> DicoJournal
		{
			get
			{
				if (_dicoJournal == null)
				{
					// Same pattern as the accounts: keyed by CodeJournal with a case-sensitive
					// comparer, so a duplicate journal code would make ToDictionary throw.
					_dicoJournal = Manager.Maestria.JournalManager.GetList().ToDictionary(o => o.CodeJournal, o => o);
				}

				return _dicoJournal;
			}
		}

		/// <summary>
		/// Liste des infos libres pour les écritures
		/// </summary>
		private IList<InfoLibre> ListInfoLibres
		{
			get
			{
				if (_listInfoLibres == null)
				{
					// Free-field definitions for entries, used by CheckInfosLibres;
					// CheckInfosLibresUpdate reloads them instead of reading this cache.
					_listInfoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture();
				}

				return _listInfoLibres;
			}
		}

		private IEnumerable<PlanAnalytique> PlanAnalytiqueList
		{
			get
			{
				if (_planAnalytiqueCollection == null)
				{
					// Analytic plans, read by the mandatory-plan checks and by plan existence
					// checks.
					_planAnalytiqueCollection = Manager.Maestria.PlanAnalytiqueManager.GetList();
				}

				return _planAnalytiqueCollection;
			}
		}

		private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique
		{
			get
			{
				if (_dicoCompteAnalytique == null)
				{
					// Sections are keyed by (plan id, section); two sections of one plan differing
					// only by case would collide, because the key compares sections
					// case-insensitively.
					_dicoCompteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetList().ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o);
				}

				return _dicoCompteAnalytique;
			}
		}


		/// <summary>
		/// Collection des exercices stockées dans 'Base commune'
		/// </summary>
		private IEnumerable<Periode> PeriodeCollection
		{
			get
			{
				if (_periodeCollection == null)
				{
					// Read once; GetExerciceByDate, CheckExercice and the piece numbering methods
					// all rely on this list.
					_periodeCollection = Manager.CommonManager.DossierManager.GetExercices();
				}

				return _periodeCollection;
			}
		}

		/// <summary>
		/// The null-coalescing assignment loads the currencies only on the first read.
		/// </summary>
		private IEnumerable<Devise> DeviseCollection =>
			_deviseCollection ?? (_deviseCollection = Manager.CommonManager.DeviseManager.GetList());

		private IUserCacheHelper UserCacheHelper
		{
			get
			{
				// Obtained from GlobalFactory rather than built on the manager, unlike the
				// repositories below.
				if (_userCacheHelper == null)
					_userCacheHelper = GetNewUserCacheHelper();

				return _userCacheHelper;
			}
		}

		#endregion Propriétés

		#region Méthodes

		#region CheckInfoPieceComptableList

		/// <summary>
		/// CheckInfoPieceComptableList
		/// </summary>
		/// <param name="pieceComptableList">Liste des pieces comptables</param>
		internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
		{
			// Pré traitement des écritures
			foreach (List<Ecriture> pieceComptable in pieceComptableList)
			{
				// Runs first because it rejects missing mandatory fields and upper-cases codes in
				// place; the equality checks below then compare normalized values.
				PreTraitementEcritures(pieceComptable);

				// An empty piece passes the pre-treatment loop unchanged and then makes First
				// throw InvalidOperationException.
				Ecriture firstEcriture = pieceComptable.First();

				// Toutes les écritures doivent avoir le même code journal
				if (pieceComptable.Any(o => o.CodeJournal != firstEcriture.CodeJournal))
				{
					// Codes were upper-cased just before, so "vt" and "VT" count as the same
					// journal here.
					throw new ArgumentException(@"Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
				}

				// Toutes les écritures doivent avoir le même mois
				DateTime jmDate = firstEcriture.DateEcriture.GetStartOfMonth();

				// Only the month matters: entries dated the 3rd and the 28th of one month pass,
				// while the 31st and the 1st of the next month fail.
				if (pieceComptable.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
				{
					throw new ArgumentException(@"Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
				}

				// Toutes les écritures doivent avoir le même numéro de pièce
				if (pieceComptable.Any(o => o.NumeroPiece != firstEcriture.NumeroPiece))
				{
					// Piece numbers are compared as given; they are not upper-cased by the
					// pre-treatment.
					throw new ArgumentException(@"Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
				}
			}


			// One dictionary instance is shared by both account checks and by
			// CheckOrInitializeIdReglementDateEcheance.
			IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico = DicoCompteGeneral;

			// Comptes généraux
			{	// Comptes généraux des écritures existants, si existe pas retourne une erreur
				// Null and empty account numbers are skipped inside, so entries that give only a
				// tiers number pass this step.
				GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(), compteGenerauxDBDico);
			}

			{	// Comptes généraux des contreparties des écritures existants, si existe pas retourne une erreur
				// Counterpart accounts go through the same check; an empty counterpart is allowed.
				GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(), compteGenerauxDBDico);
			}

			// Tiers
			var tiersList = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();

			// Counterpart tiers are appended to the entry tiers; each half was only made distinct
			// on its own, hence the second Distinct below.
			tiersList.AddRange(pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList());

			// For example ["C1","C2"] plus ["C2"] gives ["C1","C2","C2"] before this line and
			// ["C1","C2"] after it.
			tiersList = tiersList.Distinct().ToList();

			// Tiers des écritures existants, si existe pas retourne une erreur
			var tiersCollection = CheckTiers(tiersList);

			// Taxes
			var taxesList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();

			//  Taxes des écritures existants, si existe pas retourne une erreur
			CheckTaxes(taxesList);

			// Devises
			var devisesList = pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();

			// Devises des écritures existants, si existe pas retourne une erreur
			CheckDevises(devisesList);


			// Must run after the account existence checks and before CheckReglements: for accounts
			// that do not require a due date it resets DateEcheance and IdReglement to 0, and
			// CheckReglements then ignores id 0.
			CheckOrInitializeIdReglementDateEcheance(pieceComptableList, compteGenerauxDBDico);

			// Modes de règlement
			var reglementsList = pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();

			// Modes de règlement des écritures existants, si existe pas retourne une erreur
			CheckReglements(reglementsList);


			// Infos libres
			List<InfoLibre> infosLibresList = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();

			// Free fields from all entries are validated together against the cached definitions;
			// entries with null InfosLibres contribute nothing.
			CheckInfosLibres(infosLibresList);

			// Restrictions dates
			// Récupère la date saisie la plus ancienne
			List<DateTime> dateLowerAndHigherList = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();

			// Vérifie si l'exercice de la date saisie la plus ancienne existe et s'il n'est pas clôturé
			CheckExercice(dateLowerAndHigherList.First());

			// Récupère la date saisie la plus récente
			if (dateLowerAndHigherList.Count > 1)
			{
				// Vérifie si l'exercice de la date saisie la plus récente existe et s'il n'est pas clôturé
				CheckExercice(dateLowerAndHigherList.Last());
			}

			// Journaux

			// Codes journaux des écritures
			var journalList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();

			// Journaux des écritures existants, si existe pas retourne une erreur
			GetJournauxThrowExceptionIfNotFound(journalList);

			// Vérifie si les journaux sont utilisés par d'autres utilisateurs sur les périodes que l'on veut saisir
			CheckJournalEnCoursUtilisation(pieceComptableList);

			// Vérifie si les périodes des écriture ne sont pas clôturés au niveau du journal
			CheckCloturePeriodes(pieceComptableList);

			// Vérification ou initialisation des informations restantes
			CheckOrInitialize(pieceComptableList, tiersCollection);

			// Vérifie si les pièces sont équilibrées entre elles
			CheckEquilibre(pieceComptableList);

			// Runs after CheckOrInitialize, so accounts filled from a tiers' collective account
			// are also checked for a required tiers.
			CheckCompteTiersRequis(pieceComptableList);
		}

		/// <summary>
		/// Rejects entries whose general account has SaisirCompteTiers set while NumeroTiers is
		/// null, empty or whitespace, and lists the offending accounts.
		/// </summary>
		private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
		{
			// Flattens all pieces; the check applies to every entry regardless of its piece.
			var allEcrituresCollection = pieceComptableList.SelectMany(o => o);

			// Filters the cached account list; the query stays lazy until the Count below
			// enumerates it.
			var comptesGenerauxRequeranTiersCollection = ListComptesGeneraux.Where(o => o.SaisirCompteTiers);

			// The Join keeps only entries whose account number matches, ordinally, an account that
			// requires a tiers; the accounts are then de-duplicated for the message.
			var comptesGenerauxRequeranTiersUtilisesSansCompteTiersCollection =
				allEcrituresCollection
				.Join(comptesGenerauxRequeranTiersCollection, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
				.Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
				.Select(o => o.CompteGeneral)
				.Distinct();

			// Count enumerates the whole query; any entry found makes the next line throw.
			if (comptesGenerauxRequeranTiersUtilisesSansCompteTiersCollection.Count() > 0)
			{
				// The message joins the distinct account numbers with commas.
				throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", comptesGenerauxRequeranTiersUtilisesSansCompteTiersCollection) + "]");
			}
		}

		#endregion CheckInfoPieceComptableList

		#region CheckTraitementInfoEcritureLettrage

		/// <summary>
		/// CheckTraitementInfoEcritureLettrage
		/// </summary>
		/// <param name="ecritures">Liste des écritures</param>
		internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
		{
			// Collection des écritures groupées par Journal
			Dictionary<string, Dictionary<DateTime, List<Ecriture>>> dicoGroupEcritures = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
			// Dictionaries used as sets: only the number of distinct keys is read after the loop.
			Dictionary<string, bool> comptesGenerauxUtilises = new Dictionary<string, bool>();
			// Tiers are collected only when non-blank, so entries without a tiers never break the
			// single-tiers rule.
			Dictionary<string, bool> tiersUtilises = new Dictionary<string, bool>();
			// Dictionnaire qui permet de liste les dates des écritures par exercices
			Dictionary<Periode, bool> dicoEcrituresParExercices = new Dictionary<Periode, bool>();
			// Reused on each iteration to hold the current entry's month start and journal code.
			DateTime jmDate;
			string codeJournal;

			// Collection des exercices stockées dans 'Base commune'
			IList<Periode> periodes = Manager.CommonManager.DossierManager.GetExercices();

			// Collection des écritures modifiées
			List<Ecriture> updatedEcrituresList = new List<Ecriture>();

			// Each entry is reloaded from the database by Id, so every check below works on stored
			// values rather than on the caller's copy; the reloaded objects are returned.
			foreach (Ecriture ecriture in ecritures)
			{

				#region Contrôle Existence de l'écriture

				// Chargement de l'écriture
				Ecriture ecritureRetrieved = Manager.Maestria.EcritureManager.GetEcriture(ecriture.Id, false);

				// Si l'écriture n'existe pas : exception
				if (ecritureRetrieved == null)
				{
					// Thrown for the first unknown Id; later entries are not examined.
					throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", ecriture.Id));
				}

				// Si l'écriture est déjà lettrée : exception
				if (ecritureRetrieved.EstLettree)
				{
					// An entry that is already lettered cannot be lettered again, so the whole
					// batch is rejected.
					throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", ecriture.Id));
				}

				// Ajoute l'écriture à la liste des écritures modifiées
				updatedEcrituresList.Add(ecritureRetrieved);

				#endregion

				#region Regroupement / Dégroupement

				// Code journal de l'écriture
				codeJournal = ecritureRetrieved.CodeJournal.ToUpperIgnoreNull();

				// Date de l'écriture, sans les jours ni les heures
				jmDate = ecritureRetrieved.DateEcriture.GetStartOfMonth();

				// S'il n'existe pas de regroupement par journal
				if (!dicoGroupEcritures.ContainsKey(codeJournal))
				{
					// Ajouter le regroupement par journal
					dicoGroupEcritures.Add(codeJournal, new Dictionary<DateTime, List<Ecriture>>());
				}

				// Si il n'existe pas de regroupement par date pour le journal
				if (!dicoGroupEcritures[codeJournal].ContainsKey(jmDate))
				{
					// Ajouter le regroupement par date pour le journal
					dicoGroupEcritures[codeJournal].Add(jmDate, new List<Ecriture>());
				}

				// Ajouter l'écriture dans le regroupement
				dicoGroupEcritures[codeJournal][jmDate].Add(ecritureRetrieved);

				// The stored account number is used as-is, without upper-casing, so two spellings
				// that differ only in case count as two accounts.
				if (!comptesGenerauxUtilises.ContainsKey(ecritureRetrieved.CompteGeneral))
				{ 
					comptesGenerauxUtilises.Add(ecritureRetrieved.CompteGeneral, true); 
				}

				// Blank tiers numbers are skipped before the set lookup.
				if (!string.IsNullOrWhiteSpace(ecritureRetrieved.NumeroTiers))
				{
					if (!tiersUtilises.ContainsKey(ecritureRetrieved.NumeroTiers))
					{
						tiersUtilises.Add(ecritureRetrieved.NumeroTiers, true);
					}
				}

				#endregion

				#region Regroupement Exercice

				// Récupère l'exercice de l'écriture
				Periode periode = periodes.FirstOrDefault(o => o.Debut <= ecritureRetrieved.DateEcriture && ecritureRetrieved.DateEcriture <= o.Fin);

				// Vérifie si l'on a récupéré un exercice
				if (periode != null)
				{
					// Ajoute l'exercice au dictionnaire s'il n'existe pas déjà dedans
					if (!dicoEcrituresParExercices.ContainsKey(periode))
					{
						// Entries whose date falls in no fiscal year add nothing here;
						// CheckExercice below rejects them through the month bounds.
						dicoEcrituresParExercices.Add(periode, true);
					}
				}

				#endregion

			}

			#region Test sur l'existence des lettrages

			// Test si les écritures ont toutes une somme à 0
			decimal sommeTotal = 0;

			// Boucle sur la liste des journaux pour parcourir les regroupements par journal
			foreach (string journal in dicoGroupEcritures.Keys)
			{
				// Boucle sur la liste des dates pour parcourir les regroupements par date
				foreach (List<Ecriture> groupeEcritures in dicoGroupEcritures[journal].Values)
				{
					// Boucle sur la liste des écritures pour parcourir les écritures
					foreach (Ecriture ecriture in groupeEcritures)
					{
						// Test selon le sens de l'écriture
						if (ecriture.Sens == SensEcriture.Debit)
						{
							// Debits add and every other direction subtracts; for example a debit
							// of 100 and credits of 60 and 40 leave 0.
							sommeTotal += ecriture.Montant;
						}
						else
						{
							sommeTotal -= ecriture.Montant;
						}
					}
				}
			}

			// Si le solde n'est pas à 0
			if (sommeTotal != 0)
			{
				// Any non-zero remainder, even 0.01, rejects the lettering.
				throw new Exception("Les écritures sont déséquilibrées !");
			}

			// Si les écritures contiennent plusieurs comptes généraux
			if (comptesGenerauxUtilises.Keys.Count > 1)
			{
				// Lettering is limited to a single general account.
				throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
			}

			// Si les écritures contiennent plusieurs tiers
			if (tiersUtilises.Keys.Count > 1)
			{
				// At most one non-blank tiers is allowed.
				throw new Exception("Les écritures contiennent plusieurs tiers !");
			}

			// Si les écritures concernent plusieurs exercices
			if (dicoEcrituresParExercices.Keys.Count > 1)
			{
				// All entries must fall in one fiscal year; entries outside every fiscal year were
				// not counted here.
				throw new Exception("Les écritures concernent plusieurs exercices !");
			}

			#endregion


			#region Verifications sur les RestrictionDates

			// Vérifie sur les exercices
			CheckExercice(dicoGroupEcritures.Values.SelectMany(o => o.Keys).Min());
			// Together with the Min above, only the earliest and latest month starts are checked,
			// on their first day of month; an empty input list makes Min throw
			// InvalidOperationException first.
			CheckExercice(dicoGroupEcritures.Values.SelectMany(o => o.Keys).Max());

			// Vérifie que les périodes soient pas clôturées
			foreach (string journal in dicoGroupEcritures.Keys)
			{
				// Each journal is checked against its own F_JMOUV rows for the months it uses.
				CheckCloturePeriodes(journal, dicoGroupEcritures[journal].Keys.ToList());
			}

			#endregion

			// Holds the reloaded entries, not the objects the caller passed in.
			return updatedEcrituresList;
		}

		#endregion CheckTraitementInfoEcritureLettrage

		#region Map

		/// <summary>
		/// Map Ecriture (entité métier) vers un objet de la table sage 100c V7 F_ECRITUREC
		/// </summary>
		/// <param name="ecriture">Entité métier Ecriture à mapper</param>
		/// <param name="guidCreateur">Guid de l'utilisateur qui fait l'action</param>
		internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
		{
			// Without an existing row a default one is built and the creator user is set; when a
			// row is passed in, for an update, cbCreationUser is left untouched.
			if (fEcritureC == null)
			{
				fEcritureC = GetNewF_ECRITUREC();

				fEcritureC.cbCreationUser = guidCreateur;
			}

			// The remaining assignments overwrite the matching columns whether the row is new or
			// existing.
			fEcritureC.EC_No = ecriture.Id;

			fEcritureC.JO_Num = ecriture.CodeJournal;

			fEcritureC.EC_Piece = ecriture.NumeroPiece;

			// The date is split into month and day: an entry on 15 March gives JM_Date 1 March and
			// EC_Jour 15, which Map(F_ECRITUREC) rebuilds with AddDays(EC_Jour - 1).
			fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1);

			fEcritureC.EC_Jour = (short)(ecriture.DateEcriture.Day);

			// The entry date goes to JM_Date/EC_Jour, while EC_Date receives the input (saisie)
			// date.
			fEcritureC.EC_Date = ecriture.DateSaisie;

			fEcritureC.EC_Echeance = ecriture.DateEcheance;

			fEcritureC.EC_RefPiece = ecriture.NumeroFacture;

			fEcritureC.EC_Reference = ecriture.Reference;

			fEcritureC.EC_Intitule = ecriture.Intitule;

			fEcritureC.CG_Num = ecriture.CompteGeneral;

			fEcritureC.CG_NumCont = ecriture.CompteGeneralContrepartie;

			fEcritureC.CT_Num = ecriture.NumeroTiers;

			fEcritureC.CT_NumCont = ecriture.NumeroTiersContrepartie;

			fEcritureC.EC_Montant = ecriture.Montant;

			// The direction enum is stored as its underlying number.
			fEcritureC.EC_Sens = (short)ecriture.Sens;

			fEcritureC.EC_Parite = ecriture.Parite;

			fEcritureC.EC_Devise = ecriture.MontantDevise;

			fEcritureC.N_Devise = ecriture.IdDevise;

			fEcritureC.TA_Code = ecriture.CodeTaxe;

			// First throws if the code is not in ListTaxes; in the validation path CheckTaxes has
			// already proved it exists. The stored provenance is the tax's ProvenanceTaxe plus
			// one, so 0 is written as 1.
			if (fEcritureC.TA_Code != null)
			{
				fEcritureC.TA_Provenance = (short)(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
			}

			fEcritureC.N_Reglement = ecriture.IdReglement;

			// The boolean becomes 1 or 0 in the short column.
			fEcritureC.EC_Lettre = (ecriture.EstLettree ? (short)1 : (short)0);

			// A null letter is stored as an empty string, never as NULL.
			fEcritureC.EC_Lettrage = (ecriture.Lettre ?? string.Empty);

			fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);

			// Free fields are added to the row through AddInfoLibre; a null list adds nothing.
			if (ecriture.InfosLibres != null)
			{
				ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
			}

			// The closing number is copied as-is; InitializeNumCloture is what computes it.
			fEcritureC.EC_NoCloture = ecriture.NumCloture;

			return fEcritureC;
		}

		/// <summary>
		/// Map un objet de la table 100C_V7 F_ECRITUREC vers une entité métier Ecriture
		/// </summary>
		/// <param name="objet">Objet de table 100c v7 F_ECRITUREC à mapper</param>
		internal Ecriture Map(F_ECRITUREC objet)
		{
			// Builds a new entity from a row, replacing each nullable column by a default value.
			Ecriture ecriture = new Ecriture();

			ecriture.Id = objet.EC_No;

			ecriture.CodeJournal = objet.JO_Num;

			ecriture.NumeroPiece = objet.EC_Piece;

			// Inverse of the split in the other Map: JM_Date 1 March with EC_Jour 15 gives 1 March
			// + 14 days = 15 March.
			ecriture.DateEcriture = objet.JM_Date.AddDays((short)(objet.EC_Jour - 1));

			// Null dates become SqlDateTime.MinValue, the same value PreTraitementEcritures treats
			// as a missing date.
			ecriture.DateSaisie = objet.EC_Date ?? MinDateValue;

			ecriture.DateEcheance = objet.EC_Echeance ?? MinDateValue;

			ecriture.NumeroFacture = objet.EC_RefPiece;

			ecriture.Reference = objet.EC_Reference;

			ecriture.Intitule = objet.EC_Intitule;

			ecriture.CompteGeneral = objet.CG_Num;

			ecriture.CompteGeneralContrepartie = objet.CG_NumCont;

			ecriture.NumeroTiers = objet.CT_Num;

			ecriture.NumeroTiersContrepartie = objet.CT_NumCont;

			// Null numeric columns are read as zero.
			ecriture.Montant = objet.EC_Montant ?? decimal.Zero;

			// A null direction becomes 0 cast to the enum.
			ecriture.Sens = (SensEcriture)(objet.EC_Sens ?? 0);

			ecriture.Parite = objet.EC_Parite ?? decimal.Zero;

			ecriture.MontantDevise = objet.EC_Devise ?? decimal.Zero;

			ecriture.IdDevise = objet.N_Devise ?? 0;

			ecriture.CodeTaxe = objet.TA_Code;

			ecriture.IdReglement = objet.N_Reglement ?? 0;

			// Any non-zero EC_Lettre counts as lettered, whereas EstCloturee below is true only
			// for the value 1.
			ecriture.EstLettree = (objet.EC_Lettre ?? 0) == 0 ? false : true;

			ecriture.Lettre = objet.EC_Lettrage;

			ecriture.EstCloturee = (objet.EC_Cloture ?? 0) == 1;

			// A fresh ListInfoLibre is filled from the row's free fields, so the entity does not
			// share the row's collection.
			ecriture.InfosLibres = new ListInfoLibre();

			objet.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));

			ecriture.GuidFichierPdf = objet.EC_FactureFile;

			ecriture.Createur = objet.cbCreateur;

			ecriture.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

			ecriture.DateCreation = objet.cbCreation ?? MinDateValue;

			// The creator's name is resolved from cbCreationUser through the user cache, for the
			// accounting application type.
			ecriture.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

			// A null closing number is read as 1.
			ecriture.NumCloture = objet.EC_NoCloture ?? 1;

			return ecriture;
		}

		/// <summary>
		/// Check l'intégrité des infos libres avant la mise à jour d'une écriture
		/// </summary>
		/// <returns>La version F_ECRITUREC, sinon une exception</returns>
		internal F_ECRITUREC CheckInfosLibresUpdate(Int32 id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
		{

			// The repository is optional; a new one is built on the current context when none is
			// given.
			if (repository == null)
			{
				repository = GetNewF_ECRITURECRepository();
			}

			// Looks the row up by its EC_No.
			Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);

			// Definitions are reloaded here on each call rather than taken from the ListInfoLibres
			// cache.
			List<InfoLibre> infoLibreListSon = Manager.InfoLibreManager.GetInfosLibresEcriture();

			// The definitions are passed to the query so the row comes back with its free fields;
			// only the first match is kept.
			F_ECRITUREC fEcritureCRetrieved = repository.GetByCriteria(criteria, null, 0, 0, infoLibreListSon).FirstOrDefault();

			if (fEcritureCRetrieved == null)
			{
				// The existence check runs before the free-field check, so an unknown id is
				// reported first.
				throw new ArgumentException(string.Format("L'écriture {0} n'existe pas !", id));
			}

			// Validates the requested free-field values against the definitions; the retrieved row
			// is returned only if this does not throw.
			GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, infoLibreListSon, "d'écriture");

			return fEcritureCRetrieved;
		}

		/// <summary>
		/// Returns a new entity with the listed fields copied, InfosLibres copied through
		/// ListInfoLibre.Create; every field not listed, such as creation data, NumCloture or
		/// EcrituresAnalytiques, keeps the default of a new Ecriture.
		/// </summary>
		internal Ecriture MapEcriture(Ecriture ecriture)
		{
			return new Ecriture()
			{
				Id = ecriture.Id,
				CodeJournal = ecriture.CodeJournal,
				NumeroPiece = ecriture.NumeroPiece,
				DateEcriture = ecriture.DateEcriture,
				DateSaisie = ecriture.DateSaisie,
				DateEcheance = ecriture.DateEcheance,
				NumeroFacture = ecriture.NumeroFacture,
				Reference = ecriture.Reference,
				Intitule = ecriture.Intitule,
				CompteGeneral = ecriture.CompteGeneral,
				CompteGeneralContrepartie = ecriture.CompteGeneralContrepartie,
				NumeroTiers = ecriture.NumeroTiers,
				NumeroTiersContrepartie = ecriture.NumeroTiersContrepartie,
				Montant = ecriture.Montant,
				Sens = ecriture.Sens,
				Parite = ecriture.Parite,
				MontantDevise = ecriture.MontantDevise,
				IdDevise = ecriture.IdDevise,
				CodeTaxe = ecriture.CodeTaxe,
				IdReglement = ecriture.IdReglement,
				EstLettree = ecriture.EstLettree,
				Lettre = ecriture.Lettre,
				EstCloturee = ecriture.EstCloturee,
				CessionCreance = ecriture.CessionCreance,
				InfosLibres = ListInfoLibre.Create(ecriture.InfosLibres),
				GuidFichierPdf = ecriture.GuidFichierPdf
			};
		}

		/// <summary>
		/// CreateF_ECRITUREC
		/// </summary>
		private F_ECRITUREC GetNewF_ECRITUREC()
		{
			// Gives the listed columns explicit values, with empty strings, zeros,
			// SqlDateTime.MinValue for dates and the W100 creator code, so a new row does not rely
			// on column defaults; the creation time is the current time without milliseconds.
			return new F_ECRITUREC()
			{
				JO_Num = String.Empty,

				EC_No = 0,

				EC_NoLink = 0,

				JM_Date = MinDateValue,

				EC_Jour = 0,

				EC_Date = MinDateValue,

				EC_Piece = String.Empty,

				EC_RefPiece = String.Empty,

				EC_TresoPiece = String.Empty,

				CG_Num = null,

				CG_NumCont = null,

				CT_Num = null,

				EC_Intitule = String.Empty,

				N_Reglement = 0,

				EC_Echeance = MinDateValue,

				EC_Parite = default(decimal),

				EC_Quantite = default(decimal),

				N_Devise = 0,

				EC_Sens = 0,

				EC_Montant = default(decimal),

				EC_Lettre = 0,

				EC_Lettrage = String.Empty,

				EC_Point = 0,

				EC_Pointage = String.Empty,

				EC_Impression = 0,

				EC_Cloture = 0,

				EC_CType = 0,

				EC_Rappel = 0,

				CT_NumCont = null,

				EC_LettreQ = 0,

				EC_LettrageQ = String.Empty,

				EC_ANType = 0,

				EC_RType = 0,

				EC_Devise = default(decimal),

				EC_Remise = 0,

				EC_ExportExpert = 0,

				TA_Code = null,

				EC_Norme = 0,

				TA_Provenance = 0,

				EC_PenalType = 0,

				EC_DatePenal = MinDateValue,

				EC_DateRelance = MinDateValue,

				EC_DateRappro = MinDateValue,

				EC_Reference = String.Empty,

				EC_StatusRegle = 0,

				EC_MontantRegle = default(decimal),

				EC_DateRegle = MinDateValue,

				EC_RIB = 0,

				EC_DateOp = MinDateValue,

				EC_NoCloture = 0,

				EC_ExportRappro = 0,

				EC_FactureGUID = null,

				cbCreateur = W100Value,

				cbHashDate = MinDateValue,

				cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
			};
		}

		#endregion Map

		#region MéthodesMetiers

		#region CheckInfoPieceComptableList

		#region Pré traitement

		/// <summary>
		/// Mutates the entries in place: validates mandatory fields in order, throwing on the first
		/// failure, then resets negative ids and upper-cases the codes.
		/// </summary>
		private void PreTraitementEcritures(List<Ecriture> ecriture)
		{
			// Check obligatoire sur les écritures
			foreach (Ecriture item in ecriture)
			{
				// La date de l'écriture est obligatoire
				if (item.DateEcriture <= MinDateValue)
				{
					// The comparison is <=, so a default DateTime, which is earlier than
					// SqlDateTime.MinValue, is also rejected.
					throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
				}

				// Le code du journal est obligatoire
				if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull()))
				{
					// A code that is null or empty after TrimIgnoreNull is rejected.
					throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
				}

				// Le montant est obligatoire
				if (item.Montant == decimal.Zero && item.IdDevise == 0)
				{
					// A zero amount is allowed only when a currency is set, because
					// CheckOrInitialize then derives Montant from MontantDevise and the parity.
					throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
				}

				// Le montant devise est obligatoire s'il y a une devise
				if (item.MontantDevise == decimal.Zero && item.IdDevise != 0)
				{
					// For example IdDevise 2 with MontantDevise 0 is rejected.
					throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
				}

				// Le montant devise doit être à 0 s'il n'y a pas de devise
				if ((item.MontantDevise != decimal.Zero) && (item.IdDevise == 0))
				{
					// For example IdDevise 0 with MontantDevise 50 is rejected.
					throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
				}

				// Le compte général ou le numéro du tiers est obligatoire
				if (string.IsNullOrEmpty(item.CompteGeneral.TrimIgnoreNull()) && string.IsNullOrEmpty(item.NumeroTiers.TrimIgnoreNull()))
				{
					// Either the account or the tiers is enough; CheckOrInitialize later takes the
					// account from the tiers' collective account when it is missing.
					throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
				}

				// Forcer la devise à 0 s'il elle est à -1
				if (item.IdDevise < 0)
				{
					// The currency checks above ran on the original negative value: IdDevise -1
					// with MontantDevise 0 is rejected at the "MontantDevise" check before being
					// reset here.
					item.IdDevise = 0;
				}

				// Forcer le règlement à 0 s'il est à -1
				if (item.IdReglement < 0)
				{
					// A negative payment mode becomes 0, which CheckReglements ignores.
					item.IdReglement = 0;
				}
			}

			// Codes are upper-cased only after every entry passed the checks, so that dictionary
			// and list lookups made later match upper-case keys.
			foreach (Ecriture ecritureToUpper in ecriture) // Mise en majuscules des codes des écritures
			{
				ecritureToUpper.CodeJournal = ecritureToUpper.CodeJournal.ToUpperIgnoreNull();

				ecritureToUpper.CodeTaxe = ecritureToUpper.CodeTaxe.ToUpperIgnoreNull();

				ecritureToUpper.CompteGeneral = ecritureToUpper.CompteGeneral.ToUpperIgnoreNull();

				ecritureToUpper.CompteGeneralContrepartie = ecritureToUpper.CompteGeneralContrepartie.ToUpperIgnoreNull();

				ecritureToUpper.NumeroTiers = ecritureToUpper.NumeroTiers.ToUpperIgnoreNull();

				ecritureToUpper.NumeroTiersContrepartie = ecritureToUpper.NumeroTiersContrepartie.ToUpperIgnoreNull();
			}
		}

		#endregion Pré traitement

		#region Vérification ou initialisation

		/// <summary>
		/// CheckOrInitialize
		/// </summary>
		private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
		{

			// The tiers come from CheckTiers; building the map below throws if two distinct tiers
			// share a NumeroTiers, and tiers without a collective account are left out.
			if (tiersValidCollection == null)
			{
				throw new ArgumentNullException("tiersValidCollection");
			}

			// On crée un dico des compteGeneral par numTiers
			var compteGeneralByTiersDico = tiersValidCollection
				.Distinct()
				.Where(o => o.CompteCollectif != null)
				.ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

			// Every piece is initialized with the same tiers-to-account map.
			foreach (List<Ecriture> pieceComptable in pieceComptableList)
			{
				CheckOrInitialize(pieceComptable, compteGeneralByTiersDico);
			}
		}

		/// <summary>
		/// CheckOrInitialize Pièce comptable. 
		/// Initialise les dates, le montant, le compte général et limite la taille des champs des écritures
		/// </summary>
		private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
		{
			// Fills default dates, derives amounts and accounts, and truncates text fields to
			// their column sizes, in place.
			foreach (Ecriture item in pieceComptable)
			{
				item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

				// Vérifie si la date de saisie n'est pas renseignée
				if (item.DateSaisie == DateTime.MinValue)
				{
					// Il met la date du jour
					item.DateSaisie = DateTime.Now;
				}

				// Patch pour ramener l'heure de "DateSaisie" à 0, car même sur Expert il ne gère pas l'heure
				item.DateSaisie = item.DateSaisie.GetStartOfDay();

				#region Récupération du montant à partir de la devise et de la parité

				// Si le montant est à 0
				if (item.Montant == decimal.Zero)
				{
					// Only reached for a zero amount. A non-positive parity is replaced by the
					// currency rate, or by 1 if the currency is unknown or its rate is 0. Then,
					// for example, MontantDevise 150 with parity 1.5 gives Montant 100. Math.Round
					// on decimals rounds half to even, so 0.125 becomes 0.12.
					if (item.Parite <= 0)
					{
						Devise deviseFind = DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);

						if (deviseFind != null)
						{
							item.Parite = deviseFind.Cours == 0 ? 1 : deviseFind.Cours;
						}
						else
						{
							item.Parite = 1;
						}
					}

					// Récupère le montant à partir de la parité
					item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
				}

				#endregion

				#region Récupération du compte général à partir du compte général tiers

				// Si le compte général n'est pas renseigné
				if (string.IsNullOrEmpty(item.CompteGeneral))
				{
					// Reached only when the account is empty, which PreTraitementEcritures accepts
					// only if a tiers number is given.
					if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
					{
						item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
					}
					

					// Thrown when the tiers is unknown to the map or has no collective account.
					if (string.IsNullOrEmpty(item.CompteGeneral))
					{
						throw new Exception("Le compte général de l'écriture est obligatoire !");
					}
				}

				#endregion

				#region Limite les champs d'ecriture à leur taille maximum

				// Limiter les tailles de champs selon les limites de Sage pour certain champ
				item.NumeroPiece = item.NumeroPiece.LimitText(13);
				// The maximum lengths are 13 for the piece, 17 for invoice number, reference and
				// tiers, 69 for the label, 13 for accounts and 5 for the tax code.
				item.NumeroFacture = item.NumeroFacture.LimitText(17);
				item.Reference = item.Reference.LimitText(17);
				item.Intitule = item.Intitule.LimitText(69);
				// An empty result after truncation is stored as null rather than an empty string,
				// so the column gets NULL.
				item.CompteGeneral = (item.CompteGeneral.LimitText(13) != string.Empty) ? item.CompteGeneral.LimitText(13) : null;
				item.CompteGeneralContrepartie = (item.CompteGeneralContrepartie.LimitText(13) != string.Empty) ? item.CompteGeneralContrepartie.LimitText(13) : null;
				item.NumeroTiers = (item.NumeroTiers.LimitText(17) != string.Empty) ? item.NumeroTiers.LimitText(17) : null;
				item.NumeroTiersContrepartie = (item.NumeroTiersContrepartie.LimitText(17) != string.Empty) ? item.NumeroTiersContrepartie.LimitText(17) : null;
				// The tax code follows the same rule: empty becomes null, and Map then skips the
				// TA_Provenance lookup.
				item.CodeTaxe = (item.CodeTaxe.LimitText(5) != string.Empty) ? item.CodeTaxe.LimitText(5) : null;

				#endregion
			}
		}
		#endregion

		#region Vérification des infos de l'écriture

		/// <summary>
		/// Uses the cached fiscal years; the messages show only the year of the date checked.
		/// </summary>
		private void CheckExercice(DateTime date)
		{
			// Finds the first cached fiscal year whose inclusive range contains the date.
			Periode exercice = GetExerciceByDate(date);

			if (exercice == null)
			{
				throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
			}

			if (exercice.EstCloturee)
			{
				throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
			}
		}

		/// <summary>
		/// Only months that already have an F_JMOUV row for the journal can be rejected; months
		/// with no row pass.
		/// </summary>
		private void CheckCloturePeriodes(string journal, List<DateTime> list)
		{
			F_JMOUVRepository repository = GetNewF_JMOUVRepository();

			// The journal code is matched with a LIKE comparison and all matching period rows are
			// loaded in one query.
			Criteria criteria = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);

			List<F_JMOUV> periodes = repository.GetByCriteria(criteria, null, 0, 0);

			foreach (DateTime jmDate in list)
			{
				foreach (F_JMOUV jmouv in periodes)
				{
					// Dates are compared exactly, so the list must hold month starts, as both
					// callers pass.
					if (jmDate == jmouv.JM_Date)
					{
						// Si la periode est close, on envoie une erreur.
						if (jmouv.JM_Cloture.GetValueOrDefault() == 2)
						{
							// Only JM_Cloture 2, which the message reports as completely closed,
							// is rejected; any other value, null included, passes.
							throw new Exception(@"La période '" + jmDate.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the found journals in input order, duplicates included; if any code is missing
		/// it throws listing every missing code instead.
		/// </summary>
		private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
		{
			// Null and empty codes are skipped and never reported.
			var selectedListWithoutEmpty = list.Where(o => o != string.Empty && o != null).ToList();
			var notFound = new List<string>();
			var result = new List<Journal>();

			bool codeJournalNotFound = false;

			selectedListWithoutEmpty.ForEach(o =>
			{
				// Lookup in the cached, case-sensitive journal dictionary.
				if (!DicoJournal.TryGetValue(o, out Journal listFind))
				{
					codeJournalNotFound = true;
					notFound.Add(o);
				}
				else
				{
					// Once a code is missing, later found journals are not added, which makes no
					// difference since the method then throws.
					if (!codeJournalNotFound)
					{
						result.Add(listFind);
					}
				}
			});

			if (codeJournalNotFound)
			{
				// Missing codes are listed in the order met, duplicates included.
				throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
			}

			return result;
		}

		/// <summary>
		/// Null and empty codes are ignored; the rest must match an existing tax code.
		/// </summary>
		private void CheckTaxes(List<string> list)
		{
			list = list.Where(o => o != string.Empty && o != null).ToList();

			var listTaxe = ListTaxes;

			// Equals is an ordinal, case-sensitive comparison; the codes were upper-cased by
			// PreTraitementEcritures in the validation path.
			var listFind = list.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()).ToList();

			if (listFind.Count > 0)
			{
				// One exception lists all unknown codes.
				throw new Exception(
					string.Format(
						"Les codes taxes suivants n'existent pas : '{0}'",
						string.Join(",", listFind)));
			}
		}

		/// <summary>
		/// Ids of 0 or less mean no currency and are not checked.
		/// </summary>
		private void CheckDevises(List<short> list)
		{
			list = list.Where(o => o > 0).ToList();

			var listDevise = DeviseCollection;

			// Each id is compared with the ids of the cached currency list.
			var listFind = list.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any()).ToList();

			if (listFind.Count > 0)
			{
				throw new Exception(
					string.Format(
						"Les devises suivantes n'existent pas : '{0}'",
						string.Join(",", listFind)));
			}
		}

		/// <summary>
		/// Id 0 means no payment mode and is skipped; the mode list is queried on every call, not
		/// cached.
		/// </summary>
		private void CheckReglements(List<short> list)
		{
			list = list.Where(o => o > 0).ToList();

			var listReglement = Manager.Maestria.ModeReglementManager.GetList();

			var listFind = list.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any()).ToList();

			// One exception lists all unknown payment modes.
			if (listFind.Count > 0)
			{
				throw new Exception(
					string.Format(
						"Les modes de règlement suivants n'existent pas : '{0}'",
						string.Join(",", listFind)));
			}
		}

		/// <summary>
		/// Static, so it works only on the dictionary passed in; null and empty numbers are
		/// skipped, and the accounts found are returned in input order.
		/// </summary>
		private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
		{
			if (numCompteGeneralCollection == null)
			{
				throw new ArgumentNullException("numCompteGeneralCollection");
			}

			var selectedListWithoutEmpty = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();

			var notFound = new List<string>();
			var result = new List<CompteGeneral>();

			bool oneNotFound = false;

			selectedListWithoutEmpty.ForEach(o =>
			{
				if (!compteGenerauxDBDico.TryGetValue(o, out CompteGeneral listFind))
				{
					oneNotFound = true;
					// Missing numbers are quoted so blanks inside them stay visible in the
					// message.
					notFound.Add(@"'" + o + @"'");
				}
				else
				{
					if (!oneNotFound)
					{
						result.Add(listFind);
					}
				}
			});

			if (oneNotFound)
			{
				// One exception lists every missing account.
				throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
			}

			return result;
		}

		/// <summary>
		/// Loads the given tiers in one query, then rejects unknown numbers and tiers that are
		/// client prospects; the loaded tiers are returned for CheckOrInitialize.
		/// </summary>
		private IEnumerable<Tiers> CheckTiers(List<string> list)
		{
			var listWithoutEmpty = list.Where(o => o != string.Empty && o != null).ToList();

			var criteria = new CriteriaIn("NumeroTiers", true, listWithoutEmpty);

			var listTiers = Manager.CommonManager.TiersManager.GetList(criteria);

			// Requested numbers are upper-cased before the ordinal comparison with the loaded
			// NumeroTiers.
			List<string> listTiersUpper = listWithoutEmpty.Select(o => o.ToUpperIgnoreNull()).ToList();
			var listFindNotFoundFullString = listTiersUpper.Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();
			// Only tiers of type Client can be prospects; the query stays lazy until the Any below
			// runs it.
			var clientProspectCollection = listTiers.OfType<Client>().Where(o => o.EstProspect);
			var listFindIsAProspect = listTiersUpper.Where(o => clientProspectCollection.Any(c => c.NumeroTiers.Equals(o))).ToList();

			// Both problems are collected and reported in a single exception, one line each.
			if (listFindNotFoundFullString.Count > 0 || listFindIsAProspect.Count > 0)
			{
				StringBuilder exceptionMessage = new StringBuilder();

				if (listFindNotFoundFullString.Count > 0)
				{
					exceptionMessage.AppendLine("Les tiers suivants n'existent pas : '" + string.Join(",", listFindNotFoundFullString) + "'");
				}

				if (listFindIsAProspect.Count > 0)
				{
					exceptionMessage.AppendLine("Les tiers suivants sont des prospects : '" + string.Join(",", listFindIsAProspect) + "'");
				}

				throw new Exception(exceptionMessage.ToString());
			}

			// The list holds the tiers loaded from the database, not the requested numbers.
			return listTiers;
		}

		private void CheckInfosLibres(List<InfoLibre> infosLibres)
		{
			// A new InfoLibreHelper is built on each call and receives the cached definitions.
			GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, ListInfoLibres);
		}

		/// <summary>
		/// Vérifie si les comptes généraux utilisés requierent la saisie d'une date d'échéance
		/// </summary>
		private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
		{
			// Collects the accounts that require a due date but have at least one entry without
			// one.
			var list = new List<string>();

			// Entries of all pieces are grouped by account so each account is looked up once.
			foreach (var group in pieceComptableList.SelectMany(o => o).GroupBy(o => o.CompteGeneral, (key, g) => new { NumCompte = key, Ecritures = g.ToList() }))
			{
				// A null account group and account numbers not in the dictionary are skipped.
				if (group.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(group.NumCompte, out CompteGeneral currentCompteGeneral))
				{
					// Si la sasie de l'échéance est requise
					if (currentCompteGeneral.SaisirDateEcheance)
					{
						// On vérifie si la date d'échéance est soit < 18/01/1800 (version stockée en BDD par SAGE) soit < 01/01/1800 (version stockée en BDD par ROM) 
						if (group.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
						{
							// The account is listed once, even when several of its entries lack a
							// due date.
							list.Add("'" + group.NumCompte + "'");
						}
					}
					else
					{
						// For accounts that do not require a due date, the due date and the
						// payment mode are cleared on every entry, so CheckReglements then sees id
						// 0.
						group.Ecritures.ForEach(o => { o.DateEcheance = MinDateValue; o.IdReglement = 0; });
					}
				}
			}

			if (list.Any())
			{
				// Thrown only after all groups are examined, listing every account at fault.
				throw new ArgumentException($"La propriété 'DateEcheance' est requise sur les {nameof(Ecriture)} dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", list) + "]");
			}
		}
		#endregion

		#endregion CheckInfoPieceComptableList

		#region Analytiques

		/// <summary>
		/// Plan and section checks run first; the second call also throws when the list is empty
		/// while a mandatory plan exists.
		/// </summary>
		internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
		{
			CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
			
			CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
		}

		/// <summary>
		/// Same pattern as the entry Map: a new row gets the creator user, and an existing row is
		/// overwritten field by field.
		/// </summary>
		internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null)
		{
			if (fEcritureA == null)
			{
				fEcritureA = GetNewF_ECRITUREA();

				fEcritureA.cbCreationUser = guidCreateur;
			}

			fEcritureA.EC_No = ecriture.IdEcriture;

			fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;

			fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);

			fEcritureA.CA_Num = ecriture.Section;

			fEcritureA.EA_Montant = ecriture.Montant;

			return fEcritureA;
		}

		/// <summary>
		/// The allocation's Id is the row's cbMarq.
		/// </summary>
		internal EcritureAnalytique Map(F_ECRITUREA objet)
		{
			EcritureAnalytique ecritureAnalytique = new EcritureAnalytique();

			ecritureAnalytique.Id = objet.cbMarq;

			ecritureAnalytique.IdEcriture = objet.EC_No;

			ecritureAnalytique.IdPlanAnalytique = objet.N_Analytique;

			// A null amount is read as 0.
			ecritureAnalytique.Montant = objet.EA_Montant ?? 0;

			ecritureAnalytique.Section = objet.CA_Num;

			ecritureAnalytique.Createur = objet.cbCreateur;

			ecritureAnalytique.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

			ecritureAnalytique.DateCreation = objet.cbCreation ?? MinDateValue;

			ecritureAnalytique.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

			return ecritureAnalytique;
		}

		/// <summary>
		/// For entries whose journal and account both allow analytics, every mandatory plan must
		/// appear at least once among the entry's allocations; all gaps are gathered per plan, then
		/// journal, then account, and reported together.
		/// </summary>
		private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
		{
			if (ecritureCollection == null)
			{
				throw new ArgumentNullException(nameof(ecritureCollection));
			}

			IEnumerable<PlanAnalytique> analytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);

			// Without mandatory plans there is nothing to check.
			if (!analytiqueObligatoireCollection.Any())
			{
				return;
			}

			// Entries are grouped by the (journal, account) pair so the journal and account flags
			// are looked up once per pair.
			var dicoEcritureParPaireJournalCompte = ecritureCollection
				.GroupBy(o => new { o.CodeJournal, o.CompteGeneral })
				.ToDictionary(o => o.Key, o => o.ToList());

			Dictionary<short, Dictionary<string, HashSet<string>>> dicoPlanAnalytiqueObligatoireVentilationAnalytiqueAbsente = new Dictionary<short, Dictionary<string, HashSet<string>>>();

			foreach (var kvp in dicoEcritureParPaireJournalCompte)
			{
				// Pairs whose journal or account is unknown, or does not allow analytics, are
				// skipped.
				if (DicoJournal.TryGetValue(kvp.Key.CodeJournal, out Journal journal) && journal.EstAnalytique && DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out CompteGeneral compteGeneral) && compteGeneral.EstAnalytique)
				{
					foreach (var ecriture in kvp.Value)
					{
						// Except yields the mandatory plan ids that have no allocation; a null
						// allocation list counts as none.
						var planAnalytiqueObligatoireIdManquantCollection =
							analytiqueObligatoireCollection
							.Select(o => o.Id)
							.Except(ecriture.EcrituresAnalytiques?.Select(o => o.IdPlanAnalytique) ?? new List<short>());

						if (planAnalytiqueObligatoireIdManquantCollection.Any())
						{
							foreach (var planAnalytiqueObligatoireId in planAnalytiqueObligatoireIdManquantCollection)
							{
								// The plan's journal map is created the first time a gap is found
								// for that plan.
								if (!dicoPlanAnalytiqueObligatoireVentilationAnalytiqueAbsente.TryGetValue(planAnalytiqueObligatoireId, out Dictionary<string, HashSet<string>> dicoJournalCompteGeneralSansVentilationAnalytique))
								{
									dicoJournalCompteGeneralSansVentilationAnalytique = new Dictionary<string, HashSet<string>>();
									dicoPlanAnalytiqueObligatoireVentilationAnalytiqueAbsente.Add(planAnalytiqueObligatoireId, dicoJournalCompteGeneralSansVentilationAnalytique);
								}

								if (!dicoJournalCompteGeneralSansVentilationAnalytique.TryGetValue(kvp.Key.CodeJournal, out HashSet<string> listCompteGeneralSansVentilationAnalytique))
								{
									listCompteGeneralSansVentilationAnalytique = new HashSet<string>();
									dicoJournalCompteGeneralSansVentilationAnalytique.Add(kvp.Key.CodeJournal, listCompteGeneralSansVentilationAnalytique);
								}

								// The HashSet records each account once, however many entries of
								// it miss the plan.
								listCompteGeneralSansVentilationAnalytique.Add(kvp.Key.CompteGeneral);
							}
						}
					}
				}
			}

			if (dicoPlanAnalytiqueObligatoireVentilationAnalytiqueAbsente.Any())
			{
				StringBuilder stb = new StringBuilder();

				foreach (var kvp in dicoPlanAnalytiqueObligatoireVentilationAnalytiqueAbsente)
				{
					// The plan label falls back to its bare id if the plan cannot be found.
					var planObligatoire = analytiqueObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);

					string libellePlanAnalytiqueObligatoire = planObligatoire == null ? kvp.Key.ToString() : $"{planObligatoire.Id} - {planObligatoire.Intitule}";

					// Builds the "[journal - (accounts)]" list for this plan.
					string infoJournalCompteSansVentilationAnalytiqueObligatoireList = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);

					// One sentence per plan is appended to the message.
					stb.Append($"La ventilation sur le plan analytique obligatoire '{libellePlanAnalytiqueObligatoire}' est absente sur les écritures des journaux - comptes généraux suivants :" + infoJournalCompteSansVentilationAnalytiqueObligatoireList);
				}

				// A single exception covers all missing plans.
				throw new ApplicationException(stb.ToString());
			}
		}

		/// <summary>
		/// For example {"J1": {"A1","A2"}, "J2": {"A3"}} gives "[J1 - (A1, A2)], [J2 - (A3)]".
		/// </summary>
		private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
		{
			List<string> res = new List<string>();

			if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
			{
				throw new ArgumentNullException(nameof(dicoJournauxCompteGenerauxSansVentilationAnalytique));
			}

			foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
			{
				res.Add($"[{kvp.Key} - ({string.Join(", ", kvp.Value)})]");
			}

			return string.Join(", ", res);
		}


		/// <summary>
		/// Each allocation's IdEcriture is overwritten with its parent entry's Id, so the entries
		/// must carry their database Id before this call.
		/// </summary>
		internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
		{
			try
			{
				// The mandatory-plan check runs on the entries before any allocation is touched.
				CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

				ecrituresCollection
					.ToList()
					.ForEach(o =>
					{
						if (o.EcrituresAnalytiques?.Any() ?? false)
						{
							o.EcrituresAnalytiques.ForEach(p => p.IdEcriture = o.Id);
						}
					});

				// Only entries with allocations contribute; an empty result still goes through
				// InsertAnalytiques and its checks.
				InsertAnalytiques
				(
					ecrituresCollection
						.Where(o => o.EcrituresAnalytiques?.Any() ?? false)
						.SelectMany(o => o.EcrituresAnalytiques)
					, 
					guidCreateurChecked
				);
			}
			catch (Exception)
			{
				// Rethrows without changing the stack trace.
				throw;
			}
		}

		/// <summary>
		/// Validates everything first, then inserts all allocations inside one ExecuteInTransaction
		/// call.
		/// </summary>
		internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
		{
			if (ecritureAnalytiqueCollection == null)
			{
				// A null collection is rejected; an empty one is accepted and handed to the
				// checks.
				throw new ArgumentNullException();
			}
			
			// One repository is shared by all inserts below.
			var repository = GetNewF_ECRITUREARepository();
			
			// These checks read plans, sections and entries before the transaction starts.
			CheckInfosAnalytique(ecritureAnalytiqueCollection);

			ExecuteInTransaction(() =>
			{
				ecritureAnalytiqueCollection
				.ToList()
				.ForEach(o =>
				{
					// Mapping inside the loop makes GetEA_Ligne run just before each insert.
					F_ECRITUREA f_ECRITUREA = Map(o, guidCreateur);

					repository.Insert(f_ECRITUREA);
				}
				);
			});
		}

		/// <summary>
		/// Defaults for a new allocation row, with the W100 creator code and the creation time
		/// without milliseconds.
		/// </summary>
		private F_ECRITUREA GetNewF_ECRITUREA()
		{
			return new F_ECRITUREA()
			{
				EC_No = 0,

				N_Analytique = 0,

				EA_Ligne = 0,

				CA_Num = string.Empty,

				EA_Montant = default(decimal),

				EA_Quantite = default(decimal),

				cbCreateur = W100Value,

				cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
			};
		}

		/// <summary>
		/// Vérifie si les plans / sections existent
		/// </summary>
		/// <param name="ecritureAnalytiqueList"></param>
		private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
		{
			// Null or empty lists pass.
			if (ecritureAnalytiqueList == null || ecritureAnalytiqueList.Count() == 0)
			{
				return;
			}

			// Plan id 0 is excluded from the plan existence check.
			List<short> idPlanList = ecritureAnalytiqueList
										.Select(o => o.IdPlanAnalytique)
										.Where(o => o != 0)
										.ToList();

			var listPlan = PlanAnalytiqueList;

			// Missing plans are de-duplicated for the message.
			var listMissingIdPlan = idPlanList
										.Where(o => !listPlan.Any(c => c.Id.Equals(o)))
										.Distinct()
										.ToList();

			if (listMissingIdPlan.Count > 0)
			{
				throw new Exception(
					string.Format(
						"Les plans analytiques suivants n'existent pas : '{0}'",
						string.Join(",", listMissingIdPlan)));
			}

			List<string> listInexistingPairePlanAnalytiqueSection = new List<string>();

			foreach (EcritureAnalytique ecritureAnalytique in ecritureAnalytiqueList)
			{
				var planAnalytique = listPlan.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

				// The section is looked up by plan id and section, ignoring case on the section.
				DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out CompteAnalytique compteAnalytique);

				if (compteAnalytique == null)
				{
					// Unknown pairs are collected and reported together after the loop.
					listInexistingPairePlanAnalytiqueSection.Add(string.Format("['{0}' - '{1}']", planAnalytique.Intitule, ecritureAnalytique.Section));

					continue;
				}

				// A section of type Total throws at once, before any unknown pairs collected so
				// far are reported.
				if (compteAnalytique.TypeCompte == TypeCompte.Total)
				{
					throw new ArgumentException($"Il n'est pas possible de ventiler sur la section analytique '{compteAnalytique.Section}' du plan '{planAnalytique.Intitule}' qui est de type total.");
				}
			}

			// Reached only if no Total section was met.
			if (listInexistingPairePlanAnalytiqueSection.Count > 0)
			{
				throw new Exception(
					string.Format(
						"Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}",
						string.Join(", ", listInexistingPairePlanAnalytiqueSection)));
			}

		}

		/// <summary>
		/// With no allocations it only checks that no mandatory plan exists; otherwise it loads the
		/// referenced entries and checks their journals, accounts and mandatory-plan amounts.
		/// </summary>
		private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
		{
			if (ecritureAnalytiquelist == null || ecritureAnalytiquelist.Any() == false)
			{
				ThrowExceptionIfPlanAnalytiqueObligatoireExists();

				return;
			}

			// Groups the new allocations by the entry they belong to.
			var ecritureAnalytiqueCollectionByIdEcritureGroupement = ecritureAnalytiquelist
				.GroupBy(o => o.IdEcriture, o => o, (idEcriture, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(idEcriture, analytiqueCollection.ToList()));

			// One query loads the id, journal, account and amount of each referenced entry, and
			// throws if any id is missing.
			var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

			
			// contrôle le journal
			{	
				var journalCodeCollection = ecritureLightCollection.Select(o => o.CodeJournal);

				// The journal codes are not de-duplicated, so a journal used by several entries
				// can be named several times in the message.
				CheckJournauxAutorisantAnalytique(journalCodeCollection);
			}

			// contrôle le compte général
			{	
				var compteGeneralCollection = ecritureLightCollection.Select(o => o.CompteGeneral);

				// Each account must exist and allow analytics.
				CheckComptesGenerauxAutorisantAnalytique(compteGeneralCollection);
			}

			// Runs last, once the entries are known to exist with analytic journals and accounts.
			CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
		}

		/// <summary>
		/// Minimal view of an F_ECRITUREC row with only the columns the analytic checks need.
		/// </summary>
		internal struct EcritureLight
		{
			public EcritureLight(int id, string codeJournal, string compteGeneral, decimal montant)
			{
				Id = id;

				CodeJournal = codeJournal;

				CompteGeneral = compteGeneral;

				Montant = montant;
			}

			internal int Id { get; private set; }

			internal string CodeJournal { get; private set; }

			internal string CompteGeneral { get; private set; }

			internal decimal Montant { get; private set; }
		}

		/// <summary>
		/// Merges, for each entry, the stored allocations into the list of new ones, then requires
		/// each mandatory plan to sum to the entry amount.
		/// </summary>
		private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement, IEnumerable<EcritureLight> ecritureLightCollection)
		{
			if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null)
			{
				throw new ArgumentNullException(nameof(ecritureAnalytiqueCollectionByIdEcritureGroupement));
			}

			if (ecritureLightCollection == null)
			{
				throw new ArgumentNullException(nameof(ecritureLightCollection));
			}

			// A null allocation list becomes an empty list, so the merge below can append to it.
			var dicoEcritureAnalytiqueCollectionByIdEcriture = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());

			// Stored allocations are read for every entry referenced by the new ones.
			var basedEcritureAnalytiqueList = Manager.Maestria.EcritureManager.GetAnalytiques(dicoEcritureAnalytiqueCollectionByIdEcriture.Keys);

			foreach (var kvp in basedEcritureAnalytiqueList)
			{
				if (dicoEcritureAnalytiqueCollectionByIdEcriture.TryGetValue(kvp.Key, out List<EcritureAnalytique> ecritureAnalytiqueListFound))
				{
					if (ecritureAnalytiqueListFound == null)
					{
						ecritureAnalytiqueListFound = new List<EcritureAnalytique>();
					}
				}

				if (kvp.Value != null)
				{
					// Appends the stored allocations to the list held by the dictionary, so the
					// new and existing amounts are summed together.
					ecritureAnalytiqueListFound.AddRange(kvp.Value);
				}

				// If no light entry matches, the default struct gives an amount of 0.
				var singleEcritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);

				// Called once per entry returned by GetAnalytiques.
				CheckPlansAnalytiquesObligatoires(ecritureAnalytiqueListFound, singleEcritureLight.Montant);
			}
		}

		/// <summary>
		/// Exact equality with no tolerance: for an entry of 100, plan allocations of 60 and 40
		/// pass, while 60 and 30 throw, reporting 90 against 100.
		/// </summary>
		private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
		{
			foreach (var planAnalytiqueObligatoire in PlanAnalytiqueList.Where(o => o.EstObligatoire))
			{
				var montantVentiled = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);

				if (montantVentiled != montantEcriture)
				{
					throw new ArgumentException($"La ventilation sur le plan {planAnalytiqueObligatoire.Intitule} est incomplète ! [montant ventilé = {montantVentiled}, montant écriture = {montantEcriture}].");
				}
			}
		}

		/// <summary>
		/// Throws when there are no allocations at all and at least one mandatory plan exists,
		/// listing each as id:'label'.
		/// </summary>
		private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
		{
			var planAnalytiqueObligatoireCount = PlanAnalytiqueList.Where(o => o.EstObligatoire);

			if (planAnalytiqueObligatoireCount.Count() > 0)
			{
				string plansObligatoires = "[" + string.Join("; ", planAnalytiqueObligatoireCount.Select(o => $"{o.Id}:'{o.Intitule}'")) + "]";

				throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + plansObligatoires);
			}
		}

		private short GetEA_Ligne(EcritureAnalytique ecriture)
		{
			var genericRepository = GetNewGenericRepository();

			var maxInt =  genericRepository.ExecuteScalar(
				"SELECT ISNULL(MAX(EA_Ligne),0) FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE",
				new List<SqlParameter>() 
				{
					new SqlParameter("@ECNO", ecriture.IdEcriture),
					new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
				});

			// The scalar is unboxed to short before adding one.
			return (short)((short)maxInt + 1);
		}

		/// <summary>
		/// Every journal must exist and allow analytics; a missing one throws inside
		/// GetJournauxThrowExceptionIfNotFound.
		/// </summary>
		private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
		{
			if (codeJournalCollection == null)
			{
				throw new ArgumentNullException(nameof(codeJournalCollection));
			}

			// GetJournauxThrowExceptionIfNotFound runs eagerly, so existence is checked here even
			// though the filter is lazy.
			var journalCodesSansAnalytique = GetJournauxThrowExceptionIfNotFound(codeJournalCollection)
				.Where(o => o.EstAnalytique == false)
				.Select(o => $"'{o.CodeJournal}'");

			// Any enumerates the lazy filter; the message quotes each journal code.
			if (journalCodesSansAnalytique.Any())
			{
				throw new Exception($"Les journaux suivants ne permettent pas la saisie d'analytique ! [{string.Join(", ", journalCodesSansAnalytique)}]");
			}
		}

		/// <summary>
		/// Uses the cached account dictionary; unknown accounts throw before the analytics flag is
		/// tested.
		/// </summary>
		private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
		{
			var comptesGenerauxSansAnalytique = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral)
				.Where(o => o.EstAnalytique == false)
				.Select(o => $"'{o.NumeroCompte}'");

			// Each account that does not allow analytics is quoted in the message.
			if (comptesGenerauxSansAnalytique.Any())
			{
				throw new Exception($"Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [{string.Join(", ", comptesGenerauxSansAnalytique)}]");
			}
		}

		
		/// <summary>
		/// Builds an IN query on EC_No from the given ids, reads id, account, journal and amount,
		/// and throws if any requested id is not returned.
		/// </summary>
		internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
		{
			if (ecritureIdCollection == null)
			{
				throw new ArgumentNullException(nameof(ecritureIdCollection));
			}

			#region select

			string whereClause = string.Empty;

			string inClause = GetInSqlClause(F_ECRITURECHelper.Fields.EC_No, ecritureIdCollection);

			// An empty id list gives no WHERE clause; CheckEcrituresCompteGeneralJournal only
			// calls this with at least one id.
			if (string.IsNullOrWhiteSpace(inClause) == false)
			{
				whereClause = $"WHERE ({inClause})";
			}

			string EC_No = F_ECRITURECHelper.Fields.EC_No;
			string CG_Num = F_ECRITURECHelper.Fields.CG_Num;
			string JO_Num = F_ECRITURECHelper.Fields.JO_Num;
			string EC_Montant = F_ECRITURECHelper.Fields.EC_Montant;
			// The ids are written directly into the SQL text by GetInSqlClause; the column names
			// come from F_ECRITURECHelper.Fields.
			string query = $"SELECT {EC_No}, {CG_Num}, {JO_Num},{EC_Montant} FROM {Context.SchemaPrefix}F_ECRITUREC {whereClause}";

			var dataTable = GetNewGenericRepository().GetData(query);
			var resultList = new List<EcritureLight>();

			if (dataTable?.Rows != null)
			{
				foreach (DataRow oneRow in dataTable.Rows)
				{
					var idEcriture = 0;
					var compteGeneral = default(string);
					var codeJournal = default(string);
					var montant = default(decimal);

					object res = null;

					// NULL columns keep the defaults set above: 0, null or 0m.
					res = oneRow[EC_No];

					if (res != DBNull.Value)
					{
						idEcriture = Convert.ToInt32(res);
					}

					res = oneRow[CG_Num];

					if (res != DBNull.Value)
					{
						compteGeneral = res.ToString();
					}

					res = oneRow[JO_Num];

					if (res != DBNull.Value)
					{
						codeJournal = res.ToString();
					}

					res = oneRow[EC_Montant];

					if (res != DBNull.Value)
					{
						montant = Convert.ToDecimal(res);
					}

					var res1 = new EcritureLight(idEcriture, codeJournal, compteGeneral, montant);
					resultList.Add(res1);
				}

				// Ids requested but not found are reported together; this check only runs when the
				// data table has rows.
				var ecritureOnlyOnFirstList = ecritureIdCollection.Except(resultList.Select(o => o.Id));

				if (ecritureOnlyOnFirstList.Any())
				{
					throw new ArgumentException($"Les écritures avec les Id suivants n'existent pas dans la base de données. [{string.Join(", ", ecritureOnlyOnFirstList)}]");
				}
			}
			#endregion select

			// Rows come back in the database order, not in the order of the requested ids.
			return resultList;
		}

		/// <summary>
		/// Splits the values with Chunck and joins one IN clause per group with OR, which keeps
		/// each IN list at most 500 values long; 1200 ids would give three clauses of 500, 500 and
		/// 200.
		/// </summary>
		private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
		{
			if (string.IsNullOrWhiteSpace(fieldName))
			{
				throw new ArgumentNullException(nameof(fieldName));
			}

			if (idCollection == null)
			{
				throw new ArgumentNullException(nameof(idCollection));
			}

			if (subCollectionMaxSize <= 0)
			{
				throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", nameof(subCollectionMaxSize));
			}

			var subCollectionList = idCollection.Chunck(subCollectionMaxSize).ToList();

			var res = new List<string>();

			// Each value is written into the SQL with its ToString.
			subCollectionList.ForEach(subItems => res.Add($"{fieldName} IN ({string.Join(", ", subItems)})"));

			return string.Join(" OR ", res) ?? "";
		}

		#endregion Analytiques

		/// <summary>
		/// Récupére la dernière pièce en fonction du journal, du type de numérotation et de la date de l'écriture
		/// </summary>
		internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> funcLectureJournal)
		{
			// The journal code is required; the date picks the month or fiscal year used for
			// numbering.
			if (string.IsNullOrEmpty(codeJournal))
			{
				throw new ArgumentException($"Le paramètre '{nameof(codeJournal)}' est requis !");
			}

			// By default the journal is read through JournalManager; InitializeNumPiece passes a
			// reader over the cached dictionary instead.
			if (funcLectureJournal == null)
			{
				funcLectureJournal = GetSingleJournalFromJournalManager;
			}

			Journal journal = funcLectureJournal(codeJournal);

			if (journal == null)
			{
				throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
			}

			// The journal's numbering type picks the range searched; manual numbering and unknown
			// types give an empty piece number.
			switch (journal.TypeNumerotationPiece)
			{
				case TypeNumerotationPieceJournal.Manuelle:
					return string.Empty;
				case TypeNumerotationPieceJournal.ContinueJournal:
					// Searches this journal over the whole fiscal year of the date.
					return GetLastPieceContinueJournal(codeJournal, date);
				case TypeNumerotationPieceJournal.ContinueFichier:
					// Searches every journal over the fiscal year of the date.
					return GetLastPieceContinueFichier(date);
				case TypeNumerotationPieceJournal.Mensuelle:
					// Searches this journal in the month of the date.
					return GetLastPieceMensuelle(codeJournal, date);
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Takes the highest piece of the journal in the month and passes it to IncreasePiece.
		/// </summary>
		private string GetLastPieceMensuelle(string codeJournal, DateTime date)
		{
			// Normalizes the date to the first of the month, the value stored in JM_Date.
			DateTime date1stMonth = date.GetStartOfMonth();

			var genericRepo = GetNewGenericRepository();

			// Pieces are left-padded with spaces to 13 characters before MAX, so "10" ranks above
			// "9": a space sorts before any digit.
			string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM 
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE 		
			                JO_Num=@JONUM 
			                AND 
			                JM_Date=@JMDATE
	                ) AS A";

			object result = genericRepo.ExecuteScalar(query, new List<SqlParameter>()
			{
				new SqlParameter("@JONUM", codeJournal),
				new SqlParameter("@JMDATE", date1stMonth)
			});

			// No matching rows give DBNull, whose ToString is empty, the same result as null; the
			// padding is trimmed before IncreasePiece.
			return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(result == null ? string.Empty : result.ToString().Trim());
		}

		/// <summary>
		/// Takes the highest piece of the fiscal year across all journals.
		/// </summary>
		private string GetLastPieceContinueFichier(DateTime date)
		{
			// The fiscal year comes from the cached list; a date outside every fiscal year throws.
			Periode currentPeriod = GetExerciceByDate(date);

			if (currentPeriod == null)
			{
				throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
			}

			var genericRepo = GetNewGenericRepository();

			string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

			object result = genericRepo.ExecuteScalar(query, new List<SqlParameter>()
			{
				new SqlParameter("@DATEDEB", currentPeriod.Debut),
				new SqlParameter("@DATEFIN", currentPeriod.Fin)
			});

			// Same empty handling and trimming as the monthly variant.
			return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(result == null ? string.Empty : result.ToString().Trim());
		}

		/// <summary>
		/// Takes the highest piece of this journal over the fiscal year.
		/// </summary>
		private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
		{
			Periode currentPeriod = GetExerciceByDate(date);

			if (currentPeriod == null)
			{
				throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
			}

			var genericRepo = GetNewGenericRepository();

			string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE
			                JO_Num = @JONUM
			                AND
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

			object result = genericRepo.ExecuteScalar(query, new List<SqlParameter>()
			{
				new SqlParameter("@JONUM", codeJournal),
				new SqlParameter("@DATEDEB", currentPeriod.Debut),
				new SqlParameter("@DATEFIN", currentPeriod.Fin)
			});

			// Same empty handling and trimming as the other variants.
			return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(result == null ? string.Empty : result.ToString().Trim());
		}

		/// <summary>
		/// Default journal reader for GetLastPiece.
		/// </summary>
		private Journal GetSingleJournalFromJournalManager(string codeJournal)
		{
			return Manager.Maestria.JournalManager.GetJournal(codeJournal);
		}

		/// <summary>
		/// ReloadEcritureId
		/// </summary>
		/// <param name="dicoEcritureByCbMarq">Ecritures liées à des F_ECRITUREC</param>
		internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
		{
			// Replaces each entry's Id with the EC_No of the row having the dictionary key as
			// cbMarq, and throws if any cbMarq has no row.
			try
			{
				// Approche générale
				// 1> Récupère un dico(cbmarq, ecno) venant du sage 100c V7
				// 2> Boucle sur "dicoEcritureByCbMarq"
				// 03> S'il trouve le cbMarq dans "dicoEcritureByCbMarq"
				// 04>		-> on assigne l'id trouvé dans le dico
				// 05> S'il ne trouve pas le cbMarq dans "dicoEcritureByCbMarq"
				// 06>		-> on retourne une erreur

				#region Vérifications métier

				if (dicoEcritureByCbMarq == null)
				{
					throw new ArgumentNullException(nameof(dicoEcritureByCbMarq));
				}

				#endregion

				// Dico stockant l'EC_No des F_ECRITUREC par le cbMarq
				IReadOnlyDictionary<int, int> dicoEcNoByCbMarq = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

				foreach (KeyValuePair<int, Ecriture> kvp in dicoEcritureByCbMarq)
				{
					// A missing cbMarq would already have thrown in
					// GetEcNoByCbMarqThrowExceptionIfMissing; this branch guards the same rule.
					if (dicoEcNoByCbMarq.TryGetValue(kvp.Key, out int ecNo))
					{
						kvp.Value.Id = ecNo;
					}
					else
					{
						throw new ApplicationException("Un problème est survenu lors du rechargement des identifiants des écritures!");
					}

				}


			}
			catch (Exception)
			{
				// Rethrows without changing the stack trace.
				throw;
			}

		}

		/// <summary>
		/// Reads EC_No and cbMarq for the given cbMarq values in one query and returns an EC_No by
		/// cbMarq map.
		/// </summary>
		private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
		{
			if (cbMarqCollection == null)
			{
				throw new ArgumentNullException(nameof(cbMarqCollection));
			}

			try
			{
				Dictionary<int, int> res = new Dictionary<int, int>();

				// Duplicates are removed before building the IN clause.
				var cbMarqCollectionDistinct = cbMarqCollection.Distinct();

				IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

				#region sql

				string whereClause = string.Empty;

				String inClause = GetInSqlClause(F_ECRITURECHelper.Fields.cbMarq, cbMarqCollectionDistinct);

				// An empty collection gives no WHERE clause.
				if (string.IsNullOrWhiteSpace(inClause) == false)
				{
					whereClause = $"WHERE ({inClause})";
				}

				string EC_No = F_ECRITURECHelper.Fields.EC_No;
				string cbMarq = F_ECRITURECHelper.Fields.cbMarq;
				string query = $"SELECT {EC_No}, {cbMarq} FROM {Context.SchemaPrefix}F_ECRITUREC {whereClause}";

				DataTable dataTable = genericRepository.GetData(query);

				if (dataTable?.Rows?.Count > 0)
				{
					foreach (DataRow oneRow in dataTable.Rows)
					{
						int idEcriture = 0;
						int cbMarqValue = 0;

						object result = null;

						result = oneRow[EC_No];

						if (result != DBNull.Value)
						{
							idEcriture = Convert.ToInt32(result);
						}

						result = oneRow[cbMarq];

						if (result != DBNull.Value)
						{
							cbMarqValue = Convert.ToInt32(result);
						}

						// NULL columns are stored as 0; the key is the cbMarq.
						res.Add(cbMarqValue, idEcriture);
					}
				}

				#endregion sql

				// Any requested cbMarq without a row rejects the whole reload.
				if (cbMarqCollection.Except(res.Keys).Any())
				{
					throw new ApplicationException(@"Il manque des Id dans le rechargement des identifiants des  éléments de type 'Ecriture' ! ");
				}

				return res;
			}
			catch (Exception)
			{
				// Rethrows without changing the stack trace.
				throw;
			}
		}

		#region Méthodes CoreCommon

		/// <summary>
		/// Obtenir l'exercice par date
		/// </summary>
		private Periode GetExerciceByDate(DateTime date)
		{
			// Returns the first cached fiscal year whose bounds, both inclusive, contain the date,
			// or null.
			return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
		}

		#endregion Méthodes CoreCommon

		#region Méthodes accès DAL

		/// <summary>
		/// The factories below build a new instance on each call, on the shared Context or Manager.
		/// </summary>
		private InfoLibreHelper GetNewInfoLibreHelper()
		{
			return new InfoLibreHelper(Manager);
		}

		private IGenericRepositoryV1 GetNewGenericRepository()
		{
			return new GenericRepository(Context);
		}

		private F_ECRITURECRepository GetNewF_ECRITURECRepository()
		{
			return new F_ECRITURECRepository(Context);
		}

		private F_ECRITUREARepository GetNewF_ECRITUREARepository()
		{
			return new F_ECRITUREARepository(Context);
		}

		private F_JMOUVRepository GetNewF_JMOUVRepository()
		{
			return new F_JMOUVRepository(Context);
		}

		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}

		/// <summary>
		/// Resolves the creator name for the accounting application type only.
		/// </summary>
		private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
		{
			return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
		}

		/// <summary>
		/// Holds the new allocations of one entry, built by the GroupBy in
		/// CheckEcrituresCompteGeneralJournal.
		/// </summary>
		private class EcritureAnalytiqueGroupByIdEcriture
		{
			public EcritureAnalytiqueGroupByIdEcriture(int idEcriture, List<EcritureAnalytique> ecrituresAnalytiques)
			{
				IdEcriture = idEcriture;

				EcritureAnalytiqueList = ecrituresAnalytiques;
			}

			internal int IdEcriture { get; private set; }

			internal List<EcritureAnalytique> EcritureAnalytiqueList { get; private set; }

		}

		/// <summary>
		/// Nettoyage des données
		/// </summary>
		protected override void CompleteCleanProcess()
		{
			#region Données

			// Each cache is cleared and nulled so the next property access reloads it;
			// _typeApplicationSageCollection and _userCacheHelper are kept.
			_listTaxes?.Clear();
			_listTaxes = null;

			_dicoCompteGeneral?.Clear();
			_dicoCompteGeneral = null;

			_dicoJournal?.Clear();
			_dicoJournal = null;

			_listInfoLibres?.Clear();
			_listInfoLibres = null;

			// Sequences have no Clear, so these are only nulled.
			_deviseCollection = null;
			_planAnalytiqueCollection = null;

			_dicoCompteAnalytique?.Clear();
			_dicoCompteAnalytique = null;

			_periodeCollection = null;

			#endregion Données

		}

		/// <summary>
		/// Identifies one journal period: the date is cut to its month start and the journal
		/// compared ignoring case, so "j1" on 5 March and "J1" on 20 March give the same key.
		/// </summary>
		class JMouvKey
		{
			public JMouvKey(string codeJournal, DateTime jmDate)
			{
				CodeJournal = codeJournal;

				JmDate = jmDate.GetStartOfMonth();
			}

			internal string CodeJournal { get; private set; }
			internal DateTime JmDate { get; private set; }

			/// <summary>
			/// Equal only to another JMouvKey with the same month start and the same journal code,
			/// ignoring case.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (obj is JMouvKey kvp)
				{
					if (kvp.JmDate != JmDate)
					{ return false; }

					if (!string.Equals(CodeJournal, kvp.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
					{
						return false;
					}
				}
				else
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// The case-insensitive hash keeps equal keys on equal hashes, as the HashSet and
			/// Except in CreatePeriodes need.
			/// </summary>
			public override int GetHashCode()
			{
				// usually use String.GetHashCode() and combine it to retrieve a hash
				// based on the values of my object
				return 101 * JmDate.GetHashCode() + 113 * (CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(CodeJournal));
			}
		}
		/// <summary>
		/// Key of DicoCompteAnalytique: plan id plus section, the section compared ignoring case.
		/// </summary>
		class CompteAnalytiqueKey
		{
			public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
			{
				IdPlanAnalytique = idPlan;

				NumCompteAnalytique = numCompteAnalytique;
			}

			internal short IdPlanAnalytique { get; private set; }
			internal string NumCompteAnalytique { get; private set; }

			public override bool Equals(object obj)
			{
				if (obj is CompteAnalytiqueKey kvp)
				{
					if (kvp.IdPlanAnalytique != IdPlanAnalytique)
					{ return false; }

					if (!string.Equals(NumCompteAnalytique, kvp.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
					{
						return false;
					}
				}
				else
				{ return false; }
				return true;
			}

			/// <summary>
			/// Hashes the section case-insensitively to stay consistent with Equals.
			/// </summary>
			public override int GetHashCode()
			{
				// usually use String.GetHashCode() and combine it to retrieve a hash
				// based on the values of my object
				return 101 * IdPlanAnalytique + 113 * (NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(NumCompteAnalytique));
			}
		}

		/// <summary>
		/// For each piece, the sum of debits must equal the sum of credits; for example a debit of
		/// 120 against credits of 100 and 20 passes. Entries with another direction are counted on
		/// neither side.
		/// </summary>
		private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
		{
			foreach (var ecritureList in pieceComptableList)
			{
				var debit = ecritureList.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
				var credit = ecritureList.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);

				if (debit != credit)
				{
					// On prend la première écriture pour récupérer le journal actif
					var firstEcriture = ecritureList.First();

					// The message names the journal of the piece's first entry.
					throw new ArgumentException(@"Le journal '" + firstEcriture.CodeJournal + "' sera déséquilibré !");
				}
			}
		}

		/// <summary>
		/// Checks each distinct (journal, month) pair once; anonymous types compare by value, so
		/// Distinct works on them.
		/// </summary>
		private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
		{
			foreach (var journalPeriode in
				pieceComptableList
				.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() }))
				.Distinct())
			{
				// The first pair in use throws.
				if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(journalPeriode.CodeJournal, journalPeriode.Date))
				{
					throw new Exception(@"Le journal '" + journalPeriode.CodeJournal + "' pour la période " + journalPeriode.Date.ToShortDateString() + " est en cours d'utilisation !");
				}
			}
		}

		/// <summary>
		/// Groups the months by journal so each journal's F_JMOUV rows are read once.
		/// </summary>
		private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
		{
			foreach (var x in
				pieceComptableList
				.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() }))
				.Distinct()
				.GroupBy(o => o.CodeJournal, o => o.Date, (key, g) => new { CodeJournal = key, DateList = g.ToList().Distinct().ToList() }))
			{
				// Each journal gets its own distinct list of month starts.
				CheckCloturePeriodes(x.CodeJournal, x.DateList);
			}
		}

		/// <summary>
		/// Crée les périodes de journal (F_JMOUV) manquantes pour les écritures
		/// </summary>
		internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
		{
			// Inserts an F_JMOUV row for every (journal, month) used by the entries that has none
			// yet.
			if (ecritureCollection == null)
			{
				throw new ArgumentNullException(nameof(ecritureCollection));
			}

			// The set holds one key per journal and month.
			HashSet<JMouvKey> jmouvKeySet = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();

			List<Criteria> criteriaList = new List<Criteria>();

			foreach (JMouvKey jmouvKey in jmouvKeySet)
			{
				// Each key becomes a JO_Num and JM_Date condition; the conditions are joined by OR
				// so all existing periods are read in one query.
				Criteria criteriaJournal = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmouvKey.CodeJournal);
				Criteria criteriaDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmouvKey.JmDate);

				criteriaList.Add(new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaJournal, criteriaDate }));
			}

			Criteria criteria = new CriteriaLogical(LogicalOperator.Or, criteriaList);

			F_JMOUVRepository repository = GetNewF_JMOUVRepository();

			// Loads only the periods matching one of the keys.
			IEnumerable<F_JMOUV> existingJmouvCollection = repository.GetByCriteria(criteria, null, 0, 0);

			// Stored rows are turned into keys, normalized the same way, so Except leaves only the
			// missing periods.
			IEnumerable<JMouvKey> missingJmouvKeyCollection = jmouvKeySet.Except(existingJmouvCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

			if (missingJmouvKeyCollection != null && missingJmouvKeyCollection.Any())
			{
				foreach (JMouvKey missingJmouvKey in missingJmouvKeyCollection)
				{
					F_JMOUV jmouv = new F_JMOUV();

					jmouv.JO_Num = missingJmouvKey.CodeJournal;
					jmouv.JM_Date = missingJmouvKey.JmDate;
					// New periods start open and not printed, with the W100 creator code.
					jmouv.JM_Cloture = 0;
					jmouv.JM_Impression = 0;
					jmouv.cbCreateur = W100Value;
					jmouv.cbCreationUser = guidCreateur;
					jmouv.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

					// Rows are inserted one by one through the repository.
					repository.Insert(jmouv);
				}
			}
		}

		/// <summary>
		/// Récupère la lettre de lettrage suivante pour le compte et le tiers de l'écriture sur son exercice
		/// </summary>
		public string GetNextLettre(Ecriture ecriture)
		{
			// The fiscal year comes from DossierManager, not from the cached list.
			Periode exercice = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

			IGenericRepositoryV1 genericRepo = GetNewGenericRepository();

			// The search covers lettered entries of the same account and tiers within the fiscal
			// year, using the full entry date. Letters are sorted by length, then value, so "AB"
			// ranks above "Z" and "Z" above "A". An empty tiers parameter matches only entries
			// without a tiers.
			string query = @"
SELECT TOP 1 ISNULL(EC_Lettrage,'') AS LETTRE
FROM 
    " + Context.SchemaPrefix + @"F_ECRITUREC
WHERE 
    EC_Lettre = 1 
    AND ISNULL(EC_Lettrage,'') <> ''
    AND (JM_DATE + EC_JOUR - 1) BETWEEN @DEBUT AND @FIN
    AND CG_Num LIKE @COMPTE
    AND ISNULL(CT_Num,'') LIKE @TIERS
ORDER BY 
    LEN(ISNULL(EC_Lettrage,'')) DESC,
    ISNULL(EC_Lettrage,'') DESC";

			string lastLettre = (string)genericRepo.ExecuteScalar(query, new List<SqlParameter>()
			{
				new SqlParameter("@DEBUT", exercice.Debut),
				new SqlParameter("@FIN", exercice.Fin),
				new SqlParameter("@COMPTE", ecriture.CompteGeneral.TrimIgnoreNull()),
				new SqlParameter("@TIERS", ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty)
			});

			// With no lettering yet in the fiscal year, the first letter is "A".
			if (string.IsNullOrEmpty(lastLettre))
			{
				return "A";
			}

			// Otherwise the highest letter found is increased.
			return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(lastLettre);
		}

		/// <summary>
		/// Looks up the F_JMOUV row and locks it through CB_LockRecord; any exception, including
		/// when no row is found, gives false instead of propagating.
		/// </summary>
		internal bool LockJMouv(string codeJournal, DateTime jmDate)
		{
			try
			{
				F_JMOUVRepository jMouvRepo = GetNewF_JMOUVRepository();

				List<SqlParameter> parameters = new List<SqlParameter>();

				parameters.Add(new SqlParameter("@jmDate", jmDate));
				parameters.Add(new SqlParameter("@joNum", codeJournal));

				F_JMOUV jmouv = jMouvRepo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();

				GetNewGenericRepository()
					.ExecuteQuery($"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{jmouv.cbMarq}");

				return true;

			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Unlocks each (journal, month) pair in turn.
		/// </summary>
		internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
		{
			foreach (var jmouvItem in JmouvToUnlockCollection)
			{
				UnlockJMouv(jmouvItem.Item1, jmouvItem.Item2);
			}
		}

		/// <summary>
		/// Same lookup as LockJMouv, calling CB_UnlockRecord; failures, including a missing row,
		/// are ignored.
		/// </summary>
		internal void UnlockJMouv(string codeJournal, DateTime jmDate)
		{
			try
			{
				F_JMOUVRepository jMouvRepo = GetNewF_JMOUVRepository();

				List<SqlParameter> parameters = new List<SqlParameter>();

				parameters.Add(new SqlParameter("@jmDate", jmDate));
				parameters.Add(new SqlParameter("@joNum", codeJournal));

				F_JMOUV jmouv = jMouvRepo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();

				GetNewGenericRepository()
					.ExecuteQuery($"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{jmouv.cbMarq}");
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only when the first entry has no piece number: all entries of the list then receive the
		/// same new number, truncated to 13 characters as CheckOrInitialize does.
		/// </summary>
		internal void InitializeNumPiece(List<Ecriture> list)
		{
			var firstEcriture = list.First();

			// Récupère le numéro de pièce à partir du journal
			if (string.IsNullOrWhiteSpace(firstEcriture.NumeroPiece))
			{
				Func<string, Journal> funcLectureJournal = (code) =>
				{
					// Unknown codes give null, which makes GetLastPiece throw; the lookup is
					// case-sensitive.
					DicoJournal.TryGetValue(code, out var res);

					return res;
				};

				// The first entry's journal and month determine the number for the whole list.
				var lastPiece = GetLastPiece(firstEcriture.CodeJournal, firstEcriture.DateEcriture.GetStartOfMonth(), funcLectureJournal);

				foreach (Ecriture item in list)
				{
					// Overwrites every entry's piece number, including any set on entries after
					// the first.
					item.NumeroPiece = lastPiece.LimitText(13);
				}
			}
		}

		/// <summary>
		/// Gives every entry of the list the closing number computed for the first entry's journal,
		/// year and month.
		/// </summary>
		internal void InitializeNumCloture(List<Ecriture> list)
		{
			int newNumCloture = 0;

			var firstEcriture = list.First();

			newNumCloture = GetLastNumCloture(firstEcriture.CodeJournal, firstEcriture.DateEcriture.Year, firstEcriture.DateEcriture.Month);

			list.ForEach(e => e.NumCloture = newNumCloture);
		}

		/// <summary>
		/// Returns the highest EC_NoCloture of the journal in that month plus one: a maximum of 4
		/// gives 5. With no row or a NULL maximum the start value is 1, so the result is 2.
		/// </summary>
		private int GetLastNumCloture(string codeJournal, int year, int month)
		{
			int lastNumCloture = 0;

			GenericRepository genericRepository = new GenericRepository(Context);

			List<SqlParameter> parameters = new List<SqlParameter>();

			parameters.Add(new SqlParameter("@JO_Num", codeJournal));
			parameters.Add(new SqlParameter("@Year", year));
			parameters.Add(new SqlParameter("@Month", month));

			// The month is matched through YEAR and MONTH of JM_Date.
			DataTable dataTable = genericRepository.GetData("SELECT MAX(EC_NoCloture) FROM " + Context.SchemaPrefix + "F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", parameters);

			if (dataTable?.Rows?.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
			{
				lastNumCloture = Convert.ToInt32(dataTable.Rows[0][0]);
			}
			else
			{
				lastNumCloture = 1;
			}

			return ++lastNumCloture;
		}

		#endregion

		#endregion

		#endregion Méthodes

	}
}
