/*
 * Validates a catalogue path given as ids from the top level downward. The first non-zero id is
 * loaded through the catalogue mapper, and each following non-zero id must be a direct
 * sub-catalogue of the previous one. A zero ends the path, after which only zeros may follow. A
 * null list is accepted without checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class CatalogueHierarchieChecker : AbstractHelperHolderable, ICatalogueHierarchieChecker, IDisposable
    {
        public CatalogueHierarchieChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckCatalogueHierarchie(List<short> catalogueIdList)
        {
            if (catalogueIdList == null)
            {
                return;
            }
            ICatalogueMapper catalogueMapper = this.HelperHolder.CatalogueMapper;
            Catalogue catalogue = null;
            bool terminateHierarchie = false;
            bool attemptToLoadCatalogue = false;
            
            foreach (short idCatalogue in catalogueIdList)
            {
                // Once a zero has been seen, any later non-zero id throws; for example [3, 0, 5]
                // fails on 5, while [3, 0, 0] passes.
                if (idCatalogue != (short)0 & terminateHierarchie)
                {
                    throw new Exception(string.Format("Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !", idCatalogue));
                }
                if (idCatalogue == (short)0)
                {
                    terminateHierarchie = true;
                }
                else if (catalogue == null)
                {
                    // The load is attempted once only. If it left catalogue null, the error is
                    // raised only when a later non-zero id arrives, and it names that later id;
                    // for example, with [7, 8] and no catalogue 7, the message cites 8.
                    if (attemptToLoadCatalogue == false)
                    {
                        catalogue = catalogueMapper.GetCatalogue((int)idCatalogue);
                        attemptToLoadCatalogue = true;
                    }
                    else
                    {
                        throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                    }
                }
                else
                {
                    // Descends one level per id. For [2, 5], catalogue 5 must be among catalogue
                    // 2's SousCatalogues, and it then becomes the parent for the next id.
                    Catalogue catalogue2 = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
                    if (catalogue2 == null)
                    {
                        throw new Exception(string.Format("Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !", idCatalogue, catalogue.Id));
                    }
                    catalogue = catalogue2;
                }
            }
        }
    }
}
