/*
 * Deletes a delivery address of a tiers, the F_LIVRAISON row keyed by CT_Num and LI_No. Delete
 * first asks the utilities helper to throw if the tiers is in use. It then refuses an address
 * number that is referenced by subscription or document headers. Next it loads the address through
 * the mapper and refuses one that is missing or principal. Only then does it run the DELETE inside
 * a transaction. Every rejection is a plain Exception with a French message.
 */
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace SageFramework2.BL.ItemActors
{
    internal class AdresseDeletor : AbstractHelperHolderable, IAdresseDeletor
    {
        public AdresseDeletor(IHelperHolder helperHolder) : base(helperHolder){ }

        public void Delete(string numeroTiers, int id)
        {
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);
            CheckRelation(id);
            // The lookup uses both the tiers number and the address id, and a null result is
            // reported as a missing address.
            Veldevo.SageFramework.DataModel.AdresseLivraison adresse = HelperHolder.AdresseLivraisonMapper.GetAdresseLivraison(numeroTiers,id);
            if (adresse == null)
            {
                throw new Exception(string.Format("L'adresse '{0} n'existe pas !", id));
            }

            if (adresse.EstPrincipale)
            {
                throw new Exception(string.Format("Il est impossible de supprimer l'adresse principale '{0}' du tiers '{1}' !", id, numeroTiers));
            }

            // Throw exception if any adresse is associated to the address by another item
            CheckRelation(id);

            // Make the deletion in a transaction
            ExecuteInTransaction(()=> {
                // The WHERE clause on both CT_Num and LI_No limits the delete to this tiers'
                // address. Values go in as SQL parameters, while the schema prefix is concatenated
                // into the text.
                GetNewGenericRepository().ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_LIVRAISON WHERE CT_Num = @CTNUM AND LI_No = @LINO",
                new List<SqlParameter>()
                {
                    new SqlParameter("@CTNUM", numeroTiers),
                    new SqlParameter("@LINO", id)
                });
            });
        }

        private void CheckRelation(int id)
        {
            // An id of 0 skips both reference checks.
            if(id == 0){
                return;
            }

            string query = string.Empty;
            DataTable table = null;
            int count = 0;
            var repository = GetNewGenericRepository();

            #region table F_ABOENTETE

            // IF EXISTS lets the query run on databases without F_ABOENTETE: the SELECT then does
            // not run, no row comes back and count stays 0. When the table exists and a header has
            // LI_No = id, one row holding 1 is returned.
            query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOENTETE WHERE LI_No = @liNo";

            table = repository.GetData(query, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@liNo", id) 
            });

            // A null table and an empty table both count as no reference.
            if (table != null && table.Rows.Count > 0)
            {
                count = Convert.ToInt32(table.Rows[0][0]);
            }

            if (count > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs abonnements sont associés à l'adresse '{0}' !", id));
            }

            #endregion

            #region table F_DOCENTETE

            // Same pattern for document headers. count is not reset, but it can only be 0 here,
            // because any positive value from the first check has already thrown.
            query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 FROM " + Context.SchemaPrefix + "F_DOCENTETE WHERE LI_No = @liNo";

            table = repository.GetData(query, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@liNo", id) 
            });

            if (table != null && table.Rows.Count > 0)
            {
                count = Convert.ToInt32(table.Rows[0][0]);
            }

            if (count > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs documents sont associés à l'adresse '{0}' !", id));
            }

            #endregion

        }
       
    }
}
