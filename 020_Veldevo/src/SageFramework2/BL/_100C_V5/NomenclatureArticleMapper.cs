/*
 * Reads bill-of-materials lines from F_NOMENCLAT as NomenclatureArticle objects. GetNomenclature
 * builds one criteria tree and one order list and hands both to the inherited GetByCriteria.
 * CompleteStandardFieldDico pairs each NomenclatureArticle property name with the column it reads
 * from, and MapToBusinessObject builds one object from one row. The insert, update and creation
 * hooks all throw NotSupportedException.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class NomenclatureArticleMapper : AbstractMapper<NomenclatureArticle, F_NOMENCLAT, F_NOMENCLATRepository>, INomenclatureArticleMapper
	{
		public NomenclatureArticleMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		public List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
		{
			// These criteria are written against column names, while the orders below use property
			// names.
			Criteria crit1 = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
			Criteria crit2 = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equals, idGamme1);
			Criteria crit3 = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equals, idGamme2);

			// All three conditions are combined with And. With the default arguments, only lines
			// whose AG_No1Comp and AG_No2Comp compare equal to 0 match, not lines of every gamme.
			Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit1, crit2, crit3 });

			// Results are sorted by Operation first and then by IndexOrdre inside each operation,
			// both ascending.
			List<Order> orders = new List<Order>() 
			{
				new Order("Operation", OrderType.Asc),
				new Order("IndexOrdre", OrderType.Asc)
			};

			return this.GetByCriteria(crit, orders);
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// The Compose properties read AR_Ref and AG_No1Comp/AG_No2Comp, while the component
			// side reads NO_RefDet and AG_No1/AG_No2.
			dicoToComplete.Add("EstQuantiteVariable", "NO_Type");
			dicoToComplete.Add("EstSousTraitance", "NO_SousTraitance");
			dicoToComplete.Add("IdDepot", "DE_No");
			dicoToComplete.Add("IdGamme1", "AG_No1");
			dicoToComplete.Add("IdGamme2", "AG_No2");
			dicoToComplete.Add("Operation", "NO_Operation");
			dicoToComplete.Add("IndexOrdre", "NO_Ordre");
			dicoToComplete.Add("Quantite", "NO_Qte");
			dicoToComplete.Add("refArticleComposant", "NO_RefDet");
			dicoToComplete.Add("RefArticleCompose", "AR_Ref");
			dicoToComplete.Add("IdGamme1Compose", "AG_No1Comp");
			dicoToComplete.Add("IdGamme2Compose", "AG_No2Comp");
			dicoToComplete.Add("PourcentageRepartition", "NO_Repartition");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
			dicoToComplete.Add("DateCreation", "cbCreation");
		}

		protected override F_NOMENCLAT CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new System.NotSupportedException();
		}

		protected override F_NOMENCLAT GetDbObjectWithoutFreeFieldsForUpdate(NomenclatureArticle blObject)
		{
			throw new System.NotSupportedException();
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_NOMENCLATRepository GetNewRepository()
		{
			return new F_NOMENCLATRepository(Context);
		}

		protected override void ManageCreationData(F_NOMENCLAT dbObject, System.Guid? guidCreateur)
		{
			throw new System.NotSupportedException();
		}

		protected override NomenclatureArticle MapToBusinessObject(F_NOMENCLAT dbObject)
		{
			// dbObject is dereferenced without a null check, so callers must pass a row. Only a
			// stored 1 makes EstQuantiteVariable or EstSousTraitance true; null, 0 or any other
			// code gives false. DE_No is cast to short and NO_Ordre to int, and null numbers
			// become 0. Null strings become empty strings, so Operation, refArticleComposant and
			// RefArticleCompose are never null. When a date is missing, the base min values are
			// used instead.
			NomenclatureArticle nomenclature = new NomenclatureArticle()
			{
				EstQuantiteVariable = (dbObject.NO_Type.HasValue ? (dbObject.NO_Type.Value == 1) : false),
				EstSousTraitance = (dbObject.NO_SousTraitance.HasValue ? (dbObject.NO_SousTraitance.Value == 1) : false),
				IdDepot = (short)dbObject.DE_No.GetValueOrDefault(),
				IdGamme1 = dbObject.AG_No1.GetValueOrDefault(),
				IdGamme2 = dbObject.AG_No2.GetValueOrDefault(),
				Operation = dbObject.NO_Operation ?? string.Empty,
				IndexOrdre = (int)dbObject.NO_Ordre.GetValueOrDefault(),
				Quantite = dbObject.NO_Qte.GetValueOrDefault(),
				refArticleComposant = dbObject.NO_RefDet ?? string.Empty,
				RefArticleCompose = dbObject.AR_Ref ?? string.Empty,
				IdGamme1Compose = dbObject.AG_No1Comp.GetValueOrDefault(),
				IdGamme2Compose = dbObject.AG_No2Comp.GetValueOrDefault(),
				PourcentageRepartition = dbObject.NO_Repartition.GetValueOrDefault(),
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : base.ModificationMinDateValue,
				DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : base.MinDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
			};

			return nomenclature;
		}

		protected override void MapToDbObject(NomenclatureArticle blObject, F_NOMENCLAT dbObject, bool useSageProcess = true)
		{
			throw new System.NotSupportedException();
		}
	}
}
