/*
 * Reads F_NOMENCLAT rows as NomenclatureArticle objects, each linking a composed article (AR_Ref
 * and its two gamme columns) to a component reference (NO_RefDet) with a quantity, an operation
 * and an order index. GetNomenclature is the only query. It ANDs three equality criteria, sorts by
 * operation and then by order index, and passes both to the inherited GetByCriteria, which maps
 * each row through MapToBusinessObject. Every write hook throws NotSupportedException, so the
 * mapper is read-only.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class NomenclatureArticleMapper : AbstractMapper<NomenclatureArticle, F_NOMENCLAT, F_NOMENCLATRepository>, INomenclatureArticleMapper
    {
        public NomenclatureArticleMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Both gamme criteria are always added, even with the defaults. A call with only
        /// refArticle therefore asks for rows whose AG_No1Comp and AG_No2Comp equal 0, not for
        /// every gamme of that article.
        /// </summary>
        public List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The criteria name F_NOMENCLAT columns directly. The orders below name
            // NomenclatureArticle properties, which CompleteStandardFieldDico pairs with
            // NO_Operation and NO_Ordre.
            Criteria criteriaRefArticle = new CriteriaComparison(nameof(F_NOMENCLAT.AR_Ref), ComparisonOperator.Equals, refArticle);
            Criteria criteriaGamme1 = new CriteriaComparison(nameof(F_NOMENCLAT.AG_No1Comp), ComparisonOperator.Equals, idGamme1);
            Criteria criteriaGamme2 = new CriteriaComparison(nameof(F_NOMENCLAT.AG_No2Comp), ComparisonOperator.Equals, idGamme2);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaGamme1, criteriaGamme2);
            // Lines come back sorted by operation code first and then by order index inside each
            // operation.
            List<Order> orders = new List<Order>()
            {
                new Order(nameof(NomenclatureArticle.Operation), OrderType.Asc),
                new Order(nameof(NomenclatureArticle.IndexOrdre), OrderType.Asc)
            };
            return this.GetByCriteria(criteria, orders);
        }

        /// <summary>
        /// DateCreation and UtilisateurCreateur have no column here; MapToBusinessObject fills them
        /// with fixed values instead.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(NomenclatureArticle.EstQuantiteVariable), nameof(F_NOMENCLAT.NO_Type));
            dicoToComplete.Add(nameof(NomenclatureArticle.EstSousTraitance), nameof(F_NOMENCLAT.NO_SousTraitance));
            dicoToComplete.Add(nameof(NomenclatureArticle.IdDepot), nameof(F_NOMENCLAT.DE_No));
            dicoToComplete.Add(nameof(NomenclatureArticle.IdGamme1), nameof(F_NOMENCLAT.AG_No1));
            dicoToComplete.Add(nameof(NomenclatureArticle.IdGamme2), nameof(F_NOMENCLAT.AG_No2));
            dicoToComplete.Add(nameof(NomenclatureArticle.Operation), nameof(F_NOMENCLAT.NO_Operation));
            dicoToComplete.Add(nameof(NomenclatureArticle.IndexOrdre), nameof(F_NOMENCLAT.NO_Ordre));
            dicoToComplete.Add(nameof(NomenclatureArticle.Quantite), nameof(F_NOMENCLAT.NO_Qte));
            dicoToComplete.Add(nameof(NomenclatureArticle.refArticleComposant), nameof(F_NOMENCLAT.NO_RefDet));
            dicoToComplete.Add(nameof(NomenclatureArticle.RefArticleCompose), nameof(F_NOMENCLAT.AR_Ref));
            dicoToComplete.Add(nameof(NomenclatureArticle.IdGamme1Compose), nameof(F_NOMENCLAT.AG_No1Comp));
            dicoToComplete.Add(nameof(NomenclatureArticle.IdGamme2Compose), nameof(F_NOMENCLAT.AG_No2Comp));
            dicoToComplete.Add(nameof(NomenclatureArticle.PourcentageRepartition), nameof(F_NOMENCLAT.NO_Repartition));
            dicoToComplete.Add(nameof(NomenclatureArticle.Createur), nameof(F_NOMENCLAT.cbCreateur));
            dicoToComplete.Add(nameof(NomenclatureArticle.DateModification), nameof(F_NOMENCLAT.cbModification));
        }

        /// <summary>
        /// Insert, update fetch, creation data and MapToDbObject all throw NotSupportedException,
        /// so no path can write a nomenclature row.
        /// </summary>
        protected override F_NOMENCLAT CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_NOMENCLAT GetDbObjectWithoutFreeFieldsForUpdate(NomenclatureArticle blObject)
        {
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_NOMENCLATRepository GetNewRepository()
        {
            return new F_NOMENCLATRepository(this.Context);
        }

        protected override void ManageCreationData(F_NOMENCLAT dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        protected override NomenclatureArticle MapToBusinessObject(F_NOMENCLAT dbObject)
        {
            // Flags are true only when the column equals 1, so 0, any other value or null gives
            // false. Missing numbers become 0 and missing strings become empty strings. DE_No is
            // narrowed to short and NO_Ordre to int. A null cbModification becomes
            // ModificationMinDateValue. DateCreation is always MinDateValue and
            // UtilisateurCreateur is always null, because the row carries neither.
            NomenclatureArticle blObject = new NomenclatureArticle
            {
                EstQuantiteVariable = dbObject.NO_Type == 1,
                EstSousTraitance = dbObject.NO_SousTraitance == 1,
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
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
            return blObject;
        }

        protected override void MapToDbObject(NomenclatureArticle blObject, F_NOMENCLAT dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }
    }
}
