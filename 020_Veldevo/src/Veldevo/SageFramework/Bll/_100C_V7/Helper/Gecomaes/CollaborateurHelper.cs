/*
 * Validates, maps and checks the links of collaborator records in the commercial-management
 * database. The insert and update checks ask CollaborateurManager about duplicate names, duplicate
 * matricules, role flags and the sales-manager link, and they may change the object they check
 * (the Id is reset, EstVendeur is forced on, a self-referencing IdChefVente is cleared). The two
 * Map overloads convert between F_COLLABORATEUR rows and Collaborateur objects, storing role flags
 * as short 1/0 values and passing text through LimitText with a width per column.
 * CheckRelationsCollaborateur runs fifteen existence queries through one GenericRepository and
 * throws at the first table that still references the collaborator. Creator user names come from a
 * user cache helper that is created lazily and shared by every Map call on the instance.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
	internal class CollaborateurHelper : AbstractSageManagerable
	{
		#region Variables

		/// <summary>
		/// Holds only GestionCommerciale and is passed with every creator-name lookup in
		/// GetNomUtilisateurByCbCreationUser.
		/// </summary>
		private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

		/// <summary>
		/// Stays null until the UserCacheHelper property is first read; after that the same
		/// instance is reused.
		/// </summary>
		private IUserCacheHelper _userCacheHelper;

		/// <summary>
		/// Both fallbacks are SqlDateTime.MinValue, the lowest value a SQL Server datetime accepts.
		/// Map uses them instead of default(DateTime) when cbModification or cbCreation is null.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
		private readonly DateTime MinDateValue = SqlDateTime.MinValue;

		#endregion Variables

		#region Constructors

		internal CollaborateurHelper(ISageManager manager)
			: base(manager)
		{
			_typeApplicationSageCollection = new List<TypeApplicationSage>
				{
					TypeApplicationSage.GestionCommerciale
				};
		}

		#endregion Constructors

		#region Propriétés

		private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get { return _typeApplicationSageCollection; } }
		/// <summary>
		/// Creates the helper through GlobalFactory on the first read and returns the cached
		/// instance on later reads. The first Map call from row to object triggers the creation.
		/// </summary>
		private IUserCacheHelper UserCacheHelper
		{
			get
			{
				if (_userCacheHelper == null)
				{
					_userCacheHelper = GetNewUserCacheHelper();
				}
				return _userCacheHelper;
			}
		}

		#endregion Propriétés

		#region Méthodes

		/// <summary>
		/// Validates a collaborator before insert and may modify it. Each failure throws a plain
		/// Exception with a French message, and the first failing rule stops the checks. The order
		/// matters: the Id is reset first, the profile check runs before EstVendeur is forced on,
		/// and that promotion happens before the rule that requires a salesperson for a manager
		/// link.
		/// </summary>
		internal void CheckInfosCollaborateurForInsert(Collaborateur collaborateur)
		{
			// With the Id at 0, CheckUniciteMatricule builds its matricule-only criterion, and
			// CheckChefVente's self-reference branch can never match a nonzero IdChefVente.
			collaborateur.Id = 0;

			if (string.IsNullOrWhiteSpace(collaborateur.Nom))
			{
				throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
			}

			Criteria criteriaNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
			// A null Prenom is compared as an empty string. A new "Dupont"/null therefore collides
			// with an existing "Dupont"/"" record.
			Criteria criteriaPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);

			Criteria criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { criteriaNom, criteriaPrenom });

			// Any row matching both name and first name is a duplicate. Only the existence of a
			// first row is checked.
			if (Manager.Gecomaes.CollaborateurManager.GetList(criteria).FirstOrDefault() != null)
			{
				// Placeholders 0 and 1 receive the field labels, and 2 and 3 receive the values.
				throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", "Nom", "Prenom", collaborateur.Nom, collaborateur.Prenom));
			}

			CheckUniciteMatricule(collaborateur);
			CheckProfil(collaborateur);

			// A sales manager is always also a salesperson. Because CheckProfil has already
			// accepted EstChefVente on its own, this promotion only adds the flag. It must run
			// before CheckVendeurRequiredForChefVente so that a manager who has a manager passes
			// that check.
			if (collaborateur.EstChefVente && !collaborateur.EstVendeur)
			{
				collaborateur.EstVendeur = true;
			}

			CheckVendeurRequiredForChefVente(collaborateur);
			CheckChefVente(collaborateur);
		}

		/// <summary>
		/// Validates a collaborator before update. It follows the insert order, but it keeps the
		/// Id, requires the stored record to exist, and excludes the collaborator's own row from
		/// the duplicate searches. It also refuses to drop the sales-manager role while salespeople
		/// still point at this collaborator.
		/// </summary>
		internal void CheckInfosCollaborateurForUpdate(Collaborateur collaborateur)
		{
			if (string.IsNullOrWhiteSpace(collaborateur.Nom))
			{
				throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
			}

			// The stored record is read before any change. Its EstChefVente is the previous value
			// that CheckVendeursAssociesChefVente compares with the new one. An unknown Id throws
			// here, before the name search runs.
			Collaborateur collaborateurExistant = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.Id)
				?? throw new Exception(string.Format("Le collaborateur {0} = '{1}' n'existe pas !", "Id", collaborateur.Id));

			Criteria criteriaNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom);
			Criteria criteriaPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty);
			// Excluding the collaborator's own Id lets a record keep its name without counting as
			// its own duplicate.
			Criteria criteriaId = new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id);

			Criteria criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { criteriaNom, criteriaPrenom, criteriaId });

			if (Manager.Gecomaes.CollaborateurManager.GetCount(criteria) > 0)
			{
				throw new Exception(string.Format("Le collaborateur {0}:'{2}', {1}:'{3}' existe déjà !", "Nom", "Prenom", collaborateur.Nom, collaborateur.Prenom));
			}

			CheckUniciteMatricule(collaborateur);
			CheckProfil(collaborateur);

			// Si on retire le profil de chef de vente à un collaborateur qui est encore associé comme chef de vente d'autres vendeurs, on bloque
			CheckVendeursAssociesChefVente(collaborateurExistant, collaborateur);

			// Same promotion as on insert. It runs after the associated-salespeople check, which
			// only reads EstChefVente, so the order between the two does not change that check.
			if (collaborateur.EstChefVente && !collaborateur.EstVendeur)
			{
				collaborateur.EstVendeur = true;
			}

			CheckVendeurRequiredForChefVente(collaborateur);
			CheckChefVente(collaborateur);
		}

		/// <summary>
		/// Acts only when the role goes from sales manager to non-manager; any other transition
		/// returns at once. Example: the stored record has EstChefVente true, the update sets it
		/// false, and collaborators 7 and 9 have IdChefVente equal to this Id. The message then
		/// says 2 salespeople are still linked, lists both, and the update is refused.
		/// </summary>
		public void CheckVendeursAssociesChefVente(Collaborateur collaborateurExistant, Collaborateur collaborateurToUpdate)
		{
			if (collaborateurExistant.EstChefVente && !collaborateurToUpdate.EstChefVente)
			{
				// On cherche les vendeurs dont le chef de vente est le collaborateur actuel
				Criteria criteriaVendeurs = new CriteriaComparison("IdChefVente", ComparisonOperator.Equals, collaborateurToUpdate.Id);
				// The search uses the Id of the object being updated. In the update path this
				// equals the stored record's Id, because that record was loaded by it.
				IList<Collaborateur> vendeursAssocies = Manager.Gecomaes.CollaborateurManager.GetList(criteriaVendeurs);

				if (vendeursAssocies != null && vendeursAssocies.Any())
				{
					// On construit le message avec la liste des vendeurs
					StringBuilder messageErreur = new StringBuilder();
					messageErreur.AppendLine("Impossible de retirer le profil 'Chef de ventes' du collaborateur '" + collaborateurToUpdate.Prenom + " " + collaborateurToUpdate.Nom + "' :");
					messageErreur.AppendLine(string.Format("{0} vendeur(s) lui sont encore associé(s) :", vendeursAssocies.Count));
					foreach (var vendeur in vendeursAssocies)
					{
						messageErreur.AppendLine(string.Format("  - [{0}] {1} {2}", vendeur.Id, vendeur.Prenom, vendeur.Nom));
					}

					// TrimEnd removes the newline left by the last AppendLine, so the message ends
					// on the last listed salesperson.
					throw new Exception(messageErreur.ToString().TrimEnd());
				}
			}
		}

		/// <summary>
		/// A zero or negative IdChefVente means no manager is assigned, and the rule is skipped. It
		/// is called after the automatic promotion, so it only fails for a collaborator who is
		/// neither salesperson nor manager but has a manager set.
		/// </summary>
		private void CheckVendeurRequiredForChefVente(Collaborateur collaborateur)
		{
			if (collaborateur.IdChefVente <= 0)
				return;

			if (!collaborateur.EstVendeur)
			{
				throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit être vendeur pour pouvoir lui associer un chef de vente.");
			}
		}

		/// <summary>
		/// A nonzero IdChefVente must either point at the collaborator itself or at an existing
		/// record. Example: Id 12 with IdChefVente 12 is silently reset to 0, while IdChefVente 40
		/// with no record 40 throws. Only existence is checked here.
		/// </summary>
		private void CheckChefVente(Collaborateur collaborateur)
		{
			if (collaborateur.IdChefVente != 0)
			{
				if (collaborateur.IdChefVente == collaborateur.Id)
				{
					collaborateur.IdChefVente = 0;
				}
				else
				{
					// One lookup by key per validation; the result is used only for the null test.
					var collaborateurChefVente = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(collaborateur.IdChefVente);

					if (collaborateurChefVente == null)
					{
						throw new Exception(string.Format("Le collaborateur {0}, défini comme chef de vente, n'existe pas !", collaborateur.IdChefVente));
					}
				}
			}
		}

		/// <summary>
		/// A blank matricule is not checked, so any number of collaborators may have none. Map
		/// stores such values as null. For a new record (Id 0) any row with the same matricule
		/// conflicts; otherwise the collaborator's own row is excluded.
		/// </summary>
		private void CheckUniciteMatricule(Collaborateur collaborateur)
		{
			if (string.IsNullOrWhiteSpace(collaborateur.Matricule))
				return;

			// Vérifier si un autre collaborateur utilise déjà ce matricule
			Criteria criteriaMatricule = new CriteriaComparison("Matricule", ComparisonOperator.Equals, collaborateur.Matricule);
			Criteria criteria = collaborateur.Id == 0 ? criteriaMatricule : new CriteriaLogical(LogicalOperator.And, new List<Criteria>
			{
				criteriaMatricule,
				new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, collaborateur.Id)
			});

			if (Manager.Gecomaes.CollaborateurManager.GetCount(criteria) > 0)
			{
				throw new Exception("Un collaborateur avec le matricule '" + collaborateur.Matricule + "' existe déjà !");
			}
		}

		/// <summary>
		/// Requires at least one of the seven role flags. EstChefVente is one of them, so a
		/// manager-only collaborator passes before being promoted to salesperson.
		/// </summary>
		private void CheckProfil(Collaborateur collaborateur)
		{
			if (!collaborateur.EstVendeur && !collaborateur.EstAcheteur && !collaborateur.EstCaissier && !collaborateur.EstControleur && !collaborateur.EstChargeRecouvrement && !collaborateur.EstResponsableFinancier && !collaborateur.EstChefVente)
			{
				throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement, Responsable financier ou Chef de ventes).");
			}
		}

		/// <summary>
		/// Refuses the operation if the collaborator is still referenced elsewhere. Non-positive
		/// Ids return without querying. The checks share one repository built on the current
		/// Context and run in the order listed. The first table with a match throws, so its message
		/// is the one reported, and the later tables are not queried.
		/// </summary>
		internal void CheckRelationsCollaborateur(int idCollaborateur)
		{
			if (idCollaborateur <= 0)
			{
				return;
			}

			IGenericRepositoryV1 repository = new GenericRepository(Context);

			// Verify F_DRECOUVREMENT
			CheckPresenceF_DRECOUVREMENT(idCollaborateur, repository);

			// Verify F_COMPTET
			CheckPresenceF_COMPTET(idCollaborateur, repository);

			// Verify F_BONAPAYERHISTO
			CheckPresenceF_BONAPAYERHISTO(idCollaborateur, repository);

			// Verify F_BONAPAYERHISTOCIAL
			CheckPresenceF_BONAPAYERHISTOCIAL(idCollaborateur, repository);

			// Verify F_DOCENTETE
			CheckPresenceF_DOCENTETE(idCollaborateur, repository);

			// Verify F_DOCLIGNE
			CheckPresenceF_DOCLIGNE(idCollaborateur, repository);

			// Verify F_ABOENTETE
			CheckPresenceF_ABOENTETE(idCollaborateur, repository);

			// Verify F_ABOLIGNE
			CheckPresenceF_ABOLIGNE(idCollaborateur, repository);

			// Verify F_CAISSE
			CheckPresenceF_CAISSE(idCollaborateur, repository);

			// Verify F_LIGNEARCHIVE
			CheckPresenceF_LIGNEARCHIVE(idCollaborateur, repository);

			// Verify F_CLAVIER
			CheckPresenceF_CLAVIER(idCollaborateur, repository);

			// Verify F_REPCOM
			CheckPresenceF_REPCOM(idCollaborateur, repository);

			// Verify F_CAISSECAISSIER
			CheckPresenceF_CAISSECAISSIER(idCollaborateur, repository);

			// Verify F_TICKETARCHIVE
			CheckPresenceF_TICKETARCHIVE(idCollaborateur, repository);

			// Verify F_CREGLEMENT
			CheckPresenceF_CREGLEMENT(idCollaborateur, repository);
		}

		/// <summary>
		/// Converts a stored row into a business object. If an existing object is passed, it is
		/// filled in place and returned. Most text columns turn null into an empty string, but
		/// Matricule, Nom, Createur, Facebook, Skype and LinkedIn are copied as they are and may
		/// stay null.
		/// </summary>
		internal Collaborateur Map(F_COLLABORATEUR fCollaborateur, Collaborateur collaborateur = null)
		{
			if (collaborateur == null)
			{
				collaborateur = new Collaborateur();
			}

			collaborateur.Adresse = fCollaborateur.CO_Adresse ?? string.Empty;
			collaborateur.CodePostal = fCollaborateur.CO_CodePostal ?? string.Empty;
			collaborateur.Complement = fCollaborateur.CO_Complement ?? string.Empty;
			collaborateur.Email = fCollaborateur.CO_EMail ?? string.Empty;
			// Each role flag is true only for a stored value of exactly 1; null, 0 or any other
			// number gives false.
			collaborateur.EstAcheteur = fCollaborateur.CO_Acheteur.HasValue && fCollaborateur.CO_Acheteur.Value == 1;
			collaborateur.EstCaissier = fCollaborateur.CO_Caissier.HasValue && fCollaborateur.CO_Caissier.Value == 1;
			collaborateur.EstChargeRecouvrement = fCollaborateur.CO_ChargeRecouvr.HasValue && fCollaborateur.CO_ChargeRecouvr.Value == 1;
			collaborateur.EstControleur = fCollaborateur.CO_Receptionnaire.HasValue && fCollaborateur.CO_Receptionnaire.Value == 1;
			collaborateur.EstResponsableFinancier = fCollaborateur.CO_Financier.HasValue && fCollaborateur.CO_Financier.Value == 1;
			collaborateur.EstVendeur = fCollaborateur.CO_Vendeur.HasValue && fCollaborateur.CO_Vendeur.Value == 1;
			collaborateur.Fax = fCollaborateur.CO_Telecopie ?? string.Empty;
			collaborateur.Fonction = fCollaborateur.CO_Fonction ?? string.Empty;
			collaborateur.Gsm = fCollaborateur.CO_TelPortable ?? string.Empty;
			// A missing CO_No becomes Id 0, the same value the insert check uses for a record not
			// yet saved.
			collaborateur.Id = fCollaborateur.CO_No ?? 0;
			collaborateur.Matricule = fCollaborateur.CO_Matricule;
			collaborateur.Nom = fCollaborateur.CO_Nom;
			collaborateur.Pays = fCollaborateur.CO_Pays ?? string.Empty;
			collaborateur.Prenom = fCollaborateur.CO_Prenom ?? string.Empty;
			collaborateur.Region = fCollaborateur.CO_CodeRegion ?? string.Empty;
			collaborateur.Service = fCollaborateur.CO_Service ?? string.Empty;
			collaborateur.Telephone = fCollaborateur.CO_Telephone ?? string.Empty;
			collaborateur.Ville = fCollaborateur.CO_Ville ?? string.Empty;
			collaborateur.Createur = fCollaborateur.cbCreateur;
			collaborateur.Facebook = fCollaborateur.CO_Facebook;
			collaborateur.Skype = fCollaborateur.CO_Skype;
			collaborateur.LinkedIn = fCollaborateur.CO_LinkedIn;
			// Null dates fall back to SqlDateTime.MinValue rather than default(DateTime), so the
			// value can be written back to a SQL datetime column.
			collaborateur.DateModification = fCollaborateur.cbModification ?? DefaultCbModificationDateValue;
			collaborateur.DateCreation = fCollaborateur.cbCreation ?? MinDateValue;
			// Resolves the creator's GUID to a user name through the cached helper, scoped to the
			// application list held by this instance.
			collaborateur.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCollaborateur.cbCreationUser);
			collaborateur.EstEnSommeil = fCollaborateur.CO_Sommeil.HasValue && fCollaborateur.CO_Sommeil.Value == 1;
			// GetValueOrDefault gives 0 for null, so this is equivalent to the HasValue and == 1
			// pattern used above.
			collaborateur.EstChefVente = fCollaborateur.CO_ChefVentes.GetValueOrDefault() == 1;
			collaborateur.IdChefVente = fCollaborateur.CO_NoChefVentes ?? 0;

			return collaborateur;
		}

		/// <summary>
		/// Converts a business object into a row for saving. Without a row, a default row is
		/// created and only then stamped with guidCreateur. When an existing row is passed, its
		/// creator GUID, creation date and other unmapped columns (PROT_No, CO_Transmission,
		/// cbCreateur) are kept as stored.
		/// </summary>
		internal F_COLLABORATEUR Map(Collaborateur collaborateur, Guid? guidCreateur, F_COLLABORATEUR fCollaborateur = null)
		{
			if (fCollaborateur == null)
			{
				fCollaborateur = GetNewDefaultFCollaborateur();
				fCollaborateur.cbCreationUser = guidCreateur;
			}

			// Role flags are written as short 1 or 0, the values the reverse Map reads as true and
			// false.
			fCollaborateur.CO_Acheteur = (short)(collaborateur.EstAcheteur ? 1 : 0);
			// Each text column passes through LimitText with the width used for that column: 35
			// for names and addresses, 21 for phone numbers, 9 for the postal code, 25 for the
			// region, 69 for the e-mail and 10 for the matricule.
			fCollaborateur.CO_Adresse = TextHelper.LimitText(collaborateur.Adresse, 35);
			fCollaborateur.CO_Caissier = (short)(collaborateur.EstCaissier ? 1 : 0);
			fCollaborateur.CO_ChargeRecouvr = (short)(collaborateur.EstChargeRecouvrement ? 1 : 0);
			fCollaborateur.CO_CodePostal = TextHelper.LimitText(collaborateur.CodePostal, 9);
			fCollaborateur.CO_CodeRegion = TextHelper.LimitText(collaborateur.Region, 25);
			fCollaborateur.CO_Complement = TextHelper.LimitText(collaborateur.Complement, 35);
			fCollaborateur.CO_EMail = TextHelper.LimitText(collaborateur.Email, 69);
			fCollaborateur.CO_Financier = (short)(collaborateur.EstResponsableFinancier ? 1 : 0);
			fCollaborateur.CO_Fonction = TextHelper.LimitText(collaborateur.Fonction, 35);
			// An empty matricule is stored as null, matching the default row. A whitespace-only
			// value is not empty by this test and goes through LimitText.
			fCollaborateur.CO_Matricule = string.IsNullOrEmpty(collaborateur.Matricule) ? null : TextHelper.LimitText(collaborateur.Matricule, 10);
			fCollaborateur.CO_Nom = TextHelper.LimitText(collaborateur.Nom, 35);
			fCollaborateur.CO_Pays = TextHelper.LimitText(collaborateur.Pays, 35);
			fCollaborateur.CO_Prenom = TextHelper.LimitText(collaborateur.Prenom, 35);
			fCollaborateur.CO_Receptionnaire = (short)(collaborateur.EstControleur ? 1 : 0);
			fCollaborateur.CO_Service = TextHelper.LimitText(collaborateur.Service, 35);
			fCollaborateur.CO_Telecopie = TextHelper.LimitText(collaborateur.Fax, 21);
			fCollaborateur.CO_Telephone = TextHelper.LimitText(collaborateur.Telephone, 21);
			fCollaborateur.CO_TelPortable = TextHelper.LimitText(collaborateur.Gsm, 21);
			fCollaborateur.CO_Vendeur = (short)(collaborateur.EstVendeur ? 1 : 0);
			fCollaborateur.CO_Ville = TextHelper.LimitText(collaborateur.Ville, 35);
			fCollaborateur.CO_Skype = TextHelper.LimitText(collaborateur.Skype, 35);
			fCollaborateur.CO_LinkedIn = TextHelper.LimitText(collaborateur.LinkedIn, 35);
			fCollaborateur.CO_Facebook = TextHelper.LimitText(collaborateur.Facebook, 35);
			fCollaborateur.CO_Sommeil = (short)(collaborateur.EstEnSommeil ? 1 : 0);
			// Written as given, so 0 stores "no sales manager", which is also the default-row
			// value.
			fCollaborateur.CO_NoChefVentes = collaborateur.IdChefVente;
			fCollaborateur.CO_ChefVentes = (short)(collaborateur.EstChefVente ? 1 : 0);

			return fCollaborateur;
		}

		/// <summary>
		/// Builds the starting row for an insert. Text columns are empty strings and flags are 0.
		/// CO_Nom and CO_Matricule are null, and Map fills or keeps them. cbCreation is the local
		/// current time with milliseconds removed, and cbCreateur is a fixed tag.
		/// </summary>
		private static F_COLLABORATEUR GetNewDefaultFCollaborateur()
		{
			return new F_COLLABORATEUR
			{
				CO_Acheteur = 0,
				CO_Adresse = string.Empty,
				CO_Caissier = 0,
				CO_ChargeRecouvr = 0,
				CO_CodePostal = string.Empty,
				CO_CodeRegion = string.Empty,
				CO_Complement = string.Empty,
				CO_EMail = string.Empty,
				CO_Financier = 0,
				CO_Fonction = string.Empty,
				CO_Matricule = null,
				CO_Nom = null,
				CO_Pays = string.Empty,
				CO_Prenom = string.Empty,
				CO_Receptionnaire = 0,
				CO_Service = string.Empty,
				CO_Telecopie = string.Empty,
				CO_Telephone = string.Empty,
				CO_TelPortable = string.Empty,
				CO_Transmission = 0,
				CO_Vendeur = 0,
				CO_Ville = string.Empty,
				PROT_No = 0,
				cbCreateur = "W100",
				CO_Facebook = string.Empty,
				CO_LinkedIn = string.Empty,
				CO_Skype = string.Empty,
				cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
				CO_Sommeil = 0,
				CO_ChefVentes = 0,
				CO_NoChefVentes = 0
			};
		}

		/// <summary>
		/// Formats the query with the Id in place of {0}, runs it, and reads the first cell of the
		/// first row as an integer. A null table or a result with no rows leaves presence at 0 and
		/// passes. Any positive value throws, with the Id substituted into the message template.
		/// </summary>
		private void CheckPresence(int idCollaborateur, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
		{
			int presence = 0;

			// The template's braces are read by string.Format, so {0} is the only brace pair a
			// query template may contain.
			var formattedQuery = string.Format(formatedQuery, idCollaborateur);

			var dataTable = repository.GetData(formattedQuery);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				presence = Convert.ToInt32(dataTable.Rows[0][0]);
			}

			if (presence > 0)
			{
				throw new Exception(string.Format(formatedErrorMessage, idCollaborateur));
			}
		}

		private void CheckPresenceF_DRECOUVREMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			// The query tests INFORMATION_SCHEMA for the table in the context's schema first. When
			// the table is missing, no result set comes back and the check passes. When the table
			// exists, SELECT TOP 1 1 returns one row holding 1 as soon as any row matches. The Id
			// is written as a quoted literal compared with CO_No.
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DRECOUVREMENT" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un recouvrement !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_COMPTET(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			// Same pattern applied to third-party accounts, where the collaborator appears as a
			// contact.
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_COMPTET' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_COMPTET" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est l'interlocuteur d'un tiers !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_BONAPAYERHISTO(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_BONAPAYERHISTO" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un historique de bon à payer !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_BONAPAYERHISTOCIAL(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_BONAPAYERHISTOCIAL' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_BONAPAYERHISTOCIAL" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un historique de bon à payer commercial !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_DOCENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCENTETE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un document !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_DOCLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			// Same pattern; only the indentation of the SELECT line differs, and the SQL behaves
			// the same.
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à une ligne de document !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_ABOENTETE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOENTETE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un entête d'abonnement !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_ABOLIGNE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à une ligne d'abonnement !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_CAISSE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CAISSE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à une caisse !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_LIGNEARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LIGNEARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LIGNEARCHIVE" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à une ligne de ticket archivé !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_CLAVIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CLAVIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CLAVIER" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un raccourci clavier !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_REPCOM(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REPCOM' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_REPCOM" + @" WHERE CO_No = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un commissionnement de représentant !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_CAISSECAISSIER(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CAISSECAISSIER' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CAISSECAISSIER" + @" WHERE CO_No = '{0}'";
			// The shared message means a link in F_CAISSE and a link in F_CAISSECAISSIER produce
			// the same error text.
			string errorMessage = "Le collaborateur '{0}' est associé à une caisse !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_TICKETARCHIVE(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TICKETARCHIVE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TICKETARCHIVE" + @" WHERE CO_NoCaissier = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un ticket archivé !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		private void CheckPresenceF_CREGLEMENT(int idCollaborateur, IGenericRepositoryV1 genericRepository)
		{
			string query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_CREGLEMENT" + @" WHERE CO_NoCaissier = '{0}'";
			string errorMessage = "Le collaborateur '{0}' est associé à un réglement !";
			CheckPresence(idCollaborateur, genericRepository, query, errorMessage);
		}

		/// <summary>
		/// Reading UserCacheHelper here creates the helper on the first call, and later calls reuse
		/// it.
		/// </summary>
		private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
		{
			return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
		}

		/// <summary>
		/// Called once per instance, from the UserCacheHelper property, when the cached field is
		/// still null.
		/// </summary>
		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}

		#endregion Méthodes
	}
}
