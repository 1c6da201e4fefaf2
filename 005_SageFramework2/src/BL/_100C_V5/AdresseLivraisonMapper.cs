using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V5
{
	#region class AdresseLivraisonMapper

	/// <summary>
	/// Classe de mapping de l'<see cref="AdresseLivraison"/>.
	/// </summary>
	internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper
	{
		/// <summary>
		/// Initialisation du <see cref="AdresseLivraisonMapper"/>.
		/// </summary>
		/// <param name="helperHolder"><see cref="IHelperHolder"/> fournissant les helpers vers SAGE et le <see cref="Veldevo.SageFramework.DataModel.Cache.CacheManager"/>.</param>
		public AdresseLivraisonMapper(IHelperHolder helperHolder) : base(helperHolder) { }

		/// <summary>
		/// Complétion du <see cref="Dictionary{String,String}"/> de correspondance des noms de champs.
		/// </summary>
		/// <param name="dicoToComplete">Le <see cref="Dictionary{String,String}"/> à compléter.</param>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Keys are business property names used in criteria and orders, values are the
			// matching column names; a duplicate key makes Add throw, so each property appears
			// once.
			dicoToComplete.Add("Adresse", "LI_Adresse");
			dicoToComplete.Add("CodePostal", "LI_CodePostal");
			dicoToComplete.Add("Complement", "LI_Complement");
			dicoToComplete.Add("Contact", "LI_Contact");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("Email", "LI_EMail");
			dicoToComplete.Add("EstPrincipale", "LI_Principal");
			dicoToComplete.Add("Fax", "LI_Telecopie");
			dicoToComplete.Add("Id", "LI_No");
			dicoToComplete.Add("IdConditionLivraison", "N_Condition");
			dicoToComplete.Add("IdModeExpedition", "N_Expedition");
			dicoToComplete.Add("Intitule", "LI_Intitule");
			dicoToComplete.Add("NumeroTiers", "CT_Num");
			dicoToComplete.Add("Pays", "LI_Pays");
			dicoToComplete.Add("Region", "LI_CodeRegion");
			dicoToComplete.Add("Telephone", "LI_Telephone");
			dicoToComplete.Add("Ville", "LI_Ville");
			dicoToComplete.Add("CbMarq", "cbMarq");
			dicoToComplete.Add("DateCreation", "cbCreation");
		}





		/// <summary>
		/// Recupere l'objet de base de donnees sans les champs libres a mettre a jour
		/// </summary>
		/// <param name="blObject">objet metier.</param>		
		/// <returns>Objet de base de donnees a sauvegarder.</returns>
		protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
		{
			// Reloads the stored row by LI_No so an update starts from current database values;
			// yields null when no row has that id.
			return GetNewRepository().GetByWhere("LI_No = @LI_No"
												  , new List<SqlParameter> { new SqlParameter("@LI_No", blObject.Id) }
			).FirstOrDefault();
		}

		/// <summary>
		/// Retourne la liste des <see cref="InfoLibre" /> concernant les champs libres de reste a charge.
		/// </summary>
		/// <returns>GetInfoLibreList.</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			// Null here means this entity maps no free fields.
			return null;
		}

		/// <summary>
		/// Initialisation d'une nouvelle instance de <see cref="F_LIVRAISON"/>.
		/// </summary>
		/// <returns>Une nouvelle instance de <see cref="F_LIVRAISON"/>.</returns>
		protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
		{
			// Text columns start as empty strings rather than null, and LI_No and cbMarq start at
			// 0 on the new record.
			return new F_LIVRAISON
			{
				CT_Num = string.Empty,
				LI_Adresse = string.Empty,
				LI_CodePostal = string.Empty,
				LI_CodeRegion = string.Empty,
				LI_Complement = string.Empty,
				LI_Contact = string.Empty,
				LI_EMail = string.Empty,
				LI_Intitule = string.Empty,
				LI_No = 0,
				LI_Pays = string.Empty,
				LI_Principal = 0,
				LI_Telecopie = string.Empty,
				LI_Telephone = string.Empty,
				LI_Ville = string.Empty,
				N_Condition = 1,
				N_Expedition = 1,
				cbMarq = 0,
				cbCreateur = Createur,
				cbModification = MinModificationDateValue,
				cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now)
			};
		}

		/// <summary>
		/// Retourne un <see cref="F_LIVRAISONRepository"/> de <see cref="F_LIVRAISON"/> correctement instancié
		/// </summary>
		/// <returns><see cref="F_LIVRAISONRepository" /> correctement instancié de <see cref="F_LIVRAISON" />.</returns>
		protected override F_LIVRAISONRepository GetNewRepository()
		{
			return new F_LIVRAISONRepository(Context);
		}

		#region Mappings objet DB <-> objet BL


		/// <summary>
		/// Méthode de mapping entre l'objet de base de données et l'objet métier
		/// </summary>
		/// <param name="dbObject">objet base de données</param>
		/// <returns>objet métier</returns>
		protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
		{
			// Nullable columns fall back to defaults: N_Expedition and N_Condition to 0,
			// LI_Principal to "not main" unless it is exactly 1, and missing dates to the minimum
			// date values.
			var result = new AdresseLivraison
			{
				Id = dbObject.LI_No,
				NumeroTiers = dbObject.CT_Num,
				IdModeExpedition = (int)(dbObject.N_Expedition ?? 0),
				IdConditionLivraison = (int)(dbObject.N_Condition ?? 0),
				Intitule = dbObject.LI_Intitule,
				Contact = dbObject.LI_Contact,
				Adresse = dbObject.LI_Adresse,
				CodePostal = dbObject.LI_CodePostal,
				Complement = dbObject.LI_Complement,
				Ville = dbObject.LI_Ville,
				Pays = dbObject.LI_Pays,
				Region = dbObject.LI_CodeRegion,
				Telephone = dbObject.LI_Telephone,
				Fax = dbObject.LI_Telecopie,
				Email = dbObject.LI_EMail,
				EstPrincipale = (dbObject.LI_Principal ?? 0) == 1,

				CbMarq = dbObject.cbMarq,
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification ?? MinModificationDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
				DateCreation = dbObject.cbCreation ?? MinDateValue,
			};
			return result;

		}

		/// <summary>
		/// Méthode de mapping entre l'objet métier et l'objet de base de données
		/// </summary>
		/// <param name="blObject">objet métier</param>
		/// <param name="dbObject">objet base de données</param>
		/// <param name="useSageProcess">Indique s'il faut utiliser le process sage lors du mapping</param>
		protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
		{
			// Only the tiers number is upper-cased, with null first turned into an empty string;
			// the other text fields pass through LimitText as given.
			dbObject.CT_Num = (blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
			// Each LimitText length caps the text at that many characters, e.g. a 40-character
			// address is cut to 35 by the next line.
			dbObject.LI_Intitule = blObject.Intitule.LimitText(69);
			dbObject.LI_Adresse = blObject.Adresse.LimitText(35);
			dbObject.LI_Complement = blObject.Complement.LimitText(35);
			dbObject.LI_CodePostal = blObject.CodePostal.LimitText(9);
			dbObject.LI_Ville = blObject.Ville.LimitText(35);
			dbObject.LI_CodeRegion = blObject.Region.LimitText(25);
			dbObject.LI_Pays = blObject.Pays.LimitText(35);
			dbObject.LI_Contact = blObject.Contact.LimitText(35);
			dbObject.LI_Telephone = blObject.Telephone.LimitText(21);
			dbObject.LI_Telecopie = blObject.Fax.LimitText(21);
			dbObject.LI_EMail = blObject.Email.LimitText(69);
			dbObject.LI_Principal = blObject.EstPrincipale ? (short)1 : (short)0;
			// The int ids are cast to short without a range check, so a value above 32767 does not
			// keep its number.
			dbObject.N_Expedition = (short)(blObject.IdModeExpedition);
			dbObject.N_Condition = (short)(blObject.IdConditionLivraison);
			
			// Every mapping stamps the modification time, truncated to whole seconds like the
			// creation time.
			dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
		}



		/// <summary>
		/// Gestion des données d'audit de création (createur et utilisateur createur)
		/// </summary>
		/// <param name="dbObject">objet de base de données</param>
		/// <param name="guidCreateur">Guid du tiers</param>
		protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
		{
			// Called for creation only; it sets creator, creation time without milliseconds and
			// the creating user guid, which MapToDbObject never touches.
			dbObject.cbCreateur = Createur;
			dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
			dbObject.cbCreationUser = guidCreateur;
		}




		/// <summary>
		/// Obtenir l'AdresseLivraison d'un tiers par son identifiant
		/// </summary>
		/// <param name="numeroTiers">Numero du tiers</param>
		/// <param name="idAdresse">Identifiant de l'adresse</param>
		/// <returns>L'adresse de livraison du tiers</returns>
		public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
		{
			var criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
			var criteriaIdAdresse = new CriteriaComparison("Id", ComparisonOperator.Equal, idAdresse);
			// Both the tiers number and the address id must match, so an id belonging to another
			// tiers gives null.
			var criteriaAnd = new CriteriaLogical(LogicalOperator.And, new[] { criteriaNumeroTiers, criteriaIdAdresse });

			return GetList(criteriaAnd).FirstOrDefault();
		}

		/// <summary>
		/// Vérifier  les AdresseLivraisons par TiersA
		/// </summary>
		/// <param name="numeroTiers">Numero du tiers</param>
		/// <param name="intitule">intitulé de l'adresse</param>
		/// <returns>L'adresse de livraison de l'adressLivraison</returns>
		public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
		{
			// The label is compared ignoring case, so "Depot" and "DEPOT" match the same address;
			// only the first match is returned.
			var criteriaIntitule = new CriteriaComparison("Intitule", ComparisonOperator.EqualIgnoreCase, intitule, true);
			var criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);
			var criteriaAnd = new CriteriaLogical(LogicalOperator.And, new[] { criteriaIntitule, criteriaNumeroTiers });

			return GetList(criteriaAnd).FirstOrDefault();
		}

		/// <summary>
		/// Methode de base de donnees : Compter les AdresseLivraisons
		/// </summary>
		/// <param name="criteria">Les Critères.</param>
		/// <returns>Le nombre de résultats trouvés.</returns>
		public int GetCount(Criteria criteria = null)
		{
			return GetCountByCriteria(criteria);
		}

		/// <summary>
		/// Methode de base de donnees : Obtenir les AdresseLivraisons
		/// </summary>
		/// <param name="criteria">Les Critères.</param>
		/// <param name="orders">Les tris à appliquer lors de la recherche</param>
		/// <param name="pageNumber">Le numéro de la page à récupérer en cas de pagination, 0 ou négatif indique une absence de pagination.</param>
		/// <param name="rowsPerPage">Le nombre de lignes par page en cas de pagination, 0 ou négatif indique une absence de pagination.</param>
		/// <returns>Les résultats trouvés.</returns>
		public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// Paging applies only when both pageNumber and rowsPerPage are positive.
			return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
		}

		/// <summary>
		/// Methode de Business : Obtenir les AdresseLivraisons avec gestion d'options
		/// </summary>
		/// <param name="numeroTiers">numéro du tiers</param>		
		/// <param name="orders">Liste des champs de tri ex("Nom ASC", "Prenom DESC") ou null</param>
		/// <returns>Les résultats trouvés.</returns>
		public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
		{
			var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);

			return GetList(criteria, orders);
		}
		#endregion
	}
	#endregion
}
