/*
 * Reads the pricing and discount rows that back the IRemiseReader contract. Each query method
 * builds a new repository over the inherited Context, passes a WHERE clause whose values travel as
 * SqlParameter objects, and returns the first matching row or null. The quantity-tier lookups keep
 * rows whose upper bound is at least the given value and take the lowest bound, which is the tier
 * that value falls into. Category-based tier lookups write the category as "a" followed by its
 * two-digit number. The class keeps no state of its own, and two methods hand their calls to other
 * managers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.DataModel;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using I7_70 = Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using F_FAMCLIENTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_FAMCLIENTRepository;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Lecteur de remises
    /// </summary>
    internal class RemiseReader : AbstractSageManagerable, IRemiseReader
    {
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Gestionnaire parent</param>
        public RemiseReader(SageFramework.Common.ISageManager manager) : base(manager)
        {
        }


        #region Methods

        /// <summary>
        /// création d'un nouveau F_ARTCLIENTRepository
        /// </summary>
        /// <returns>F_ARTCLIENTRepository</returns>
        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            // A new repository is built on each call, so no repository instance is reused between
            // lookups; all of them share the manager's Context.
            return new F_ARTCLIENTRepository(Context);
        }

        /// <summary>
        /// Création d'un F_TARIFQTERepository
        /// </summary>
        /// <returns>Le F_TARIFQTERepository. Null si erreur à la création du F_TARIFQTERepository</returns>
        private Dal._100C.Repository.F_TARIFQTERepository GetNewF_TARIFQTERepository()
        {
            return new Dal._100C.Repository.F_TARIFQTERepository(Context);
        }

        /// <summary>
        /// Création d'un F_FAMTARIFQTERepository
        /// </summary>
        /// <returns>Le F_FAMTARIFQTERepository. Null si erreur à la création du F_FAMTARIFQTERepository</returns>
        private Dal._100C.Repository.F_FAMTARIFQTERepository GetNewF_FAMTARIFQTERepository()
        {
            return new Dal._100C.Repository.F_FAMTARIFQTERepository(Context);
        }

        /// <summary>
        /// Création d'un F_FAMCLIENTRepository
        /// </summary>
        /// <returns>Le F_FAMCLIENTRepository. Null si erreur à la création du F_FAMCLIENTRepository</returns>
        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository()
        {
            return new F_FAMCLIENTRepository(Context);
        }

        /// <summary>
        /// Création d'un F_FAMFOURNISSRepository
        /// </summary>
        /// <returns>Le F_FAMFOURNISSRepository. Null si erreur à la création du F_FAMFOURNISSRepository</returns>
        private Dal._100C.Repository.F_FAMFOURNISSRepository GetNewF_FAMFOURNISSRepository()
        {
            return new Dal._100C.Repository.F_FAMFOURNISSRepository(Context);
        }

        /// <summary>
        /// Création d'un F_FAMTARIFRepository
        /// </summary>
        /// <returns>Le F_FAMTARIFRepository. Null si erreur à la création du F_FAMTARIFRepository</returns>
        private Dal._100C.Repository.F_FAMTARIFRepository GetNewF_FAMTARIFRepository()
        {
            return new Dal._100C.Repository.F_FAMTARIFRepository(Context);
        }

        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }
        #endregion

        #region Unified

        #region IRemiseReader Implementations

        /// <summary>
        /// Finds the client price row for an article and a specific client account. Returns null
        /// when no row matches.
        /// </summary>
        public IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            // Null, empty and whitespace-only account numbers are rejected, and the exception
            // message is the parameter name. The article reference is not checked and goes to the
            // query as given.
            if (String.IsNullOrWhiteSpace(numeroTiers))
                throw new ArgumentException(nameof(numeroTiers));

            var repo = GetNewF_ARTCLIENTRepository();

            // Only parameter names appear in the SQL text; the values are bound by the list below.
            var criteria = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var iParams = new List<SqlParameter>()
                              {
                                  new SqlParameter("@AR_Ref", referenceArticle),
                                  new SqlParameter("@CT_Num", numeroTiers)
                              };

            // If several rows match, only the first one the repository returns is used.
            return repo.GetByWhere(criteria, iParams).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as the method above, but it keys on the tariff category instead of a client
        /// account.
        /// </summary>
        public IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Only zero is rejected here; negative category numbers still reach the query.
            if (idCategorieTarifaire == 0)
                throw new ArgumentException(nameof(idCategorieTarifaire));

            var repo = GetNewF_ARTCLIENTRepository();
            var criteria = "AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            var iParams = new List<SqlParameter>()
                              {
                                  new SqlParameter("@AR_Ref", referenceArticle),
                                  new SqlParameter("@AC_Categorie", idCategorieTarifaire)
                              };

            return repo.GetByWhere(criteria, iParams).FirstOrDefault();
        }

        /// <summary>
        /// Returns the quantity tier for an article and a client account. The account number is
        /// compared directly with TQ_RefCF.
        /// </summary>
        public IF_TarifQte GetFirstTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, decimal Valeur)
        {
            var repo = GetNewF_TARIFQTERepository();
            // The >= filter drops every tier whose upper bound is below the value. For example,
            // with bounds 10, 50 and 100 and Valeur 30, the 50 and 100 rows remain.
            var criteria = "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@AR_Ref", referenceArticle),
                                  new SqlParameter("@TQ_RefCF", numeroTiers),
                                  new SqlParameter("@TQ_BorneSup", Valeur)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            // Sorting by the bound in ascending order and taking the first row picks the tightest
            // remaining tier, 50 in that example. When no tier reaches the value, the result is
            // null.
            return list.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Same tier search as above, but the TQ_RefCF column is matched against a category code
        /// instead of an account number.
        /// </summary>
        public IF_TarifQte GetFirstTarifQteByCatTarif_ArRef(short categorieTarifaire, string referenceArticle, decimal Valeur)
        {
            var repo = GetNewF_TARIFQTERepository();
            var criteria = "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@AR_Ref", referenceArticle),
                                  new SqlParameter("@TQ_RefCF", "a" + categorieTarifaire.ToString("D2")),
                                  new SqlParameter("@TQ_BorneSup", Valeur)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            return list.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Applies the same tier rule at the article-family level: it filters FQ_BorneSup &gt;=
        /// Valeur and takes the lowest bound, using the same "a" plus two-digit category code.
        /// </summary>
        public IF_FamTarifQte GetFamTarifQteCatTarif(short categorieTarifaire, string codeFamille, decimal Valeur)
        {
            var repo = GetNewF_FAMTARIFQTERepository();
            var criteria = "FA_CodeFamille = @FA_CodeFamille AND FQ_RefCF = @FQ_RefCF AND FQ_BorneSup >= @FQ_BorneSup";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@FA_CodeFamille", codeFamille),
                                  new SqlParameter("@FQ_RefCF", "a" + categorieTarifaire.ToString("D2")),
                                  new SqlParameter("@FQ_BorneSup", Valeur)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            return list.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Returns the client-specific row for one client account and one article family, or null
        /// when there is none.
        /// </summary>
        public IF_FamClient GetF_FamClient(string numeroTiers, string codeFamille)
        {
            var repo = GetNewF_FAMCLIENTRepository();
            var criteria = "CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@CT_Num", numeroTiers),
                                  new SqlParameter("@FA_CodeFamille", codeFamille)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// The supplier-side counterpart of GetF_FamClient. It uses the same criteria but queries
        /// the family-supplier repository.
        /// </summary>
        public IF_FamFourniss GetF_FamFourniss(string numeroTiers, string codeFamille)
        {
            var repo = GetNewF_FAMFOURNISSRepository();
            var criteria = "CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@CT_Num", numeroTiers),
                                  new SqlParameter("@FA_CodeFamille", codeFamille)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Looks up a family's settings for one tariff category. Here the category is bound as a
        /// plain number, not as the "a"-prefixed code.
        /// </summary>
        public IF_FamTarif GetF_FamTarif(short categorieTarifaire, string codeFamille)
        {
            var repo = GetNewF_FAMTARIFRepository();
            var criteria = "FA_CodeFamille = @FA_CodeFamille AND FT_Categorie = @FT_Categorie";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@FA_CodeFamille", codeFamille),
                                  new SqlParameter("@FT_Categorie", categorieTarifaire)
                              };

            var list = repo.GetByWhere(criteria, iParams);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Nothing is stored in this class; each call asks the preferences manager again for its
        /// ChoixRemise value.
        /// </summary>
        public int GetRemiseConflitFromP_Preference()
        {
            return Manager.CommonManager.PreferencesManager.GetPreferences().ChoixRemise;
        }

        /// <summary>
        /// Hands the article lookup to the article manager, so its null and not-found behaviour is
        /// whatever that manager defines.
        /// </summary>
        public Article GetArticle(string refArticle)
        {
            return Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
        }

        /// <summary>
        /// Supplier counterpart of GetF_ArtClientFromNumeroTiers. Unlike that method, it does not
        /// validate the account number before running the query.
        /// </summary>
        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            var repo = GetNewF_ARTFOURNISSRepository();
            var criteria = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var iParams = new List<SqlParameter>
                              {
                                  new SqlParameter("@AR_Ref", referenceArticle),
                                  new SqlParameter("@CT_Num", numeroTiers)
                              };

            return repo.GetByWhere(criteria, iParams).FirstOrDefault();
        }

        #endregion IRemiseReader Implementations
        #endregion Unified


        /// <summary>
        /// Builds the supplier-article repository over the shared Context, in the same way as the
        /// other repository factories above.
        /// </summary>
        private Dal._100C.Repository.F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new Dal._100C.Repository.F_ARTFOURNISSRepository(Context);
        }
    }
}
