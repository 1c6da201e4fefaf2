/*
 * Validates a path of catalogue ids from the root downward. The first non-zero id must be returned
 * by CatalogueMapper, each following id must be a direct child of the previous one, and zeros may
 * only come at the end. A null list returns without checks. Each failure throws an Exception with
 * a French message that names the offending id.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class CatalogueHierarchieChecker : AbstractHelperHolderable, ICatalogueHierarchieChecker
    {
        public CatalogueHierarchieChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void CheckCatalogueHierarchie(List<short> catalogueIdList)
        {
            if (catalogueIdList == null)
                return;
            var catalogueMapper = HelperHolder.CatalogueMapper;
            Catalogue rootCatalogue = null;
            var loopEnd = false;
            var parentCatalogueMapped = false;
            // Example: [3, 7, 0, 0] passes if 3 exists and 7 is among its SousCatalogues. [3, 0,
            // 5] throws at 5 because a zero came before it. [0, 0] passes with no lookups.
            foreach (var idCatalogue in catalogueIdList)
            {
                if (idCatalogue != 0 && loopEnd == true)
                    throw new Exception(string.Format("Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !", idCatalogue));
                else if (idCatalogue == 0)
                {
                    loopEnd = true;
                    continue;
                }
                if (rootCatalogue == null)
                {
                    if (parentCatalogueMapped == false)
                    {
                        // The first id must be returned by GetCatalogue; if that is
                        // null, this id throws "inexistant".
                        rootCatalogue = catalogueMapper.GetCatalogue(idCatalogue);
                        if (rootCatalogue == null)
                            throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                        parentCatalogueMapped = true;
                        continue;
                    }
                    throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                }
                var subCatalogue = rootCatalogue.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
                if (subCatalogue == null)
                    throw new Exception(string.Format("Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !", idCatalogue, rootCatalogue.Id));
                // Descends one level, so the next id is looked up among this sub-catalogue's
                // children.
                rootCatalogue = subCatalogue;
            }
        }
    }
}
