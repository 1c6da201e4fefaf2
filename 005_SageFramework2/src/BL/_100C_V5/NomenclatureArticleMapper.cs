/*
 * Reads bill-of-materials rows (F_NOMENCLAT) for one composed article and its two range numbers
 * and maps each row to a NomenclatureArticle. GetNomenclature builds an AND criterion and an order
 * list and hands them to the inherited GetByCriteria. The field dictionary links the business
 * names used in the orders to their columns. Insert, update, creation data and mapping back all
 * throw NotSupportedException, so the mapper is read-only.
 */
using System;
using System.Collections.Generic;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors.Connectors;
using SageFramework2.Dal._100C_V5;
using SageFramework2.BL.ExtensionMethods;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Exceptions;

namespace SageFramework2.BL._100C_V5
{
    internal class NomenclatureArticleMapper : AbstractMapper<NomenclatureArticle, F_NOMENCLAT, F_NOMENCLATRepository>, INomenclatureArticleMapper
    {
        public NomenclatureArticleMapper(IHelperHolder helperHolder) :
            base(helperHolder)
        {
        }

        /// <summary>
        /// The filters name the columns AR_Ref, AG_No1Comp and AG_No2Comp directly, while the
        /// orders use the business names Operation and IndexOrdre, which the dictionary maps to
        /// NO_Operation and NO_Ordre. The range defaults of 0 are still compared with Equal. For
        /// example, GetNomenclature("A1") matches only rows where AR_Ref = "A1", AG_No1Comp = 0 and
        /// AG_No2Comp = 0, rather than ignoring the ranges.
        /// </summary>
        public List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            Criteria refArticleCriteria = new CriteriaComparison("AR_Ref", ComparisonOperator.Equal, refArticle);
            Criteria gamme1Criteria = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equal, idGamme1);
            Criteria gamme2Criteria = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equal, idGamme2);

            // All three comparisons must hold, so each call targets exactly one article and range
            // pair.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { refArticleCriteria, gamme1Criteria, gamme2Criteria });
            // Rows are sorted by operation first, then by order index within the same operation.
            List<Order> orders = new List<Order>() { new Order("Operation", OrderType.ASC), new Order("IndexOrdre", OrderType.ASC) };
            return GetByCriteria(criteria, orders);
        }

        #region ------------------- Surcharges des méthodes de la classe mère ---------------------

        /// <summary>
        /// Complétion du dico standard de correspondance champ métier/champ base de données pour l'établissement du SELECT.
        /// Les autres champs se complètent automatiquement lors du GetByCriteria.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys must match the NomenclatureArticle property names exactly, including the
            // lower-case refArticleComposant, and Dictionary.Add throws if a key is added twice.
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
            throw new NotSupportedException();
        }

        protected override F_NOMENCLAT GetDbObjectWithoutFreeFieldsForUpdate(NomenclatureArticle blObject)
        {
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Null here means no free-information fields are supplied for this entity.
            return null;
        }

        protected override F_NOMENCLATRepository GetNewRepository()
        {
            return new F_NOMENCLATRepository(Context);
        }

        protected override void ManageCreationData(F_NOMENCLAT dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Unlike the other mappers here, this method has no null or label check, so every row
        /// yields an object. NO_Type and NO_SousTraitance become true only when the value is
        /// exactly 1; for example, null or 2 gives false. Null string columns become empty strings.
        /// DE_No is cast to short and NO_Ordre to int, and the remaining nullable numbers default
        /// to 0. Missing dates fall back to MinModificationDateValue and MinDateValue.
        /// </summary>
        protected override NomenclatureArticle MapToBusinessObject(F_NOMENCLAT dbObject)
        {
            NomenclatureArticle currentNomenclatureArticle = new NomenclatureArticle()
            {
                EstQuantiteVariable = (dbObject.NO_Type.HasValue && dbObject.NO_Type.Value == 1),
                EstSousTraitance = (dbObject.NO_SousTraitance.HasValue && dbObject.NO_SousTraitance.Value == 1),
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
                DateModification = (dbObject.cbModification ?? this.MinModificationDateValue),
                DateCreation = (dbObject.cbCreation ?? this.MinDateValue),
                UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
            };
            return currentNomenclatureArticle;
        }

        protected override void MapToDbObject(NomenclatureArticle blObject, F_NOMENCLAT dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        #endregion ----------------- Fin Surcharge des méthodes de la classe mère -------------------
    }
}
