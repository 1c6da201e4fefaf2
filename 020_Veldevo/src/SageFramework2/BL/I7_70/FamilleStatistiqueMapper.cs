/*
 * Looks up one P_STATISTIQUE row by its cbIndice and returns only its S_Intitule, wrapped in a
 * FamilleStatistique. GetFamilleStatistique opens a fresh repository, filters with a raw where
 * clause, takes the first row and passes it to Map. Map returns null both when no row exists and
 * when the row's label is empty.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using SageFramework2.Repositories;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    class FamilleStatistiqueMapper : AbstractHelperHolderable, IFamilleStatistiqueMapper
    {
        #region Constructors

        public FamilleStatistiqueMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion Constructors

        #region Methods

        public FamilleStatistique GetFamilleStatistique(int indice)
        {
            // The index is an int and is formatted straight into the clause, so indice 3 gives
            // "cbIndice = 3".
            var stat = GetNewRepository()
                .GetByWhere(string.Format("cbIndice = {0}", indice))
                .FirstOrDefault();

            return Map(stat);
        }

        protected P_STATISTIQUERepository GetNewRepository()
        {
            return new P_STATISTIQUERepository(Context);
        }

        protected FamilleStatistique Map(P_STATISTIQUE dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(dbObject.S_Intitule))
            {
                return null;
            }

            return new FamilleStatistique
            {
                Intitule = dbObject.S_Intitule
            };
        }

        #endregion Methods
    }
}
