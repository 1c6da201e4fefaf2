/*
 * Inserts one link row into F_COMPTETG that ties a third-party number to a general account number,
 * with the creator taken from the Createur property.
 */
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using F_COMPTETGRepository = SageFramework2.Dal.I7_70.F_COMPTETGRepository;
using System;

namespace SageFramework2.BL.I7_70
{
    using F_COMPTETG = SageFramework2.Dal.I7_70.F_COMPTETG;

    internal class CompteGeneralTiersMapper : AbstractHelperHolderable, ICompteGeneralTiersMapper
    {
        public CompteGeneralTiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #region Implementations

        public void Insert(string numeroTiers, string numeroCompteGeneral, Guid? guidCreateur)
        {
            var fCompteTg = new F_COMPTETG();
            fCompteTg.CG_Num = numeroCompteGeneral;
            fCompteTg.CT_Num = numeroTiers;
            fCompteTg.cbCreateur = Createur;

            // The insert runs through ExecuteInTransaction; the guidCreateur argument is not used.
            ExecuteInTransaction( () =>
            {
                var repository = new F_COMPTETGRepository( Context );
                repository.Insert(fCompteTg);
            } );
        }

        #endregion Implementations
    }
}
