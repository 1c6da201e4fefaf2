/*
 * Looks up the pricing rows used for tariff and discount resolution: article rows per client or
 * supplier, quantity brackets for an article or a family, and family rows per client, supplier or
 * tariff category. Each row lookup builds a new repository on the shared Context and runs a
 * parameterized where clause. It returns the first matching row, or null when none match.
 * Quantity-bracket lookups keep only brackets whose upper bound is at least the given value and
 * return the one with the lowest bound. The discount preference and article lookups are delegated
 * to the Manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Gecomaes = Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using F_ARTFOURNISSRepository = Veldevo.SageFramework.Dal._100C.Repository.F_ARTFOURNISSRepository;
using F_FAMFOURNISSRepository = Veldevo.SageFramework.Dal._100C.Repository.F_FAMFOURNISSRepository;
using F_FAMTARIFRepository = Veldevo.SageFramework.Dal._100C.Repository.F_FAMTARIFRepository;
using F_TARIFQTERepository = Veldevo.SageFramework.Dal._100C.Repository.F_TARIFQTERepository;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class RemiseReader : AbstractSageManagerable, IRemiseReader
    {
        public RemiseReader(ISageManager manager)
            : base(manager)
        {
        }

        #region Interface IRemiseReader Members

        public IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            // Only numeroTiers is validated: a blank value throws before any query, while
            // referenceArticle is passed as given.
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentException("numeroTiers");
            }

            var repository = GetNewF_ARTCLIENTRepository();
            var whereClause = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var parameters = new List<SqlParameter>()
			{
				new SqlParameter("@AR_Ref", referenceArticle), 
				new SqlParameter("@CT_Num", numeroTiers)
			};

            var dto = repository.GetByWhere(whereClause, parameters);
            return dto.FirstOrDefault();
        }

        public IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Category 0 is rejected with ArgumentException; any other value, including a negative
            // one, is queried.
            if (idCategorieTarifaire == 0)
            {
                throw new ArgumentException("idCategorieTarifaire");
            }

            var repository = GetNewF_ARTCLIENTRepository();
            var whereClause = "AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            var parameters = new List<SqlParameter>()
			{
				new SqlParameter("@AR_Ref", referenceArticle), 
				new SqlParameter("@AC_Categorie", idCategorieTarifaire)
			};

            var dto = repository.GetByWhere(whereClause, parameters);
            return dto.FirstOrDefault();
        }

        /// <summary>
        /// Brackets for a specific third party are matched by putting the third-party number itself
        /// in TQ_RefCF.
        /// </summary>
        public IF_TarifQte GetFirstTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, decimal Valeur)
        {
            var repository = GetNewF_TARIFQTERepository();
            var whereClause = "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup";

            var dto = repository.GetByWhere(whereClause, new List<SqlParameter>()
			{
				new SqlParameter("@AR_Ref", referenceArticle), 
				new SqlParameter("@TQ_RefCF", numeroTiers),
				new SqlParameter("@TQ_BorneSup", Valeur)
			});

            // Sorting by bound picks the tightest bracket. For Valeur 15 and brackets bounded at
            // 10, 20 and 50, the filter keeps 20 and 50, and the one bounded at 20 is returned. A
            // value above every bound yields null.
            return dto.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        public IF_TarifQte GetFirstTarifQteByCatTarif_ArRef(short categorieTarifaire, string referenceArticle, decimal Valeur)
        {
            var repository = GetNewF_TARIFQTERepository();
            var whereClause = "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup";

            var dto = repository.GetByWhere(whereClause, new List<SqlParameter>()
			{
				new SqlParameter("@AR_Ref", referenceArticle), 
				new SqlParameter("@TQ_RefCF", string.Format("a{0:D2}", categorieTarifaire)), 
				new SqlParameter("@TQ_BorneSup", Valeur)
			});

            return dto.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Same bracket selection as the article methods, but against family-level quantity tariffs
        /// keyed by family code and the formatted category key.
        /// </summary>
        public IF_FamTarifQte GetFamTarifQteCatTarif(short categorieTarifaire, string codeFamille, decimal Valeur)
        {
            var repository = GetNewF_FAMTARIFQTERepository();
            // The category key is compared on FQ_RefCF and the bound is filtered on FQ_BorneSup,
            // and ordering below uses FQ_BorneSup; the filter and the ordering use the same
            // column.
            var whereClause = "FA_CodeFamille = @FA_CodeFamille AND FQ_RefCF = @FQ_RefCF AND FQ_BorneSup >= @TQ_BorneSup";

            var dto = repository.GetByWhere(whereClause, new List<SqlParameter>()
			{
				new SqlParameter("@FA_CodeFamille", codeFamille), 
				new SqlParameter("@FQ_RefCF", String.Format("a{0:D2}", categorieTarifaire)), 
                new SqlParameter("@TQ_BorneSup", Valeur)
			});

            return dto.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        public IF_FamClient GetF_FamClient(string numeroTiers, string codeFamille)
        {
            var repository = GetNewF_FAMCLIENTRepository();
            // Returns the client-specific row for a family, or null when the client has none.
            return repository.GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille", new List<SqlParameter>() 
            {
                new SqlParameter("@CT_Num", numeroTiers),
                new SqlParameter("@FA_CodeFamille", codeFamille)
            }).FirstOrDefault();
        }

        public IF_FamFourniss GetF_FamFourniss(string numeroTiers, string codeFamille)
        {
            var repository = GetNewF_FAMFOURNISSRepository();
            // Same lookup as GetF_FamClient, run against supplier family rows.
            return repository.GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille", new List<SqlParameter>() 
            {
                new SqlParameter("@CT_Num", numeroTiers),
                new SqlParameter("@FA_CodeFamille", codeFamille)
            }).FirstOrDefault();
        }

        public IF_FamTarif GetF_FamTarif(short categorieTarifaire, string codeFamille)
        {
            var repository = GetNewF_FAMTARIFRepository();
            // Unlike the quantity lookups, the category is compared directly as a number in
            // FT_Categorie, not as the formatted key.
            var whereClause = "FA_CodeFamille = @FA_CodeFamille AND FT_Categorie = @FT_Categorie";

            var dto = repository.GetByWhere(whereClause, new List<SqlParameter>()
			{
				new SqlParameter("@FA_CodeFamille", codeFamille), 
				new SqlParameter("@FT_Categorie", categorieTarifaire)
			});

            return dto.FirstOrDefault();
        }

        public int GetRemiseConflitFromP_Preference()
        {
            // Reads ChoixRemise from the stored preferences on each call; nothing is cached here.
            return this.Manager.CommonManager.PreferencesManager.GetPreferences().ChoixRemise;
        }

        public Article GetArticle(string refArticle)
        {
            // Delegates to the article manager, so that manager's lookup behaviour applies
            // unchanged.
            return Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
        }

        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            var repository = GetNewF_ARTFOURNISSRepository();
            // Supplier-side counterpart of GetF_ArtClientFromNumeroTiers, but with no check on
            // numeroTiers.
            return repository.GetByWhere("AR_Ref = @AR_Ref AND CT_Num = @CT_Num", new List<SqlParameter>()
			{
				new SqlParameter("@AR_Ref", referenceArticle), 
				new SqlParameter("@CT_Num", numeroTiers)
			}).FirstOrDefault();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Each factory returns a fresh repository bound to the manager's Context, so all lookups
        /// share that context while no repository is kept between calls.
        /// </summary>
        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            return new F_ARTCLIENTRepository(this.Context);
        }

        private F_TARIFQTERepository GetNewF_TARIFQTERepository()
        {
            return new F_TARIFQTERepository(this.Context);
        }

        private F_FAMTARIFQTERepository GetNewF_FAMTARIFQTERepository()
        {
            return new F_FAMTARIFQTERepository(this.Context);
        }

        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository()
        {
            return new F_FAMCLIENTRepository(this.Context);
        }

        private F_FAMFOURNISSRepository GetNewF_FAMFOURNISSRepository()
        {
            return new F_FAMFOURNISSRepository(this.Context);
        }

        private F_FAMTARIFRepository GetNewF_FAMTARIFRepository()
        {
            return new F_FAMTARIFRepository(this.Context);
        }

        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(this.Context);
        }

        #endregion
    }
}
