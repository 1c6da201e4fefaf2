/*
 * Reads and writes article packaging rows (F_CONDITION). GetList maps generic criteria and orders
 * for EntityType.ConditionnementArticle and converts each row into a ConditionnementArticle. On
 * the write path, Convert first turns enumerated packagings into ConditionnementArticle items that
 * carry the article's reference. The second Insert then maps each item to F_CONDITION and inserts
 * them all inside one ExecuteInTransaction call. The two Map overloads convert in opposite
 * directions. The read one replaces null columns with defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class ConditionnementArticleHelper : AbstractSageManagerable
    {
        #region Member

        /// <summary>
        /// Used as DateCreation for every row read, since F_CONDITION supplies no creation date to
        /// Map.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Used when cbModification is null on a read row.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        #endregion

        #region Constructor

        public ConditionnementArticleHelper(ISageManager sageManager) : base(sageManager) { }

        #endregion

        #region Methods

        /// <summary>
        /// Unlike CalendrierHelper.GetList, no default sort is added, so a null orders list reaches
        /// Mapper as null.
        /// </summary>
        internal IList<ConditionnementArticle> GetList(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage)
        {
            var data = new List<ConditionnementArticle>();
            var conditionnementArticleRepository = GetNewF_CONDITIONRepository();

            var criteriaResult = Mapper.MapCritereParam(criteria, EntityType.ConditionnementArticle);
            var ordersResult = Mapper.MapOrderParam(orders, EntityType.ConditionnementArticle);

            conditionnementArticleRepository.GetByCriteria(criteriaResult, ordersResult, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));

            return data;
        }

        #region Insert/Update

        internal void Insert(IEnumerable<EnumereConditionnement> enumereConditionnementList, ArticleStandard articleStandard, Guid? guidCreateur)
        {
            // A null article, a null list or an empty list inserts nothing and opens no
            // transaction. Count() enumerates the sequence, and Convert enumerates it again, so a
            // lazily built sequence runs twice.
            if (articleStandard == null || enumereConditionnementList == null || enumereConditionnementList.Count() == 0)
            {
                return;
            }

            // The article's Reference becomes ReferenceArticle on every converted item.
            var conditionnementArticleCollection = Convert(enumereConditionnementList, articleStandard.Reference);

            Insert(conditionnementArticleCollection, guidCreateur);
        }

        internal void Insert(IEnumerable<ConditionnementArticle> conditionnementArticleCollection, Guid? guidCreateur)
        {
            // One repository is created before the transaction and reused for every row.
            var conditionnementArticleRepository = GetNewF_CONDITIONRepository();
            // All inserts run inside a single ExecuteInTransaction call. This overload does not
            // check for null, so a null collection throws when the foreach enumerates it.
            ExecuteInTransaction(() =>
            {
                foreach (var conditionnementArticle in conditionnementArticleCollection)
                {
                    var fCondition = Map(conditionnementArticle, guidCreateur);
                    conditionnementArticleRepository.Insert(fCondition);
                }
            });
        }

        #endregion

        #region Convert

        /// <summary>
        /// A null creator, reference or article reference becomes an empty string. CodeBarres and
        /// Intitule are copied as they are, so they may be null. CodeEDI is always empty and
        /// UtilisateurCreateur is always null.
        /// </summary>
        private ConditionnementArticle Map(F_CONDITION fCondition)
        {
            var conditionnementArticle = new ConditionnementArticle
            {
                CodeBarres = fCondition.CO_CodeBarre,
                Createur = fCondition.cbCreateur ?? string.Empty,
                DateModification = fCondition.cbModification ?? DefaultCbModificationDateValue,
                EstPrincipal = fCondition.CO_Principal == 1,
                Id = fCondition.CO_No ?? 0,
                Intitule = fCondition.EC_Enumere,
                Quantite = fCondition.EC_Quantite ?? 0,
                Reference = fCondition.CO_Ref ?? string.Empty,
                ReferenceArticle = fCondition.AR_Ref ?? string.Empty,
                CodeEDI = string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return conditionnementArticle;
        }

        /// <summary>
        /// cbCreateur is always the fixed string "W100", and guidCreateur is not read. CO_No is
        /// sent as 0. CodeEDI and the two dates are not written to the row.
        /// </summary>
        private F_CONDITION Map(ConditionnementArticle conditionnementArticle, Guid? guidCreateur)
        {
            var res = new F_CONDITION
            {
                AR_Ref = conditionnementArticle.ReferenceArticle,
                cbCreateur = "W100",
                CO_CodeBarre = TextHelper.LimitText(conditionnementArticle.CodeBarres, 19),
                CO_No = 0,
                CO_Principal = conditionnementArticle.EstPrincipal ? (short)1 : (short)0,
                CO_Ref = conditionnementArticle.Reference,
                EC_Enumere = TextHelper.LimitText(conditionnementArticle.Intitule, 21),
                EC_Quantite = conditionnementArticle.Quantite
            };

            return res;
        }

        /// <summary>
        /// Each item gets a null Reference and null CodeBarres, with EstPrincipal set to false.
        /// DateTime.Now is local time and is read separately for each date of each item, so the
        /// values can differ slightly.
        /// </summary>
        private List<ConditionnementArticle> Convert(IEnumerable<EnumereConditionnement> enumereConditionnementCollection, string refArticle)
        {
            var Result = new List<ConditionnementArticle>();
            foreach (var enumereConditionnement in enumereConditionnementCollection)
            {
                var Item = new ConditionnementArticle();
                Item.ReferenceArticle = refArticle;
                Item.Reference = null;
                Item.CodeBarres = null;
                Item.CodeEDI = enumereConditionnement.CodeEDI;
                Item.Createur = "W100";
                Item.DateCreation = System.DateTime.Now;
                Item.DateModification = System.DateTime.Now;
                Item.EstPrincipal = false;
                Item.Intitule = enumereConditionnement.Intitule;
                Item.Quantite = enumereConditionnement.Quantite;
                Item.UtilisateurCreateur = null;
                Result.Add(Item);
            }

            return Result;
        }
        #endregion

        #endregion

        #region Repository Bach

        /// <summary>
        /// Returns a new repository bound to the inherited Context.
        /// </summary>
        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }

        #endregion
    }
}
