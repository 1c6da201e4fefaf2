/*
 * Maps F_ARTGAMME rows to GammeArticle objects and back, for reading and inserting. Reads go
 * through GetListGamme1ByRefArticle or GetListGamme2ByRefArticle. These fix the AG_Type index at 0
 * or 1 and share one criteria builder, which is passed to the base GetByCriteria. For writes,
 * CreateAndInitializeNewDbInstanceForInsert seeds a blank row, ManageCreationData sets the
 * creator, and MapToDbObject copies the business fields and stamps the modification time. The
 * 21-character label limit is applied both when building a GammeArticle and when writing
 * EG_Enumere.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class GammeArticleMapper : AbstractMapper<GammeArticle, F_ARTGAMME, F_ARTGAMMERepository>, IGammeArticleMapper
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur à partir d'un IHelperHolder
        /// </summary>
        /// <param name="helperHolder"></param>
        public GammeArticleMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion Constructeurs

        #region Méthodes statiques Internal

        /// <summary>
        /// Builds an unsaved GammeArticle from an article reference and one enumerated value.
        /// indexGamme becomes AgType, the creator is taken from the inherited Createur property,
        /// and Id keeps its default.
        /// </summary>
        public GammeArticle MapGammeArticle(ArticleGamme article, EnumGammeData enumGammeData, short indexGamme, Guid? guidCreateur)
        {
            var gammeArticle = new GammeArticle
            {
                AgType = indexGamme,
                ArRef = article.Reference,
                Intitule = TextHelperCommon.LimitText(enumGammeData.Enumere, 21),
                UtilisateurCreateur = Createur
            };

            return gammeArticle;
        }

        #endregion Méthodes statiques Internal

        #region Méthodes Internal

        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            // Index 0 selects the article's rows whose AG_Type is 0.
            return GetListGammeByRefArticle(refArticle, 0);
        }

        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            // Index 1 selects the article's rows whose AG_Type is 1.
            return GetListGammeByRefArticle(refArticle, 1);
        }

        #endregion Méthodes Internal

        #region Méthodes Protected

        /// <summary>
        /// Complète le dictionnaire de mapping des propriétés standards de la classe métier GammeArticle vers les champs associés en base
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are GammeArticle properties and values are F_ARTGAMME columns. A repeated key
            // would make Dictionary.Add throw.
            dicoToComplete.Add("Id", "AG_No");
            dicoToComplete.Add("Intitule", "EG_Enumere");
            dicoToComplete.Add("ArRef", "AR_Ref");
            dicoToComplete.Add("AgType", "AG_Type");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_ARTGAMME CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every column starts at a neutral value: numbers at 0, strings and creator at null,
            // and cbModification at MinDateValue. ManageCreationData and MapToDbObject overwrite
            // these afterwards.
            var dbObject = new F_ARTGAMME
            {
                AG_No = 0,
                AG_Type = 0,
                AR_Ref = null,
                cbCreateur = null,
                cbModification = MinDateValue,
                EG_Enumere = null
            };

            return dbObject;
        }

        protected override F_ARTGAMME GetDbObjectWithoutFreeFieldsForUpdate(GammeArticle blObject)
        {
            // Updating an existing row through a prepared update object throws
            // NotSupportedException here.
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTGAMMERepository GetNewRepository()
        {
            return new F_ARTGAMMERepository(Context);
        }

        /// <summary>
        /// On peuple cbCreateur.
        /// Les autres champs ont été initialisés dans CreateAndInitializeNewDbInstanceForInsert
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_ARTGAMME dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Mappe un F_ARTGAMME en GammeArticle métier
        /// </summary>
        /// <param name="dbObject"></param>
        /// <returns></returns>
        protected override GammeArticle MapToBusinessObject(F_ARTGAMME dbObject)
        {
            // Only Id and Intitule are filled, and a null AG_No gives Id 0. AgType, ArRef and the
            // dates keep their GammeArticle defaults on every object read.
            var blObject = new GammeArticle
            {
                Id = dbObject.AG_No.GetValueOrDefault(),
                Intitule = dbObject.EG_Enumere
            };

            return blObject;
        }

        /// <summary>
        /// Charge un F_ARTGAMME avec les propriétés d'un GammeArticle métier
        /// </summary>
        /// <param name="blObject"></param>
        /// <param name="dbObject"></param>
        protected override void MapToDbObject(GammeArticle blObject, F_ARTGAMME dbObject, bool useSageProcess = true)
        {
            // Id is copied to AG_No as is, so a new GammeArticle with Id 0 writes AG_No 0, the
            // same as the insert default.
            dbObject.AG_No = blObject.Id;
            dbObject.AG_Type = blObject.AgType;
            dbObject.AR_Ref = blObject.ArRef;
            dbObject.EG_Enumere = TextHelperCommon.LimitText(blObject.Intitule, 21);
            // Each call overwrites cbModification with the current local time. The stored value
            // therefore reflects the last mapping, not the MinDateValue set for inserts.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Renvoie les gammes de l'article pour l'index de gamme donné
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="indexGamme"></param>
        /// <returns></returns>
        private IList<GammeArticle> GetListGammeByRefArticle(string refArticle, short indexGamme)
        {
            // A null or empty reference returns null, not an empty list, so callers must check for
            // null before iterating.
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }

            var critere1 = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critere2 = new CriteriaComparison("AG_Type", ComparisonOperator.Equals, indexGamme);
            // Both conditions must hold. For example, refArticle "A1" with index 1 yields only
            // rows for A1 whose AG_Type is 1.
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere1, critere2 });

            return GetByCriteria(criteria);
        }

        #endregion Méthodes Protected
    }
}
