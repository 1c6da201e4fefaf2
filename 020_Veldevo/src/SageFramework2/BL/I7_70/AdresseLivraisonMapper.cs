/*
 * Converts delivery addresses between AdresseLivraison objects and F_LIVRAISON rows on top of
 * AbstractMapper. The field dictionary pairs each business property name with its column. The
 * public lookups build Criteria on those property names (NumeroTiers, Id, Intitule) and pass them
 * to the base GetByCriteria and GetCountByCriteria. New rows start from
 * CreateAndInitializeNewDbInstanceForInsert and existing rows are reloaded by LI_No. Both then get
 * their values from MapToDbObject, which limits each text value's length and stamps the
 * modification time.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	/// <summary>
	/// Mapping pour les "Adresses livraisons"
	/// </summary>
    /// <seealso cref="IAdresseLivraisonMapper" />
    internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper
	{
		#region constructeurs

		public AdresseLivraisonMapper(IHelperHolder helperHolder) : base(helperHolder) { }

		#endregion

		#region méthodes protégées

		/// <summary>
		/// Each key is a business property name that Criteria objects refer to, and each value is
		/// the F_LIVRAISON column it stands for. Dictionary.Add throws on a repeated key, so each
		/// property can be listed only once.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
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
		}

		protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
		{
			// Reloads the stored row whose LI_No equals the object's Id, passing the Id as a SQL
			// parameter rather than inside the SQL text. FirstOrDefault yields null when no row
			// has that Id.
			return GetNewRepository().GetByWhere("LI_No = @LI_No", new List<SqlParameter> { new SqlParameter("@LI_No", blObject.Id) })
				.FirstOrDefault();
		}

        protected override List<InfoLibre> GetInfoLibreList()
        {
			return null;
        }

		protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
		{
			// Text columns start as empty strings rather than null. LI_Principal starts at 0,
			// which reads back as a non-principal address. N_Condition and N_Expedition start at
			// 1, and cbModification starts at ModificationMinDateValue.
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
				cbModification = ModificationMinDateValue
			};
		}

		protected override F_LIVRAISONRepository GetNewRepository()
		{
			return new F_LIVRAISONRepository(Context);
		}

		protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
		{
			// When N_Expedition or N_Condition is null, the id becomes 0. EstPrincipale is true
			// only when LI_Principal is exactly 1, so null, 0 or 2 all give false. A null
			// cbModification becomes ModificationMinDateValue, and UtilisateurCreateur is always
			// left null.
			AdresseLivraison adresseLivraison = new AdresseLivraison
			{
				Id = dbObject.LI_No,
				NumeroTiers = dbObject.CT_Num,
				IdModeExpedition = dbObject.N_Expedition.GetValueOrDefault(),
				IdConditionLivraison = dbObject.N_Condition.GetValueOrDefault(),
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
				EstPrincipale = dbObject.LI_Principal.GetValueOrDefault() == 1,
				CbMarq = dbObject.cbMarq,
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
				UtilisateurCreateur = null
			};

			return adresseLivraison;
		}

		protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
		{
			// A null NumeroTiers becomes an empty string before upper-casing, and the result goes
			// to LimitText with a limit of 17. For example, "c00012" is written as "C00012".
			dbObject.CT_Num = StringTool.LimitText((blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
			// The other text properties go to LimitText as they are, with no null replacement. The
			// limits are 35 for intitulé, address lines, city, country and contact, 9 for postal
			// code, 25 for region, 21 for telephone and fax, and 69 for email.
			dbObject.LI_Intitule = StringTool.LimitText(blObject.Intitule, 35);
			dbObject.LI_Adresse = StringTool.LimitText(blObject.Adresse, 35);
			dbObject.LI_Complement = StringTool.LimitText(blObject.Complement, 35);
			dbObject.LI_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
			dbObject.LI_Ville = StringTool.LimitText(blObject.Ville, 35);
			dbObject.LI_CodeRegion = StringTool.LimitText(blObject.Region, 25);
			dbObject.LI_Pays = StringTool.LimitText(blObject.Pays, 35);
			dbObject.LI_Contact = StringTool.LimitText(blObject.Contact, 35);
			dbObject.LI_Telephone = StringTool.LimitText(blObject.Telephone, 21);
			dbObject.LI_Telecopie = StringTool.LimitText(blObject.Fax, 21);
			dbObject.LI_EMail = StringTool.LimitText(blObject.Email, 69);
			// true is stored as 1 and false as 0, which matches the "== 1" test in
			// MapToBusinessObject.
			dbObject.LI_Principal = (short) (blObject.EstPrincipale ? 1 : 0);
			dbObject.N_Expedition = blObject.IdModeExpedition;
			dbObject.N_Condition = blObject.IdConditionLivraison;
			// Every mapping stamps the current local time with TimeWithoutMilliseconds, so the
			// object's DateModification is never written back.
			dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
		}

		protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
		{
			// The creator column comes from the mapper's Createur, and guidCreateur is not read.
			dbObject.cbCreateur = Createur;
		}

		#endregion

		#region IAdresseLivraisonMapper

		/// <summary>
		/// Retourne une adresse de livraison d'après son identifiant
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="idAdresse"></param>
		/// <returns></returns>
		public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
		{
			// The And of both criteria keeps only the address with this Id under this tiers. An Id
			// that exists under a different tiers therefore gives null.
			Criteria numeroTiersCriteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
			Criteria idCriteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idAdresse);
			Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { numeroTiersCriteria, idCriteria });

			return GetList(criteria).FirstOrDefault();
		}

		/// <summary>
		/// Retourne une adresse de livraison selon la raison sociale de l'adresse et le numéro de tiers
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="intitule"></param>
		/// <returns></returns>
		public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
		{
			// When several addresses of the same tiers share the intitulé, the first one GetList
			// returns is used. No order is passed, so which one comes first depends on
			// GetByCriteria's default ordering.
			Criteria raisonSocialeCriteria = new CriteriaComparison("Intitule", ComparisonOperator.Equals, intitule, true);
			Criteria numeroTiersCriteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
			Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { raisonSocialeCriteria, numeroTiersCriteria });

			return GetList(criteria).FirstOrDefault();
		}

		/// <summary>
		/// Retourne un nombre d'adresse de livraison selon des critères 
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public int GetCount(Criteria criteria = null)
		{
			// A null criteria is passed on unchanged to the base count.
			return GetCountByCriteria(criteria);
		}

		/// <summary>
		/// Retourne la liste d'adresses livraison selon des critères, avec tri et pagination
		/// </summary>
		public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// pageNumber and rowsPerPage both default to 0 and are passed as they are to
			// GetByCriteria.
			return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
		}

		/// <summary>
		/// Retourne la liste d'adresses de livraisons selon le numéro de tiers
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="orders"></param>
		/// <returns></returns>
		public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
		{
			// Lists every address of the tiers without paging, using the optional orders if given.
			Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);

			return GetList(criteria, orders);
		}

		#endregion
	}
}
