/*
 * Builds a ParametreNomenclatureDico from a list of bill-of-materials parameters, keyed by article
 * reference and two range ids. Before any key is built, every component article named in the
 * details must exist in the cache. All duplicate keys are gathered and reported together in one
 * ArgumentException that names the parameter. A null list yields an empty dico.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class ParametreNomenclatureChecker : AbstractSageManagerable
    {
        #region Constructor

        /// <summary>
        /// The cache is required. A null throws at construction, so _cacheHelper is never null
        /// afterwards.
        /// </summary>
        public ParametreNomenclatureChecker(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            if (cacheHelper == null)
            {
                throw new ArgumentNullException("cacheHelper");
            }

            _cacheHelper = cacheHelper;
        }

        #endregion

        #region Methods

        internal ParametreNomenclatureDico ConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            var parametreNomenclatureDico = new ParametreNomenclatureDico();
            if (parametreNomenclatureList != null)
            {
                // Null entries are skipped here, and all details from all entries are checked
                // before the dictionary is filled.
                CheckArticleDetailCompatibleNomenclature(parametreNomenclatureList.Where(o => o != null).SelectMany(o => o.Details));
                var parametreNomenclatureDicoKeyDuplicateList = new List<CleParametreNomenclatureDico>();
                foreach (var parametreNomenclature in parametreNomenclatureList)
                {
                    // The key combines ReferenceArticle, IdGamme1 and IdGamme2. TryGetValue
                    // matches keys using the key type's own equality.
                    var key = new CleParametreNomenclatureDico(parametreNomenclature.ReferenceArticle, parametreNomenclature.IdGamme1, parametreNomenclature.IdGamme2);
                    List<DetailParametreNomenclature> value;
                    // The first entry for a key is kept and each later one is listed. For example,
                    // three entries sharing a key give one dico entry and two list items, so that
                    // key appears twice in the message.
                    if (parametreNomenclatureDico.Dico.TryGetValue(key, out value))
                    {
                        parametreNomenclatureDicoKeyDuplicateList.Add(key);
                    }
                    else
                    {
                        parametreNomenclatureDico.Dico.Add(key, parametreNomenclature.Details);
                    }
                }

                // Duplicates are formatted one per key and joined with ";".
                if (parametreNomenclatureDicoKeyDuplicateList.Count > 0)
                {
                    var parametreNomenclatureDicoKeyDuplicateListString = parametreNomenclatureDicoKeyDuplicateList.Select(o => string.Format(@"RefArticle:'{0}' IdGamme1:{1} IdGamme2:{2}", o.RefArticle, o.IdGamme1, o.IdGamme2)).ToList();
                    throw new ArgumentException(@"Il existe plusieurs clé identiques dans le paramètre " + parametreNomenclatureName + "." + Environment.NewLine + string.Join(";", parametreNomenclatureDicoKeyDuplicateListString));
                }
            }

            return parametreNomenclatureDico;
        }

        private void CheckArticleDetailCompatibleNomenclature(IEnumerable<DetailParametreNomenclature> detailParametreNomenclatureCollection)
        {
            // Distinct makes each reference get looked up only once.
            var refArticleCollection = detailParametreNomenclatureCollection.Select(o => o.RefArticle).Distinct();

            var refArticleIncompatibleCollection = new List<string>();
            foreach (var refArticle in refArticleCollection)
            {
                // A missing article throws at once, ending the check before any incompatibility
                // list is reported.
                var article = GetArticleThrowExceptionIfNotExist(refArticle);

                if (!IsCompatibleNomenclature(article.TypeNomenclature))
                {
                    refArticleIncompatibleCollection.Add(refArticle);
                }
            }

            if (refArticleIncompatibleCollection.Count > 0)
            {
                throw new ArgumentException(@"Les types de nomenclature, des articles suivants, les empêchent d'être utilisés comme composant de nomenclature." + Environment.NewLine + string.Join(", ", refArticleIncompatibleCollection));
            }
        }

        /// <summary>
        /// Every value falls to the default branch and returns true.
        /// </summary>
        private static bool IsCompatibleNomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                default:
                    return true;
            }
        }

        /// <summary>
        /// Reads the article from the cache. A null result becomes an ArgumentException naming the
        /// reference.
        /// </summary>
        private Article GetArticleThrowExceptionIfNotExist(string refArticle)
        {
            var result = _cacheHelper.GetArticle(refArticle);
            if (result == null)
            {
                throw new ArgumentException(@"L'article '" + refArticle + "' n'existe pas !");
            }

            return result;
        }

        #endregion

        #region Fields

        private ICacheHelper _cacheHelper;

        #endregion
    }
}
