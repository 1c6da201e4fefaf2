/*
 * Maps the gamme rows of an article (F_ARTGAMME) to and from GammeArticle objects for the
 * GestionCommerciale application, and reads them by article reference and gamme index. The public
 * read methods build criteria and pass them to the inherited GetByCriteria. The overrides supply
 * the property-to-column dictionary, the row-to-object mapping, a fresh row for inserts and the
 * repository. On writes, CreateAndInitializeNewDbInstanceForInsert gives the starting row, then
 * ManageCreationData and MapToDbObject fill it from the business object.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using GammeArticle = Veldevo.SageFramework.DataModel.GammeArticle;

namespace SageFramework2.BL._100C_V5
{
    internal class GammeArticleMapper : AbstractMapper<GammeArticle, F_ARTGAMME, F_ARTGAMMERepository>, IGammeArticleMapper
    {
        /// <summary>
        /// The array passed to the base constructor limits this mapper to
        /// TypeApplicationSage.GestionCommerciale.
        /// </summary>
        public GammeArticleMapper(IHelperHolder helperHolder) : base(helperHolder, new Veldevo.SageFramework.DataModel.TypeApplicationSage[] { Veldevo.SageFramework.DataModel.TypeApplicationSage.GestionCommerciale })
        {
        }

        /// <summary>
        /// Builds an unsaved GammeArticle for one enumerated value. The gamme index becomes AgType,
        /// the article reference becomes ArRef, and the enumerated text goes through LimitText(21)
        /// to become Intitule.
        /// </summary>
        public GammeArticle MapGammeArticle(Veldevo.SageFramework.DataModel.ArticleGamme article, EnumGammeData enumGammeData, short indexGamme, Guid? guidCreateur)
        {
            return new GammeArticle()
            {
                AgType = indexGamme,
                ArRef = article.Reference,
                Intitule = enumGammeData.Enumere.LimitText(21),
                UtilisateurCreateur = Createur
            };
        }

        /// <summary>
        /// Index 0 selects the first gamme. A null or empty refArticle returns null.
        /// </summary>
        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            return GetListGammeByRefArticle(refArticle, 0);
        }

        /// <summary>
        /// Index 1 selects the second gamme, e.g. GetListGamme2ByRefArticle("X") matches rows with
        /// AR_Ref = "X" and AG_Type = 1.
        /// </summary>
        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            return GetListGammeByRefArticle(refArticle, 1);
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Each entry pairs a GammeArticle property with its F_ARTGAMME column. Dictionary.Add
            // throws on a duplicate key, so each property can appear only once.
            dicoToComplete.Add("Id", "AG_No");
            dicoToComplete.Add("Intitule", "EG_Enumere");
            dicoToComplete.Add("AgType", "AG_Type");
            dicoToComplete.Add("ArRef", "AR_Ref");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_ARTGAMME CreateAndInitializeNewDbInstanceForInsert()
        {
            // Starts a row with zero numbers, null texts and cbModification set to MinDateValue.
            // MapToDbObject then overwrites AG_No, AG_Type, AR_Ref, EG_Enumere and cbModification
            // from the business object.
            return new F_ARTGAMME()
            {
                AG_No = 0,
                AG_Type = 0,
                AR_Ref = null,
                cbCreateur = null,
                cbModification = MinDateValue,
                EG_Enumere = null
            };
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTGAMMERepository GetNewRepository()
        {
            return new F_ARTGAMMERepository(Context);
        }

        /// <summary>
        /// cbCreateur takes the inherited Createur value, and cbCreationUser keeps the caller's
        /// guid so MapToBusinessObject can later resolve it to a user name.
        /// </summary>
        protected override void ManageCreationData(F_ARTGAMME dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Reads back Id, Intitule, the creator name and the creation date. A null AG_No becomes 0
        /// and a null cbCreation becomes MinDateValue.
        /// </summary>
        protected override GammeArticle MapToBusinessObject(F_ARTGAMME dbObject)
        {
            return new GammeArticle()
            {
                Id = dbObject.AG_No ?? 0,
                Intitule = dbObject.EG_Enumere,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation ?? MinDateValue,
            };
        }

        protected override void MapToDbObject(GammeArticle blObject, F_ARTGAMME dbObject, bool useSageProcess = true)
        {
            dbObject.AG_No = blObject.Id;
            dbObject.AG_Type = blObject.AgType;
            dbObject.AR_Ref = blObject.ArRef;
            // EG_Enumere is capped with LimitText(35), and cbModification is stamped with the
            // current time passed through TimeWithoutMilliseconds.
            dbObject.EG_Enumere = blObject.Intitule.LimitText(35);
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Returns null rather than an empty list for a null or empty reference, so callers have to
        /// test for null. The two comparisons name the columns AR_Ref and AG_Type directly and are
        /// joined with And.
        /// </summary>
        private IList<GammeArticle> GetListGammeByRefArticle(string refArticle, short indexGamme)
        {
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }

            var criteriaRefArticle = new Veldevo.SageFramework.DataModel.CriteriaComparison("AR_Ref", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, refArticle);
            var criteriaTypeGamme = new Veldevo.SageFramework.DataModel.CriteriaComparison("AG_Type", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, indexGamme);

            var criteria = new Veldevo.SageFramework.DataModel.CriteriaLogical(Veldevo.SageFramework.DataModel.LogicalOperator.And, new Veldevo.SageFramework.DataModel.Criteria[] { criteriaRefArticle, criteriaTypeGamme });

            return GetByCriteria(criteria);
        }

        protected override F_ARTGAMME GetDbObjectWithoutFreeFieldsForUpdate(GammeArticle blObject)
        {
            throw new NotSupportedException();
        }
    }
}
