/*
 * Checks the four catalogue levels of an article against CatalogueMapper, looking up each level's
 * id independently. In Sage-process mode, any level whose catalogue is not found is reset to 0 and
 * processing continues. Otherwise the first unknown nonzero id raises an ArgumentException and the
 * article is left unmodified. An id of 0 means "no catalogue" in both modes.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCatalogueInitializer : AbstractHelperHolderable, IArticleCatalogueInitializer
    {
        public ArticleCatalogueInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCatalogue(Article article, bool useSageProcess)
        {
            ICatalogueMapper catalogueMapper = HelperHolder.CatalogueMapper;
            
            // The level-1 lookup is done before branching because both modes use its result.
            short idCatalogue = article.IdCatalogue1;
            Catalogue catalogue = catalogueMapper.GetCatalogue(idCatalogue);
            if (useSageProcess)
            {
                    // Levels are handled one by one, so a missing level 1 does not clear levels 2
                    // to 4. Example: ids 3, 7, 0, 0 with catalogue 7 unknown become 3, 0, 0, 0.
                    if (catalogue == null)
                    {
                        article.IdCatalogue1 = 0;
                    }
                    catalogue = catalogueMapper.GetCatalogue(article.IdCatalogue2);
                    if (catalogue == null)
                    {
                        article.IdCatalogue2 = 0;
                    }
                    catalogue = catalogueMapper.GetCatalogue(article.IdCatalogue3);
                    if (catalogue == null)
                    {
                        article.IdCatalogue3 = 0;
                    }
                    catalogue = catalogueMapper.GetCatalogue(article.IdCatalogue4);
                    if (catalogue == null)
                    {
                        article.IdCatalogue4 = 0;
                    }
            }
            else
            {
                    // {0} receives the id that failed, for example "Le catalogue 7 n'existe pas
                    // !".
                    const string messageException = "Le catalogue {0} n'existe pas !";
                    
                    // An id of 0 passes even though its lookup returns null. Checking stops at the
                    // first failing level, so later levels are not examined.
                    if (catalogue == null && idCatalogue != 0)
                    {
                        throw new System.ArgumentException(string.Format(messageException, idCatalogue));
                    }
                    idCatalogue = article.IdCatalogue2;
                    catalogue = catalogueMapper.GetCatalogue(idCatalogue);
                    if (catalogue == null && idCatalogue != 0)
                    {
                        throw new System.ArgumentException(string.Format(messageException, idCatalogue));
                    }
                    idCatalogue = article.IdCatalogue3;
                    catalogue = catalogueMapper.GetCatalogue(idCatalogue);
                    if (catalogue == null && idCatalogue != 0)
                    {
                        throw new System.ArgumentException(string.Format(messageException, idCatalogue));
                    }
                    idCatalogue = article.IdCatalogue4;
                    catalogue = catalogueMapper.GetCatalogue(idCatalogue);
                    if (catalogue == null && idCatalogue != 0)
                    {
                        throw new System.ArgumentException(string.Format(messageException, idCatalogue));
                    }
            }

        }
    }
}
