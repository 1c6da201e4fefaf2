/*
 * Reads and writes article packaging records, converting between the ConditionnementArticle entity
 * and the F_CONDITION table row. GetList turns the caller's criteria and orders into table terms,
 * queries one page of rows through a new repository and maps each row back to an entity. The first
 * Insert overload builds entities from enumerated packagings for one article and passes them to
 * the second overload. That overload maps each entity to a row and writes all of them inside one
 * ExecuteInTransaction call. Every repository built here uses the manager's Context.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

#endregion

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class ConditionnementArticleHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used as DateCreation for every entity read from the table, because the row mapping reads
        /// no creation date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used as DateModification when a row's cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public ConditionnementArticleHelper(ISageManager sageManager)
            : base (sageManager)
        { }

        /// <summary>
        /// The page number and page size go to the repository unchanged. A query that matches no
        /// rows gives an empty list, not null.
        /// </summary>
        internal IList<ConditionnementArticle> GetList(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage)
        {
            IList<ConditionnementArticle> collection = new List<ConditionnementArticle>();
            F_CONDITIONRepository repository = GetNewF_CONDITIONRepository();

            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.ConditionnementArticle);
            List<Order> orderParam = Mapper.MapOrderParam(orders, EntityType.ConditionnementArticle);

            repository.GetByCriteria(criteriaParam, orderParam, pageNumber, rowsPerPage, null)
                .ForEach(o => collection.Add(Map(o)));

            return collection;
        }

        internal void Insert(IEnumerable<EnumereConditionnement> enumereConditionnementList, ArticleStandard articleStandard, Guid? guidCreateur)
        {
            // Returns without touching the database when the article or the list is null or the
            // list is empty. Count() walks the whole sequence to test for emptiness.
            if (articleStandard == null || enumereConditionnementList == null ||
                enumereConditionnementList.Count() == 0)
                return;

            List<ConditionnementArticle> collection = Convert(enumereConditionnementList, articleStandard.Reference);

            Insert(collection, guidCreateur);
        }

        internal void Insert(IEnumerable<ConditionnementArticle> conditionnementArticleCollection, Guid? guidCreateur)
        {
            F_CONDITIONRepository repository = GetNewF_CONDITIONRepository();
            // The repository is created before the transaction starts, and every row is inserted
            // within this one call. Unlike the first overload, this one does not check for a null
            // collection.
            ExecuteInTransaction(() =>
            {
                foreach (ConditionnementArticle conditionnementArticle in conditionnementArticleCollection)
                {
                    F_CONDITION fDepot = Map(conditionnementArticle, guidCreateur);

                    repository.Insert(fDepot);
                }
            });
        }

        #region Map

        /// <summary>
        /// Nullable columns get defaults: strings become empty, and numbers become 0 through
        /// GetValueOrDefault. A row is principal only when CO_Principal equals 1, so 0 or null
        /// gives false. CodeBarres and Intitule are copied as they are and may be null.
        /// </summary>
        private ConditionnementArticle Map(F_CONDITION fCondition)
        {
            return new ConditionnementArticle
            {
                CodeBarres = fCondition.CO_CodeBarre,
                Createur = fCondition.cbCreateur ?? string.Empty,
                DateModification = fCondition.cbModification ?? DefaultCbModificationDateValue,
                EstPrincipal = fCondition.CO_Principal.GetValueOrDefault() == 1,
                Id = fCondition.CO_No.GetValueOrDefault(),
                Intitule = fCondition.EC_Enumere,
                Quantite = fCondition.EC_Quantite.GetValueOrDefault(),
                Reference = fCondition.CO_Ref ?? string.Empty,
                ReferenceArticle = fCondition.AR_Ref ?? string.Empty,
                CodeEDI = fCondition.CO_EdiCode ?? string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        /// <summary>
        /// cbCreateur is always set to "W100", and CO_No is always 0. Text passes through
        /// TextHelper.LimitText with limits of 19 for the bar code, 21 for the label and 3 for the
        /// EDI code. EstPrincipal maps true to 1 and false to 0.
        /// </summary>
        private F_CONDITION Map(ConditionnementArticle conditionnementArticle, Guid? guidCreateur)
        {
            return new F_CONDITION
            {
                AR_Ref = conditionnementArticle.ReferenceArticle,
                cbCreateur = "W100",
                CO_CodeBarre = TextHelper.LimitText(conditionnementArticle.CodeBarres, 19),
                CO_No = 0,
                CO_Principal = (short)(conditionnementArticle.EstPrincipal ? 1 : 0),
                CO_Ref = conditionnementArticle.Reference,
                EC_Enumere = TextHelper.LimitText(conditionnementArticle.Intitule, 21),
                EC_Quantite = conditionnementArticle.Quantite,
                CO_EdiCode = TextHelper.LimitText(conditionnementArticle.CodeEDI, 3)
            };
        }

        /// <summary>
        /// Each enumerated packaging becomes a non-principal packaging of refArticle, with a null
        /// Reference and bar code. Its EDI code, label and quantity are copied. Both dates are
        /// stamped with the local DateTime.Now, but the row mapping does not carry them into
        /// F_CONDITION.
        /// </summary>
        private List<ConditionnementArticle> Convert(IEnumerable<EnumereConditionnement> enumereConditionnementCollection,
            string refArticle)
        {
            List<ConditionnementArticle> conditionnementArticles = new List<ConditionnementArticle>();
            foreach (EnumereConditionnement enumereConditionnement in enumereConditionnementCollection)
            {
                ConditionnementArticle conditionnement = new ConditionnementArticle();
                conditionnement.ReferenceArticle = refArticle;
                conditionnement.Reference = null;
                conditionnement.CodeBarres = null;
                conditionnement.CodeEDI = enumereConditionnement.CodeEDI;
                conditionnement.Createur = "W100";
                conditionnement.DateCreation = DateTime.Now;
                conditionnement.DateModification = DateTime.Now;
                conditionnement.EstPrincipal = false;
                conditionnement.Intitule = enumereConditionnement.Intitule;
                conditionnement.Quantite = enumereConditionnement.Quantite;
                conditionnement.UtilisateurCreateur = null;
                conditionnementArticles.Add(conditionnement);
            }
            return conditionnementArticles;
        }

        #endregion

        /// <summary>
        /// Each call creates a new repository on the Context inherited from the base class.
        /// </summary>
        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }
    }
}
