/*
 * Reads and writes the routing codes for receiving electronic invoices, held per tiers in
 * F_COMPTETFACTRECEPTION, through the AbstractMapper base. The base is driven by the overridden
 * hooks: the property-to-column dictionary, repository creation, a blank row for inserts, row
 * lookup for updates and the two mapping directions. GetByNumeroTiers returns a tiers's routes
 * ordered by their number. Insert copies the stored values back onto the caller's object. No free
 * fields exist for this table.
 */
using Veldevo.SageFramework.CustomException.DataAccessLayer;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V10;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Commons.SqlInstruction;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V10
{
	internal class RoutageReceptionFactureElectroniqueMapper : AbstractMapper<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique, F_COMPTETFACTRECEPTION, F_COMPTETFACTRECEPTIONRepository>, IRoutageReceptionFactureElectroniqueMapper
	{

		#region "Constructeurs"

		public RoutageReceptionFactureElectroniqueMapper(IHelperHolder helperHolder) : base(helperHolder, null)
		{
		}

		#endregion "Constructeurs"

		#region "Méthodes publiques"

		/// <summary>
		/// Always true: unlike read-only mappers, this one supports insertion.
		/// </summary>
		public bool CanInsert => true;

		public List<RoutageReceptionFactureElectronique> GetByNumeroTiers(string numeroTiers)
		{
			// Criteria use business property names. The dictionary below translates "NumeroTiers"
			// to CT_Num and "Index" to CFAR_No, so the routes come back sorted by CFAR_No
			// ascending.
			Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equal, numeroTiers);

			List<Order> listOrder = new List<Order>()
			{
				new Order("Index", OrderType.Ascending)
			};

			List<RoutageReceptionFactureElectronique> result = GetByCriteria(criteria, listOrder);

			return result;
		}

		public RoutageReceptionFactureElectronique Insert(RoutageReceptionFactureElectronique routageReceptionFactureElectronique, Guid? guidCreateur)
		{
			// After the base insert, every mapped property is copied onto the caller's instance,
			// so a caller keeping its own reference sees IdentifiantUnique, creation data and the
			// other values as returned by the insert.
			RoutageReceptionFactureElectronique result = Insert(routageReceptionFactureElectronique, guidCreateur, false);

			routageReceptionFactureElectronique.IdentifiantUnique = result.IdentifiantUnique;
			routageReceptionFactureElectronique.CodeRoutage = result.CodeRoutage;
			routageReceptionFactureElectronique.Createur = result.Createur;
			routageReceptionFactureElectronique.DateCreation = result.DateCreation;
			routageReceptionFactureElectronique.DateModification = result.DateModification;
			routageReceptionFactureElectronique.EstActif = result.EstActif;
			routageReceptionFactureElectronique.Index = result.Index;
			routageReceptionFactureElectronique.Intitule = result.Intitule;
			routageReceptionFactureElectronique.NumeroTiers = result.NumeroTiers;
			routageReceptionFactureElectronique.Type = result.Type;
			routageReceptionFactureElectronique.UtilisateurCreateur = result.UtilisateurCreateur;

			return result;
		}

		public void Update(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
		{
			// This exposes the base Update through the interface. The row to change is located by
			// the override that queries on cbMarq.
			base.Update(routageReceptionFactureElectronique);
		}

		#endregion "Méthodes publiques"

		#region "Implémentation abstraites du parent"

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Le premier élément est le nom de la propriété de l'objet métier
			dicoToComplete.Add("NumeroTiers", "CT_Num");
			dicoToComplete.Add("Index", "CFAR_No");
			dicoToComplete.Add("Type", "CFAR_CodeRoutageType");
			dicoToComplete.Add("CodeRoutage", "CFAR_CodeRoutageVal");
			dicoToComplete.Add("Intitule", "CFAR_CodeRoutageIntitule");
			dicoToComplete.Add("EstActif", "CFAR_Actif");
			// IdentifiantUnique maps to cbMarq, the key used to find the row for an update.
			dicoToComplete.Add("IdentifiantUnique", "cbMarq");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateCreation", "cbCreation");
			dicoToComplete.Add("DateModification", "cbModification");
		}

		protected override F_COMPTETFACTRECEPTION CreateAndInitializeNewDbInstanceForInsert()
		{
			// This creates a blank row with zeroed and empty columns. CT_Num stays null until
			// MapToDbObject sets it. ManageCreationData sets cbCreation again, truncated to whole
			// seconds.
			F_COMPTETFACTRECEPTION nouveau = new F_COMPTETFACTRECEPTION()
			{
				CFAR_Actif = 0,
				CFAR_CodeRoutageIntitule = String.Empty,
				CFAR_CodeRoutageType = 0,
				CFAR_CodeRoutageVal = String.Empty,
				CFAR_No = 0,
				CT_Num = null,
				cbCreation = DateTime.Now,
				cbCreateur = Createur
			};

			return nouveau;
		}

		protected override F_COMPTETFACTRECEPTION GetDbObjectWithoutFreeFieldsForUpdate(RoutageReceptionFactureElectronique blObject)
		{
			// This is a parameterized query on cbMarq. FirstOrDefault yields null when no row has
			// that IdentifiantUnique.
			F_COMPTETFACTRECEPTION dbObject = GetNewRepository().GetByWhere("cbMarq = @cbMarq", new List<SqlParameter>()
			{
				new SqlParameter("@cbMarq", blObject.IdentifiantUnique)
			}).FirstOrDefault();

			return dbObject;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			//Il n'y a pas de champs infolibre pour les routages de réception de factures électroniques
			return null;
		}

		protected override F_COMPTETFACTRECEPTIONRepository GetNewRepository()
		{
			return new F_COMPTETFACTRECEPTIONRepository(Context);
		}

		protected override void ManageCreationData(F_COMPTETFACTRECEPTION dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = Createur;
			// Milliseconds are dropped from the stored creation time.
			dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
			dbObject.cbCreationUser = guidCreateur;
		}

		protected override RoutageReceptionFactureElectronique MapToBusinessObject(F_COMPTETFACTRECEPTION dbObject)
		{
			// A null or 0 in CFAR_Actif gives EstActif false; only 1 gives true. Type reads
			// .Value, so a null CFAR_CodeRoutageType throws InvalidOperationException, while the
			// other nullable columns fall back to defaults.
			RoutageReceptionFactureElectronique routageReceptionFactureElectronique = new RoutageReceptionFactureElectronique()
			{
				Createur = dbObject.cbCreateur,
				DateCreation = dbObject.cbCreation ?? MinDateValue,
				DateModification = dbObject.cbModification ?? MinModificationDateValue,
				EstActif = (dbObject.CFAR_Actif ?? 0) == 1,
				IdentifiantUnique = dbObject.cbMarq,
				Index = dbObject.CFAR_No ?? 0,
				Intitule = dbObject.CFAR_CodeRoutageIntitule ?? String.Empty,
				NumeroTiers = dbObject.CT_Num,
				Type = (TypeCodeRoutage)dbObject.CFAR_CodeRoutageType.Value,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
				CodeRoutage = dbObject.CFAR_CodeRoutageVal ?? String.Empty,
			};

			return routageReceptionFactureElectronique;
		}

		protected override void MapToDbObject(RoutageReceptionFactureElectronique blObject, F_COMPTETFACTRECEPTION dbObject, bool useSageProcess = true)
		{
			// Intitule and CodeRoutage both pass through StringTool.LimitText with a limit of 100.
			dbObject.CFAR_Actif = ConvertBoolToShort(blObject.EstActif);
			dbObject.CFAR_CodeRoutageIntitule = StringTool.LimitText(blObject.Intitule, 100);
			// The TypeCodeRoutage enum is stored as its short value, the reverse of the cast in
			// MapToBusinessObject.
			dbObject.CFAR_CodeRoutageType = (short?)blObject.Type;
			dbObject.CFAR_CodeRoutageVal = StringTool.LimitText(blObject.CodeRoutage, 100);
			dbObject.CT_Num = blObject.NumeroTiers;
			// cbCreateur is rewritten on every mapping, for updates as well as inserts.
			dbObject.cbCreateur = Createur;
		}

		#endregion "Implémentation abstraites du parent"
	}
}
