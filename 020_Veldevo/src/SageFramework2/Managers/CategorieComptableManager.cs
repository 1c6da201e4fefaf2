/*
 * Looks up CategorieComptable entries in three separate sets: achat, stock and vente. Each set is
 * read whole by its list method, which opens a HelperHolder and copies the mapper's result into a
 * list. The by-indice and by-name lookups pass that list method as a delegate and filter the rows
 * in memory, so every lookup reads its full set again.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.Common;
using System;
using System.Collections.Generic;
using System.Linq;




namespace SageFramework2.Managers
{
    internal class CategorieComptableManager : AbstractSageManagerable, ICategorieComptableManager
    {
        public CategorieComptableManager(ISageManager manager)
            : base(manager)
        {
        }



        /// <summary>
        /// The short indice widens to int and is compared with Id. No match gives null, and
        /// duplicates give the first match.
        /// </summary>
        public CategorieComptable GetByIndiceAchat(short indice)
        {
            return GetWithId(this.GetListAchat, indice);
        }
        public CategorieComptable GetByIndiceStock(short indice)
        {
            return GetWithId(this.GetListStock, indice);
        }
        public CategorieComptable GetByIndiceVente(short indice)
        {
            return GetWithId(this.GetListVente, indice);
        }



        /// <summary>
        /// Names are compared ignoring case under the invariant culture, so "ventes" finds
        /// "VENTES". A null name matches only an entry whose Intitule is null.
        /// </summary>
        public CategorieComptable GetByNameAchat(String name)
        {
            return GetWithName(this.GetListAchat, name);
        }
        public CategorieComptable GetByNameStock(String name)
        {
            return GetWithName(this.GetListStock, name);
        }
        public CategorieComptable GetByNameVente(String name)
        {
            return GetWithName(this.GetListVente, name);
        }



        public IList<CategorieComptable> GetListAchat()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                // ToList enumerates the mapper's result before the holder is disposed at the end
                // of the using block.
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesAchat().ToList();
            }
        }
        public IList<CategorieComptable> GetListStock()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesStock().ToList();
            }
        }
        public IList<CategorieComptable> GetListVente()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CategorieComptableMapper.GetCategorieComptablesVente().ToList();
            }
        }



        private static CategorieComptable GetWithId(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction, int id)
        {
            return ReadCategorieComptables(categorieComptablesReadAction).FirstOrDefault(o => o.Id == id);
        }
        private static CategorieComptable GetWithName(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction, String name)
        {
            return ReadCategorieComptables(categorieComptablesReadAction)
                .FirstOrDefault(o => String.Equals(o.Intitule, name, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Throws ArgumentNullException for a null delegate; otherwise it returns exactly what the
        /// delegate returns.
        /// </summary>
        private static IEnumerable<CategorieComptable> ReadCategorieComptables(Func<IEnumerable<CategorieComptable>> categorieComptablesReadAction)
        {
            if (categorieComptablesReadAction == null)
                throw new ArgumentNullException("categorieComptablesReadAction");
            IEnumerable<CategorieComptable> categorieComptables = categorieComptablesReadAction.Invoke();
            return categorieComptables;
        }
    }
}
