/*
 * Looks up accounting categories of the Achat, Stock and Vente kinds. Each list method opens its
 * own HelperHolder and calls ToList inside the using block, so the mapper's sequence is fully read
 * before the holder is disposed. The single-item lookups pass one of these list methods as a
 * delegate to a shared static helper, which invokes it and picks the first match. Every single
 * lookup therefore reads the whole list for its kind again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using DataModel = Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal class CategorieComptableManager : AbstractSageManagerable, ICategorieComptableManager
    {
        public CategorieComptableManager(ISageManager manager) : base(manager, null) { }

        #region Public Methods

        public CategorieComptable GetByIndiceAchat(short indice)
        {
            // The short indice widens to int for GetWithId. For example, 2 returns the first Achat
            // category whose Id is 2, or null when none matches.
            return CategorieComptableManager.GetWithId(() => this.GetListAchat(), indice);
        }

        public CategorieComptable GetByIndiceStock(short indice)
        {
            return CategorieComptableManager.GetWithId(() => this.GetListStock(), indice);
        }

        public CategorieComptable GetByIndiceVente(short indice)
        {
            return CategorieComptableManager.GetWithId(() => this.GetListVente(), indice);
        }

        public CategorieComptable GetByNameAchat(string name)
        {
            return CategorieComptableManager.GetWithName(() => this.GetListAchat(), name);
        }

        public CategorieComptable GetByNameStock(string name)
        {
            return CategorieComptableManager.GetWithName(() => this.GetListStock(), name);
        }

        public CategorieComptable GetByNameVente(string name)
        {
            return CategorieComptableManager.GetWithName(() => this.GetListVente(), name);
        }

        public IList<CategorieComptable> GetListAchat()
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                // ToList runs inside the using block, so enumeration finishes while the holder is
                // still open.
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesAchat().ToList();
            }
        }

        public IList<CategorieComptable> GetListStock()
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesStock().ToList();
            }
        }

        public IList<CategorieComptable> GetListVente()
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesVente().ToList();
            }
        }

        #endregion

        #region Private Methods

        private static CategorieComptable GetWithId(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction, int id)
        {
            return CategorieComptableManager.ReadCategorieComptables(categorieComptablesReadAction).FirstOrDefault(o => o.Id == id);
        }

        private static CategorieComptable GetWithName(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction, string name)
        {
            // Matching on Intitule ignores case under the invariant culture, so "vente france"
            // finds "Vente France". A null name matches only a category whose Intitule is also
            // null.
            return CategorieComptableManager.ReadCategorieComptables(categorieComptablesReadAction).FirstOrDefault(o => string.Equals(o.Intitule, name, StringComparison.InvariantCultureIgnoreCase));
        }

        private static IEnumerable<CategorieComptable> ReadCategorieComptables(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction)
        {
            // Only a null delegate is rejected; whatever the delegate returns is passed on
            // unchanged.
            if (categorieComptablesReadAction == null)
                throw new ArgumentNullException("categorieComptablesReadAction");

            return categorieComptablesReadAction.Invoke();
        }

        #endregion
    }
}
