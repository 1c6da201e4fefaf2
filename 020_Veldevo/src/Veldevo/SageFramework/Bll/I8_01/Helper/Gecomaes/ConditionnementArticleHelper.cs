/*
 * Converts between F_CONDITION data records and the ConditionnementArticle model, both to read
 * them in pages and to insert new ones. GetList maps the caller's criteria and orders for the
 * ConditionnementArticle entity type, queries a fresh repository and maps each row it returns. The
 * enumeration-based Insert first builds one ConditionnementArticle per EnumereConditionnement,
 * bound to the article's reference. It then hands that list to the collection-based Insert, which
 * maps and inserts every element inside a single ExecuteInTransaction call. Every repository is
 * created on the Context inherited from AbstractSageManagerable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using F_CONDITION = Veldevo.SageFramework.Dal.I8_01.Dto.F_CONDITION;
using F_CONDITIONRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_CONDITIONRepository;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    class ConditionnementArticleHelper : AbstractSageManagerable
    {
        public ConditionnementArticleHelper(ISageManager sageManager)
            : base(sageManager)
        { }

        /// <summary>
        /// Reading uses this for DateCreation, because the F_CONDITION mapping below supplies no
        /// creation date.
        /// </summary>
        readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Reading uses this for DateModification when cbModification is null; both fields hold the
        /// same SqlSmallDateTime minimum.
        /// </summary>
        readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        internal IList<ConditionnementArticle> GetList(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage)
        {
            var conditionnementArticleCollection = new List<ConditionnementArticle>();

            var fConditionRepository = this.GetNewF_CONDITIONRepository();
            var criteriaTarget = Mapper.MapCritereParam(criteria, EntityType.ConditionnementArticle);
            var ordersTarget = Mapper.MapOrderParam(orders, EntityType.ConditionnementArticle);

            // pageNumber and rowsPerPage go to the repository unchanged; rows come back in the
            // order produced by the mapped orders.
            fConditionRepository.GetByCriteria(criteriaTarget, ordersTarget, pageNumber, rowsPerPage).ForEach(o => { conditionnementArticleCollection.Add(Map(o)); });

            return conditionnementArticleCollection;
        }

        internal void Insert(IEnumerable<EnumereConditionnement> enumereConditionnementList, ArticleStandard articleStandard, Guid? guidCreateur)
        {
            // A null article, a null sequence or an empty sequence makes the call a no-op, and
            // nothing is inserted. Count() walks the whole sequence just to test it for emptiness.
            if (articleStandard == null || enumereConditionnementList == null || enumereConditionnementList.Count() == 0)
            {
                return;
            }

            // Only the article's Reference is taken from the ArticleStandard; every other field
            // comes from the enumerations.
            var conditionnementArticleCollection = Convert(enumereConditionnementList, articleStandard.Reference);

            this.Insert(conditionnementArticleCollection, guidCreateur);
        }

        internal void Insert(IEnumerable<ConditionnementArticle> conditionnementArticleCollection, Guid? guidCreateur)
        {
            var fConditionRepository = this.GetNewF_CONDITIONRepository();

            // The repository is created outside the transaction block, so every insert in the loop
            // runs inside the same ExecuteInTransaction call.
            this.ExecuteInTransaction(() =>
            {
                foreach (var conditionnementArticle in conditionnementArticleCollection)
                {
                    var fCondition = Map(conditionnementArticle, guidCreateur);

                    fConditionRepository.Insert(fCondition);
                }
            });
        }

        /// <summary>
        /// Null columns become an empty string, 0 or the minimum date, but CO_CodeBarre and
        /// EC_Enumere are copied as they are and may stay null. EstPrincipal is true only when
        /// CO_Principal equals 1, so null, 0 or 2 all give false.
        /// </summary>
        private ConditionnementArticle Map(F_CONDITION fCondition)
        {
            var conditionnementArticle = new ConditionnementArticle
            {
                CodeBarres = fCondition.CO_CodeBarre,
                Createur = fCondition.cbCreateur ?? string.Empty,
                DateModification = fCondition.cbModification ?? DefaultCbModificationDateValue,
                EstPrincipal = fCondition.CO_Principal.GetValueOrDefault() == 1,
                Id = fCondition.CO_No ?? default(int),
                Intitule = fCondition.EC_Enumere,
                Quantite = fCondition.EC_Quantite ?? default(decimal),
                Reference = fCondition.CO_Ref ?? string.Empty,
                ReferenceArticle = fCondition.AR_Ref ?? string.Empty,
                CodeEDI = fCondition.CO_EdiCode ?? string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return conditionnementArticle;
        }

        /// <summary>
        /// Text columns go through TextHelper.LimitText with limits of 19, 21 and 3 characters.
        /// cbCreateur is always the literal "W100", CO_No is set to 0, and the boolean EstPrincipal
        /// is stored as the short 1 or 0.
        /// </summary>
        private F_CONDITION Map(ConditionnementArticle conditionnementArticle, Guid? guidCreateur)
        {
            var fCondition = new F_CONDITION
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
            return fCondition;
        }

        /// <summary>
        /// Each enumeration yields one article sharing refArticle, with a null Reference and a null
        /// CodeBarres and EstPrincipal false. For example, two enumerations with Quantite 6 and 12
        /// give two articles with those quantities under the same article reference. The two
        /// DateTime.Now reads are separate and can differ slightly, and neither date is used by the
        /// F_CONDITION mapping.
        /// </summary>
        private List<ConditionnementArticle> Convert(IEnumerable<EnumereConditionnement> enumereConditionnementCollection, string refArticle)
        {
            var conditionnementArticleCollection = new List<ConditionnementArticle>();

            foreach (var enumereConditionnement in enumereConditionnementCollection)
            {
                var conditionnementArticle = new ConditionnementArticle
                {
                    ReferenceArticle = refArticle,
                    Reference = null,
                    CodeBarres = null,
                    CodeEDI = enumereConditionnement.CodeEDI,
                    Createur = "W100",
                    DateCreation = System.DateTime.Now,
                    DateModification = System.DateTime.Now,
                    EstPrincipal = false,
                    Intitule = enumereConditionnement.Intitule,
                    Quantite = enumereConditionnement.Quantite,
                    UtilisateurCreateur = null
                };

                conditionnementArticleCollection.Add(conditionnementArticle);
            }
            return conditionnementArticleCollection;
        }

        #region GetNewRepository

        /// <summary>
        /// A new repository is built on each call, on the Context shared through the base class.
        /// </summary>
        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }

        #endregion
    }
}
