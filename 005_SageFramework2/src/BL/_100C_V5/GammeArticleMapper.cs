/*
 * Maps article range entries (GammeArticle) to F_ARTGAMME rows; the base constructor is given
 * TypeApplicationSage.Stock as the only application type. Besides the mapping hooks, it builds a
 * GammeArticle from an article and an enumerated value. It also lists an article's entries for the
 * first or the second range by filtering on AR_Ref and AG_Type. The update lookup throws
 * NotSupportedException, and the entity has no free-field list.
 */
using Veldevo.SageFramework.Common.Dtos;
using SageFramework2.BL.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.HelperHolder;

namespace SageFramework2.BL._100C_V5
{
    internal class GammeArticleMapper : AbstractMapper<GammeArticle, F_ARTGAMME, F_ARTGAMMERepository>, IGammeArticleMapper
    {
        public GammeArticleMapper(IHelperHolder helperHolder) : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Stock })
        { }

        /// <summary>
        /// indexGamme becomes AgType, 0 for the first range and 1 for the second as in the list
        /// methods. Intitule is limited to 21 characters here, while MapToDbObject allows 35.
        /// </summary>
        public GammeArticle MapGammeArticle(ArticleGamme article, EnumGammeData enumGammeData, short indexGamme, Guid? guidCreateur)
        {
            return new GammeArticle()
            {
                AgType = indexGamme,
                ArRef = article.Reference,
                Intitule = TextHelperCommon.LimitText(enumGammeData.Enumere, 21),
                UtilisateurCreateur = Createur
            };
        }

        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            // The first range is stored with AG_Type 0.
            return GetListGammeByRefArticle(refArticle, 0);
        }

        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            // The second range is stored with AG_Type 1.
            return GetListGammeByRefArticle(refArticle, 1);
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", F_ARTGAMMEPropriete.AG_No);
            dicoToComplete.Add("Intitule", F_ARTGAMMEPropriete.EG_Enumere);
            dicoToComplete.Add("AgType", F_ARTGAMMEPropriete.AG_Type);
            dicoToComplete.Add("ArRef", F_ARTGAMMEPropriete.AR_Ref);
            dicoToComplete.Add("DateCreation", F_ARTGAMMEPropriete.cbCreation);
            dicoToComplete.Add("UtilisateurCreateur", F_ARTGAMMEPropriete.cbCreateur);
            dicoToComplete.Add("DateModification", F_ARTGAMMEPropriete.cbModification);
        }

        protected override F_ARTGAMME CreateAndInitializeNewDbInstanceForInsert()
        {
            // AG_No starts at 0 and cbModification at MinDateValue until MapToDbObject sets them.
            return new F_ARTGAMME()
            {
                AG_No = 0,
                AG_Type = (short)0,
                AR_Ref = null,
                cbCreateur = null,
                cbModification = MinDateValue,
                EG_Enumere = null,
            };
        }

        protected override F_ARTGAMME GetDbObjectWithoutFreeFieldsForUpdate(GammeArticle blObject)
        {
            // Throws NotSupportedException, so any update path that asks for the stored row fails
            // for this type.
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returns null because this entity has no free-field list.
            return null;
        }

        protected override F_ARTGAMMERepository GetNewRepository()
        {
            return new F_ARTGAMMERepository(Context);
        }

        protected override void ManageCreationData(F_ARTGAMME dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override GammeArticle MapToBusinessObject(F_ARTGAMME dbObject)
        {
            // A null AG_No reads as 0 and a null cbCreation as MinDateValue.
            return new GammeArticle
            {
                Id = dbObject.AG_No ?? 0,
                Intitule = dbObject.EG_Enumere,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation ?? MinDateValue
            };
        }

        protected override void MapToDbObject(GammeArticle blObject, F_ARTGAMME dbObject, bool useSageProcess = true)
        {
            // Id, type and article reference are copied unchanged; only the title is limited, to
            // 35 characters.
            dbObject.AG_No = blObject.Id;
            dbObject.AG_Type = blObject.AgType;
            dbObject.AR_Ref = blObject.ArRef;
            dbObject.EG_Enumere = TextHelperCommon.LimitText(blObject.Intitule, 35);
            dbObject.cbModification = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now);
        }

        private IList<GammeArticle> GetListGammeByRefArticle(string refArticle, short indexGamme)
        {
            // A null or empty reference returns null rather than an empty list, so callers must
            // check for null.
            if (string.IsNullOrEmpty(refArticle))
                return null;

            // Both conditions name the columns directly and are joined with And, so a row matches
            // only when both the article and the range index match.
            var criteriaGamme = new CriteriaComparison(F_ARTGAMMEPropriete.AR_Ref, ComparisonOperator.Oui, refArticle);
            var criteriaType = new CriteriaComparison(F_ARTGAMMEPropriete.AG_Type, ComparisonOperator.Oui, indexGamme);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaGamme, criteriaType);

            return GetByCriteria(criteria);
        }
    }
}
