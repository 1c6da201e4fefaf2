/*
 * Reads and writes article packaging rows (F_CONDITION) as ConditionnementArticle entities.
 * GetList translates the criteria and sort orders through Mapper, reads one page from the
 * repository and maps each row back. Insert either takes ready-made entities or first builds them
 * from EnumereConditionnement entries bound to an article reference, then maps and inserts every
 * row inside one ExecuteInTransaction call. While reading, the creator's user name is resolved
 * through a user cache helper that is created on first use and filtered on the commercial
 * management application type.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes {
    internal class ConditionnementArticleHelper : AbstractSageManagerable {

        /// <summary>
        /// Used in Map as the fallback when a database date is null, so the default stays within
        /// the range of SqlDateTime rather than DateTime.MinValue.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// This single-entry list is passed to every user name lookup, so names are resolved only
        /// for the commercial management application.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Stays null until UserCacheHelper is first read.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        public ConditionnementArticleHelper(ISageManager sageManager)
            : base(sageManager) {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
                                                 {
                                                     TypeApplicationSage.GestionCommerciale
                                                 };
        }

        /// <summary>
        /// Criteria and orders are translated for EntityType.ConditionnementArticle before reaching
        /// the repository. pageNumber and rowsPerPage are passed on unchanged. When no row matches,
        /// the result is an empty list.
        /// </summary>
        internal IList<ConditionnementArticle> GetList(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage) {
            IList<ConditionnementArticle> data = new List<ConditionnementArticle>();
            F_CONDITIONRepository repository = GetNewF_CONDITIONRepository();
            Criteria param = Mapper.MapCritereParam(criteria, EntityType.ConditionnementArticle);
            List<Order> orderParam = Mapper.MapOrderParam(orders, EntityType.ConditionnementArticle);
            List<F_CONDITION> fCONDITIONs = repository.GetByCriteria(param, orderParam, pageNumber, rowsPerPage);
            fCONDITIONs.ForEach(o => data.Add(Map(o)));
            return data;
        }

        internal void Insert(IEnumerable<EnumereConditionnement> enumereConditionnementList, ArticleStandard articleStandard, Guid? guidCreateur) {
            // A null article, a null list or an empty list inserts nothing and opens no
            // transaction. Count() enumerates the sequence once, and Convert enumerates it again.
            if (articleStandard == null || enumereConditionnementList == null || enumereConditionnementList.Count() == 0) {
                return;
            }

            // Every converted entity receives articleStandard.Reference as its article reference.
            var conditionnementArticleList = Convert(enumereConditionnementList, articleStandard.Reference);

            Insert(conditionnementArticleList, guidCreateur);
        }

        /// <summary>
        /// All rows are inserted inside a single ExecuteInTransaction call, and each row is stamped
        /// with the same guidCreateur.
        /// </summary>
        internal void Insert(IEnumerable<ConditionnementArticle> conditionnementArticleCollection, Guid? guidCreateur) {
            F_CONDITIONRepository repository = GetNewF_CONDITIONRepository();

            ExecuteInTransaction(
                () => {
                    foreach (ConditionnementArticle conditionnementArticle in conditionnementArticleCollection) {
                        F_CONDITION fCONDITION = Map(conditionnementArticle, guidCreateur);
                        repository.Insert(fCONDITION);
                    }
                });
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection {
            get {
                return _typeApplicationSageCollection;
            }
        }

        private IUserCacheHelper UserCacheHelper {
            get {
                // The helper is created on the first lookup, and later reads reuse that same
                // instance.
                if (_userCacheHelper == null) {
                    _userCacheHelper = GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Null columns are replaced: strings become empty, dates become SqlDateTime.MinValue and
        /// numbers become 0. CO_Principal counts as principal only when it equals 1, so a value of
        /// null or 2 gives false. EC_Enumere and CO_CodeBarre are copied as they are and may stay
        /// null. Each row triggers one user name lookup.
        /// </summary>
        private ConditionnementArticle Map(F_CONDITION fCondition) {
            var conditionnementArticle = new ConditionnementArticle
            {
                CodeBarres = fCondition.CO_CodeBarre
            };
            conditionnementArticle.Createur = fCondition.cbCreateur ?? string.Empty;
            conditionnementArticle.DateModification = fCondition.cbModification ?? DefaultCbModificationDateValue;
            conditionnementArticle.EstPrincipal = fCondition.CO_Principal.GetValueOrDefault() == 1;
            conditionnementArticle.Id = fCondition.CO_No.GetValueOrDefault();
            conditionnementArticle.Intitule = fCondition.EC_Enumere;
            conditionnementArticle.Quantite = fCondition.EC_Quantite.GetValueOrDefault();
            conditionnementArticle.Reference = fCondition.CO_Ref ?? string.Empty;
            conditionnementArticle.ReferenceArticle = fCondition.AR_Ref ?? string.Empty;
            conditionnementArticle.CodeEDI = fCondition.CO_EdiCode ?? string.Empty;
            conditionnementArticle.DateCreation = fCondition.cbCreation ?? MinDateValue;
            conditionnementArticle.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCondition.cbCreationUser);

            return conditionnementArticle;
        }

        /// <summary>
        /// The entity's Createur, DateCreation, DateModification and Id are not copied. Instead the
        /// creator text is fixed, the creation time is read from the local clock at mapping time
        /// and the creation user comes from guidCreateur. Barcode, label and EDI code go through
        /// LimitText with 19, 21 and 3. EstPrincipal is stored as short 1 or 0.
        /// </summary>
        private F_CONDITION Map(ConditionnementArticle conditionnementArticle, Guid? guidCreateur) {
            var fCocndition = new F_CONDITION
            {
                AR_Ref = conditionnementArticle.ReferenceArticle,
                cbCreateur = "W100",
                CO_CodeBarre = conditionnementArticle.CodeBarres.LimitText(19),
                CO_No = 0,
                CO_Principal = (short)(conditionnementArticle.EstPrincipal ? 1 : 0),
                CO_Ref = conditionnementArticle.Reference,
                EC_Enumere = conditionnementArticle.Intitule.LimitText(21),
                EC_Quantite = conditionnementArticle.Quantite,
                CO_EdiCode = conditionnementArticle.CodeEDI.LimitText(3),
                cbCreation = DateTime.Now,
                cbCreationUser = guidCreateur
            };

            return fCocndition;
        }

        /// <summary>
        /// Each entry yields one entity with a null Reference and CodeBarres that is not principal.
        /// Only CodeEDI, Intitule and Quantite come from the entry. The dates set here are later
        /// ignored by the insert mapping, which stamps its own creation time.
        /// </summary>
        private List<ConditionnementArticle> Convert(IEnumerable<EnumereConditionnement> enumereConditionnementCollection, string refArticle) {
            List<ConditionnementArticle> conditionnementArticleList = new List<ConditionnementArticle>();
            foreach (EnumereConditionnement enumereConditionnement in enumereConditionnementCollection) {
                ConditionnementArticle conditionnementArticle = new ConditionnementArticle();
                conditionnementArticle.ReferenceArticle = refArticle;
                conditionnementArticle.Reference = null;
                conditionnementArticle.CodeBarres = null;
                conditionnementArticle.CodeEDI = enumereConditionnement.CodeEDI;
                conditionnementArticle.Createur = "W100";
                conditionnementArticle.DateCreation = DateTime.Now;
                conditionnementArticle.DateModification = DateTime.Now;
                conditionnementArticle.EstPrincipal = false;
                conditionnementArticle.Intitule = enumereConditionnement.Intitule;
                conditionnementArticle.Quantite = enumereConditionnement.Quantite;
                conditionnementArticle.UtilisateurCreateur = null;

                conditionnementArticleList.Add(conditionnementArticle);
            }

            return conditionnementArticleList;
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser) {
            // The guid may be null and is passed on as it is, together with the application
            // filter.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private F_CONDITIONRepository GetNewF_CONDITIONRepository() {
            // A new repository is built over the inherited Context on every call.
            return new F_CONDITIONRepository(Context);
        }

        private IUserCacheHelper GetNewUserCacheHelper() {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
