/*
 * Deletes one delivery address of a tiers from F_LIVRAISON after a chain of guards. Delete first
 * rejects a tiers that is in use. CheckRelation then refuses the id when F_ABOENTETE or
 * F_DOCENTETE still points to it. The address is loaded next, and an unknown id or a main address
 * is rejected. Only after that is the parameterised DELETE issued through ExecuteInTransaction, so
 * any failed guard throws before anything is removed.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal partial class AdresseDeletor : AbstractHelperHolderable, IAdresseDeletor
    {
        #region Constructors

        public AdresseDeletor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion
        
        #region Interface Methods

        public void Delete(string numeroTiers, int id)
        {
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

            // The relation checks run before the address is loaded, so an id still used by
            // subscriptions or documents fails with that message rather than with a lookup error.
            CheckRelation(id);

            AdresseLivraison adresse = HelperHolder.AdresseLivraisonMapper.GetAdresseLivraison(numeroTiers, id);

            // The lookup is keyed on both the tiers number and the id, so an id that exists only
            // under another tiers also lands here.
            if (adresse == null)
            {
                throw new Exception(string.Format("L'adresse '{0} n'existe pas !", id));
            }

            // An address flagged EstPrincipale is refused even when no other table refers to it.
            if (adresse.EstPrincipale)
            {
                throw new Exception(string.Format("Il est impossible de supprimer l'adresse principale '{0}' du tiers '{1}' !", id, numeroTiers));
            }
            CheckRelation(id);

            ExecuteInTransaction(delegate
                                     {
                                         // A fresh repository is taken for the DELETE. CT_Num and
                                         // LI_No are bound as SqlParameters, and only the schema
                                         // prefix from Context is concatenated into the SQL text.
                                         this.GetNewGenericRepository().ExecuteQuery(
                                            "DELETE FROM " + this.Context.SchemaPrefix + "F_LIVRAISON WHERE CT_Num = @CTNUM AND LI_No = @LINO",
                                            new List<SqlParameter>()
                                                {
                                                    new SqlParameter("@CTNUM", (object)numeroTiers),
                                                    new SqlParameter("@LINO", (object)id)
                                                }
                                                );
                                     }
                               );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Vérifie s'il existe pas des relations en base autre que dans la table F_LIVRAISON.
        /// </summary>
        private void CheckRelation(int id)
        {
            // Si l'opérateur n'a pas saisi de nouvelle adresse
            if(id == 0)
                return;

            string query = string.Empty;
            DataTable tableResult = null;
            int result = 0;

            // F_ABOENTETE
            IGenericRepository repository = GetNewGenericRepository();
            // The IF EXISTS guard lets the check run on a schema where F_ABOENTETE is absent: the
            // batch then returns no result set, which the null and row-count test below reads as
            // no relation.
            query = string.Concat(
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABOENTETE' AND TABLE_SCHEMA = @schemaName)",
                "    SELECT TOP 1 1 AS NUMBER FROM ", this.Context.SchemaPrefix, "F_ABOENTETE WHERE LI_No = @liNo"
                );

            tableResult = repository.GetData(query,
                                              new List<SqlParameter>()
                                                  {
                                                      new SqlParameter("@schemaName", Context.SchemaName), 
                                                      new SqlParameter("@liNo", id),
                                                  }
                    );

            // SELECT TOP 1 1 yields a single row holding 1 when at least one F_ABOENTETE row uses
            // this LI_No, so result becomes 1 and the exception follows; with no match result
            // stays 0.
            if (tableResult != null && tableResult.Rows.Count > 0)
            {
                result = Convert.ToInt32(tableResult.Rows[0][0]);
            }

            if (result > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs abonnements sont associés à l'adresse '{0}' !", id));   
            }


            // F_DOCENTETE
            query = string.Concat(
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = @schemaName)",
                "    SELECT TOP 1 1 FROM ", this.Context.SchemaPrefix, "F_DOCENTETE WHERE LI_No = @liNo"
                );

            // result is still 0 when this runs, because any positive value above has already
            // thrown; the same null and row-count test then applies to F_DOCENTETE.
            tableResult = repository.GetData(query,
                                              new List<SqlParameter>()
                                                  {
                                                      new SqlParameter("@schemaName", Context.SchemaName),
                                                      new SqlParameter("@liNo", id),
                                                  }
                    );

            if (tableResult != null && tableResult.Rows.Count > 0)
            {
                result = Convert.ToInt32(tableResult.Rows[0][0]);
            }

            if (result > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs documents sont associés à l'adresse '{0}' !", id));
            }
        }

        #endregion
    }
}
