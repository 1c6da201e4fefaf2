/*
 * Replaces a third party's payment lines with copies of the lines of a payment model. The model
 * lines are read first. Then, inside one transaction, the third party is checked not to be in use,
 * its existing F_REGLEMENTT rows are deleted, and each model line is inserted under the third
 * party's number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementTiersHelper : AbstractHelperHolderable, IModeleReglementTiersHelper
    {
        public ModeleReglementTiersHelper(IHelperHolder helperHolder) 
            : base(helperHolder)
        {

        }

        public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur)
        {
            var modeleReglementTiersMapper = HelperHolder.ModeleReglementTiersMapper;
            // ToList reads the model lines into memory before the transaction starts, so the loop
            // below does not query them again.
            var listeModeleReglement = modeleReglementTiersMapper.GetListReglementByModele(idModeleReglement).ToList();
            var reglementTiersMapper = HelperHolder.ReglementTiersMapper;

            ExecuteInTransaction(() =>
            {
                // This check runs before the delete, so a third party that is in use throws before
                // any row is removed.
                HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

                DeleteReglementTiers(numeroTiers);

                foreach (var reglementTiers in listeModeleReglement)
                {
                    reglementTiers.NumeroTiers = numeroTiers;
                    reglementTiersMapper.InsertAndRead(reglementTiers, guidCreateur, true);
                }

            });
        }

        public void DeleteReglementTiers(string numeroTiers)
        {
            var genericRepository = new GenericRepository(Context);

            // Deletes every payment line of the third party; the context's schema prefix is put in
            // front of the table name.
            var sqlQuery = @"DELETE FROM " + Context.SchemaPrefix + "F_REGLEMENTT WHERE CT_Num = @CT_NUM";

            genericRepository.ExecuteQuery(sqlQuery, new List<SqlParameter> { new SqlParameter("@CT_NUM", numeroTiers) });
        }
    }
}
