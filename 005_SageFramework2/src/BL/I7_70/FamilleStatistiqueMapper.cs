/*
 * Looks up one statistical family row in P_STATISTIQUE by its cbIndice and returns it as a
 * FamilleStatistique that holds only its title. Map returns null both for a missing row and for a
 * row whose S_Intitule is null or empty, so callers get null in either case.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using FamilleStatistique = Veldevo.SageFramework.DataModel.FamilleStatistique;
using IFamilleStatistiqueMapper = SageFramework2.BL.Interfaces.IFamilleStatistiqueMapper;
using ItemsHelperHolderable = SageFramework2.BL.ItemActors.AbstractHelperHolderable;
using P_STATISTIQUERepository = SageFramework2.Dal.I7_70.P_STATISTIQUERepository;

namespace SageFramework2.BL.I7_70
{
    using P_STATISTIQUE = SageFramework2.Dal.I7_70.P_STATISTIQUE;

    internal class FamilleStatistiqueMapper : ItemsHelperHolderable, IFamilleStatistiqueMapper
    {
        #region Initialisation

        public FamilleStatistiqueMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Initialisation

        #region IFamilleStatistiqueMapper Members

        public FamilleStatistique GetFamilleStatistique(int indice)
        {
            var repository = this.GetNewRepository();
            var parameters = new List<SqlParameter>();
            parameters.Add( new SqlParameter( "@cbIndice", indice ) );
            // Takes the first row when several share the index; when there is none, the null
            // passes through Map unchanged.
            var entity = repository.GetByWhere("cbIndice = @cbIndice", parameters ).FirstOrDefault();
            return this.Map(entity);
        }

        #endregion IFamilleStatistiqueMapper Members

        #region Methodes

        protected P_STATISTIQUERepository GetNewRepository()
        {
            return new P_STATISTIQUERepository( Context );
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

            // Only Intitule is copied; the index is not carried into the business object.
            return new FamilleStatistique()
                   {
                       Intitule = dbObject.S_Intitule,
                   };
        }

        #endregion Methodes
    }
}
