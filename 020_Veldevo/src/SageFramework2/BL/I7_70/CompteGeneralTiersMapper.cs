/*
 * Links a third-party account number to a general account number by inserting one F_COMPTETG row,
 * tagged with Createur, inside a transaction.
 */
using SageFramework.Common.Interfaces;
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.I7_70;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralTiersMapper : AbstractHelperHolderable, ICompteGeneralTiersMapper
    {
        public CompteGeneralTiersMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        public void Insert(string numeroTiers, string numeroCompteGeneral, Guid? guidCreateur)
        {
            var fCompteTg = new F_COMPTETG
            {
                CG_Num = numeroCompteGeneral,
                CT_Num = numeroTiers,
                cbCreateur = Createur
            };
            // The repository is created inside the delegate, so it is built on Context while
            // ExecuteInTransaction is running.
            ExecuteInTransaction(() =>
            {
                var repo = new F_COMPTETGRepository(Context);
                repo.Insert(fCompteTg);
            });
        }
    }
}
