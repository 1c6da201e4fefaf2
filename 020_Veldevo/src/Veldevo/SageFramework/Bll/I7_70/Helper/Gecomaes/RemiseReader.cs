using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Reads discount and tier rows for an item, a third party or a price category, each lookup
    /// running as one parameterised query on the manager's context.
    /// </summary>
    internal class RemiseReader : AbstractSageManagerable, IRemiseReader
    {
        public RemiseReader(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_ARTCLIENT
        /// </summary>
        /// <param name="numeroTiers">numéro du tiers</param>
        /// <param name="referenceArticle">reference de l'article</param>
        /// <returns>un IF_TarifArtClient</returns>
        public IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            // Blank, whitespace-only and null numbers are all rejected before any query runs.
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentException("numeroTiers");
            }

            // A new repository is built per call on the shared Context, so no repository state
            // carries over between lookups.
            var repository = GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var @params = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@CT_Num", numeroTiers)
            };

            // If several rows match, the first one returned is used; if none match, the result is
            // null.
            return repository.GetByWhere(where, @params).FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_ARTCLIENT
        /// </summary>
        /// <param name="idCategorieTarifaire">id de la catégorie tarifaire</param>
        /// <param name="referenceArticle">reference de l'article</param>
        /// <returns>un F_ARTCLIENT</returns>
        public IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Zero is refused as a category id; any other value, negative included, goes on to the
            // query.
            if (idCategorieTarifaire == 0)
            {
                throw new ArgumentException("idCategorieTarifaire");
            }

            var repository = GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            var @params = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@AC_Categorie", idCategorieTarifaire),
            };

            // Returns null when the item has no row for this category.
            return repository.GetByWhere(where, @params).FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer le F_TARIFQTE en fonction d'un numero de tiers, d'une reference article et d'une borne inferieure
        /// </summary>
        /// <param name="numeroTiers">numero du tiers</param>
        /// <param name="referenceArticle">reference article</param>
        /// <param name="Valeur">valeur de la qte aproxime à la borne supérieure</param>
        /// <returns></returns>
        public IF_TarifQte GetFirstTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, decimal Valeur)
        {
            // Only tiers whose upper bound is at or above the requested quantity are kept. For
            // example, with bounds 10, 50 and 100 and a quantity of 30, the tiers for 50 and 100
            // remain.
            var items = GetNewF_TARIFQTERepository().GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup",
                                                              new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TQ_RefCF", numeroTiers), new SqlParameter("@TQ_BorneSup", Valeur) });

            // The smallest remaining upper bound is the tier that holds the quantity (50 in the
            // example above). Null is returned when the quantity is above every bound.
            return items.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer le F_TARIFQTE en fonction d'une catégorie tarifaire, d'une reference article et d'une borne inferieure
        /// </summary>
        /// <param name="categorieTarifaire">Catégorie tarifaire</param>
        /// <param name="referenceArticle">reference article</param>
        /// <param name="Valeur">valeur de la qte aproxime à la borne supérieure</param>
        /// <returns></returns>
        public IF_TarifQte GetFirstTarifQteByCatTarif_ArRef(short categorieTarifaire, string referenceArticle, decimal Valeur)
        {
            // A category is stored in the same reference column as a customer number, as "a" plus
            // the category padded to two digits: category 3 gives "a03" and category 12 gives
            // "a12".
            var items = GetNewF_TARIFQTERepository().GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_RefCF AND TQ_BorneSup >= @TQ_BorneSup",
                                                              new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TQ_RefCF", $"a{categorieTarifaire:D2}"), new SqlParameter("@TQ_BorneSup", Valeur) });

            // This is the same tier choice as the customer lookup: the lowest upper bound that is
            // still at or above the quantity.
            return items.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer le F_FAMTARIFQTE en fonction d'une catégorie tarifaire, d'une reference article et d'une borne inferieure
        /// </summary>
        /// <param name="categorieTarifaire">Catégorie tarifaire</param>
        /// <param name="codeFamille">code famille</param>
        /// <param name="Valeur">valeur de la qte aproxime à la borne supérieure</param>
        /// <returns></returns>
        public IF_FamTarifQte GetFamTarifQteCatTarif(short categorieTarifaire, string codeFamille, decimal Valeur)
        {
            // This is the family-level version of the category tier lookup, using the same "a"
            // plus two-digit key and the same bound filter.
            var items = GetNewF_FAMTARIFQTERepository().GetByWhere("FA_CodeFamille = @FA_CodeFamille AND FQ_RefCF = @FQ_RefCF AND FQ_BorneSup >= @FQ_BorneSup",
                                                              new List<SqlParameter> { new SqlParameter("@FA_CodeFamille", codeFamille), new SqlParameter("@FQ_RefCF", $"a{categorieTarifaire:D2}"), new SqlParameter("@FQ_BorneSup", Valeur) });

            // Returns null when no family tier reaches the quantity.
            return items.OrderBy(x => x.FQ_BorneSup).FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_FamClient
        /// </summary>
        /// <param name="numeroTiers">numéro du client</param>
        /// <param name="codeFamille">code de la famille article</param>
        /// <returns>un F_FamClient</returns>
        public IF_FamClient GetF_FamClient(string numeroTiers, string codeFamille)
        {
            // Returns null when the customer has no specific setting for this family.
            return GetNewF_FAMCLIENTRepository().GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille",
                                                            new List<SqlParameter> { new SqlParameter("@CT_Num", numeroTiers), new SqlParameter("@FA_CodeFamille", codeFamille) })
                                                .FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_FamFourniss
        /// </summary>
        /// <param name="numeroTiers">numéro du fournisseur</param>
        /// <param name="codeFamille">code de la famille article</param>
        /// <returns>un F_FamFourniss</returns>
        public IF_FamFourniss GetF_FamFourniss(string numeroTiers, string codeFamille)
        {
            // Returns null when the supplier has no specific setting for this family.
            return GetNewF_FAMFOURNISSRepository().GetByWhere("CT_Num = @CT_Num AND FA_CodeFamille = @FA_CodeFamille",
                                                            new List<SqlParameter> { new SqlParameter("@CT_Num", numeroTiers), new SqlParameter("@FA_CodeFamille", codeFamille) })
                                                .FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_FamTarif
        /// </summary>
        /// <param name="categorieTarifaire">numéro de catégorie tarifaire</param>
        /// <param name="codeFamille">code de la famille article</param>
        /// <returns>un F_FamTarif</returns>
        public IF_FamTarif GetF_FamTarif(short categorieTarifaire, string codeFamille)
        {
            // The category is passed as a number here, not in the "aNN" form used by the tier
            // tables.
            return GetNewF_FAMTARIFRepository().GetByWhere("FA_CodeFamille = @FA_CodeFamille AND FT_Categorie = @FT_Categorie",
                                                            new List<SqlParameter> { new SqlParameter("@FA_CodeFamille", codeFamille), new SqlParameter("@FT_Categorie", categorieTarifaire) })
                                                .FirstOrDefault();
        }

        /// <summary>
        /// Méthode permettant de récupérer le choix de remise effectué dans les préférences
        /// </summary>
        /// <returns>un tinyint</returns>
        public int GetRemiseConflitFromP_Preference()
        {
            // This value comes straight from the general preferences and has no caching of its
            // own.
            return Manager.CommonManager.PreferencesManager.GetPreferences().ChoixRemise;
        }

        /// <summary>
        /// Méthode permettant de récupérer le fichier ARTICLE
        /// </summary>
        /// <param name="refArticle">reference de l'article</param>
        /// <returns>un Article</returns>
        public Article GetArticle(string refArticle)
        {
            return Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
        }

        /// <summary>
        /// Méthode permettant de récupérer un F_ARTFOURNISS
        /// </summary>
        /// <param name="numeroTiers">numéro du tiers</param>
        /// <param name="referenceArticle">reference de l'article</param>
        /// <returns>un IF_ARTFOURNISS</returns>
        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            // No check is made on the third-party number here, unlike the customer lookup; a blank
            // number simply finds no row.
            var repository = GetNewF_ARTFOURNISSRepository();
            var where = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var @params = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@CT_Num", numeroTiers),
            };

            return repository.GetByWhere(where, @params).FirstOrDefault();
        }

        #region private methods

        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository() => new F_ARTCLIENTRepository(Context);

        private F_TARIFQTERepository GetNewF_TARIFQTERepository() => new F_TARIFQTERepository(Context);

        private F_FAMTARIFQTERepository GetNewF_FAMTARIFQTERepository() => new F_FAMTARIFQTERepository(Context);

        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository() => new F_FAMCLIENTRepository(Context);

        private F_FAMFOURNISSRepository GetNewF_FAMFOURNISSRepository() => new F_FAMFOURNISSRepository(Context);

        private F_FAMTARIFRepository GetNewF_FAMTARIFRepository() => new F_FAMTARIFRepository(Context);

        private GenericRepository GetNewGenericRepository() => new GenericRepository(Context);

        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository() => new F_ARTFOURNISSRepository(Context);

        #endregion
    }
}
