/*
 * Implements IRemiseReader by looking up the rows that drive pricing and discounts. These are
 * article-client and article-supplier rows, quantity-tier rows by account number or price
 * category, and family-level client, supplier and category rows. The reader also passes through
 * the discount-conflict preference and an article from other managers. Each lookup builds a fresh
 * repository on the shared Context, runs a parameterised WHERE clause and returns the first match,
 * or null when nothing matches. The quantity-tier lookups choose the smallest upper bound that is
 * at or above the given value.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using F_ARTFOURNISSRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_ARTFOURNISSRepository;
using F_FAMCLIENTRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_FAMCLIENTRepository;
using F_FAMFOURNISSRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_FAMFOURNISSRepository;
using F_FAMTARIFRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_FAMTARIFRepository;
using F_TARIFQTERepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_TARIFQTERepository;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal class RemiseReader : AbstractSageManagerable, IRemiseReader
    {
        public RemiseReader(ISageManager manager) : base(manager)
        {

        }
        public IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            // Null, empty or whitespace-only account numbers throw ArgumentException, with the
            // parameter name passed as the exception message.
            if (string.IsNullOrWhiteSpace(numeroTiers))
                throw new System.ArgumentException(nameof(numeroTiers));
            var repo = this.GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@CT_Num", numeroTiers)
            };
            // No ordering is applied, so when several rows match, which one comes back depends on
            // the repository.
            return repo.GetByWhere(where, paramsList).FirstOrDefault();
        }

        public IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Only 0 is rejected; negative category ids pass through to the query.
            if (0 == idCategorieTarifaire)
                throw new System.ArgumentException(nameof(idCategorieTarifaire));
            var repo = this.GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@AC_Categorie", idCategorieTarifaire)
            };
            return repo.GetByWhere(where, paramsList).FirstOrDefault();
        }
        
        public IF_TarifQte GetFirstTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, decimal Valeur)
        {
            var repo = this.GetNewF_TARIFQTERepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@TQ_RefCF", numeroTiers),
                new SqlParameter("@TQ_BorneSup", Valeur)
            };
            // Only tiers whose upper bound is at or above Valeur are fetched.
            var datas = repo.GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup", paramsList);
            // The ascending sort makes the result the tightest tier. For example, with bounds 10,
            // 50 and 100 and Valeur 30, the rows for 50 and 100 qualify and 50 is returned; with
            // Valeur 150, nothing qualifies and null is returned.
            return datas.OrderBy((x) => x.FQ_BorneSup).FirstOrDefault();
        }

        public IF_TarifQte GetFirstTarifQteByCatTarif_ArRef(short categorieTarifaire, string referenceArticle, decimal Valeur)
        {
            var repo = this.GetNewF_TARIFQTERepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@TQ_RefCF", $"a{categorieTarifaire:D2}"),
                new SqlParameter("@TQ_BorneSup", Valeur)
            };
            var datas = repo.GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup", paramsList);
            return datas.OrderBy((x) => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// This is the family-level version of the category tier lookup. It uses the same "a" plus
        /// two-digit reference and the same choice of the smallest qualifying upper bound.
        /// </summary>
        public IF_FamTarifQte GetFamTarifQteCatTarif(short categorieTarifaire, string codeFamille, decimal Valeur)
        {
            var repo = GetNewF_FAMTARIFQTERepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@FA_CodeFamille", codeFamille),
                new SqlParameter("@FQ_RefCF", $"a{categorieTarifaire:D2}"),
                new SqlParameter("@FQ_BorneSup", Valeur)
            };
            var datas = repo.GetByWhere("FA_CodeFamille = @FA_CodeFamille AND FQ_RefCF = @FQ_RefCF AND FQ_BorneSup >= @FQ_BorneSup", paramsList);
            return datas.OrderBy((x) => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first family row for a given account number, or null.
        /// </summary>
        public IF_FamClient GetF_FamClient(string numeroTiers, string codeFamille)
        {
            var repo = this.GetNewF_FAMCLIENTRepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@CT_Num", numeroTiers),
                new SqlParameter("@FA_CodeFamille", codeFamille)
            };
            return repo.GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille", paramsList).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first supplier family row for the account number and family code, or null.
        /// </summary>
        public IF_FamFourniss GetF_FamFourniss(string numeroTiers, string codeFamille)
        {
            var repo = this.GetNewF_FAMFOURNISSRepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@CT_Num", numeroTiers),
                new SqlParameter("@FA_CodeFamille", codeFamille)
            };
            return repo.GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille", paramsList).FirstOrDefault();
        }

        /// <summary>
        /// Here the category is matched as a number on FT_Categorie, not as the "a"-prefixed
        /// reference used by the tier lookups.
        /// </summary>
        public IF_FamTarif GetF_FamTarif(short categorieTarifaire, string codeFamille)
        {
            var repo = this.GetNewF_FAMTARIFRepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@FA_CodeFamille", codeFamille),
                new SqlParameter("@FT_Categorie", categorieTarifaire)
            };
            return repo.GetByWhere("FA_CodeFamille = @FA_CodeFamille AND FT_Categorie = @FT_Categorie", paramsList).FirstOrDefault();
        }

        public int GetRemiseConflitFromP_Preference()
        {
            // Preferences are read again on every call and are not cached here.
            return this.Manager.CommonManager.PreferencesManager.GetPreferences().ChoixRemise;
        }

        public Article GetArticle(string refArticle)
        {
            // This is delegated to the article manager, so its behaviour for unknown references is
            // whatever that manager does.
            return this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
        }

        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            var repo = this.GetNewF_ARTFOURNISSRepository();
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@CT_Num", numeroTiers)
            };
            // Returns the first article-supplier row for the pair, or null.
            return repo.GetByWhere("AR_Ref = @AR_Ref AND CT_Num = @CT_Num", paramsList).FirstOrDefault();
        }

        #region GetNewRepository

        /// <summary>
        /// Each factory returns a new repository bound to the inherited Context; base.Context and
        /// Context name the same member.
        /// </summary>
        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            return new F_ARTCLIENTRepository(base.Context);
        }

        private F_TARIFQTERepository GetNewF_TARIFQTERepository()
        {
            return new F_TARIFQTERepository(base.Context);
        }

        private F_FAMTARIFQTERepository GetNewF_FAMTARIFQTERepository()
        {
            return new F_FAMTARIFQTERepository(base.Context);
        }

        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository()
        {
            return new F_FAMCLIENTRepository(Context);
        }

        private F_FAMFOURNISSRepository GetNewF_FAMFOURNISSRepository()
        {
            return new F_FAMFOURNISSRepository(Context);
        }

        private F_FAMTARIFRepository GetNewF_FAMTARIFRepository()
        {
            return new F_FAMTARIFRepository(Context);
        }

        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }


        #endregion
    }
}
