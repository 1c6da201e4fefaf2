/*
 * Deletes a contact of a tiers, the F_CONTACTT row keyed by CT_Num and CT_No. Delete first checks
 * that no recouvrement row references the contact number, through CO_No in F_DRECOUVREMENT or
 * IV_NoContact in F_DRECOUVREMENTIV. Then it runs the DELETE in a transaction. One lazily created
 * repository serves both the checks and the delete.
 */
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class ContactTiersDeletor : AbstractHelperHolderable
    {
        /// <summary>
        /// Created on first use and reused by CheckRelation and Delete.
        /// </summary>
        private IGenericRepository _repository;

        public ContactTiersDeletor(IHelperHolder helperHolder) : base(helperHolder){ }

        private IGenericRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new GenericRepository(Context);
                }

                return _repository;
            }
        }


        public void Delete(string numeroTiers, int id)
        {
            // Throw exception if any item is associated to the contact
            CheckRelation(id);
            // The relation check above runs before this transaction begins.
            ExecuteInTransaction(() =>
            {
                Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_CONTACTT WHERE CT_Num = @CTNUM AND CT_No = @CTNO",
                    new List<SqlParameter>()
                {
                    new SqlParameter("@CTNUM", numeroTiers),
                    new SqlParameter("@CTNO", id)
                });
            });
        }

        private void CheckRelation(int id)
        {
            // Contact number 0 skips both checks and goes straight to the delete.
            if (id == 0)
            {
                return;
            }

            string query = string.Empty;
            DataTable table = null;
            int count = 0;

            #region table F_DRECOUVREMENT

            // When F_DRECOUVREMENT is absent from the schema the SELECT does not run and the check
            // passes; otherwise a single row holding 1 means a reference exists.
            query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DRECOUVREMENT WHERE CO_No = @coNo";

            table = Repository.GetData(query, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName",Context.SchemaName),
                new SqlParameter("@coNo",id)
             });

            if (table != null && table.Rows.Count > 0)
            {
                count = Convert.ToInt32(table.Rows[0][0]);
            }

            if (count > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs dossiers de recouvrement sont associés au contact '{0}' !", id));
            }

            #endregion

            #region table F_DRECOUVREMENTIV

            // count carries over from the first check but can only be 0 here, because a positive
            // value there has already thrown.
            query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENTIV' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 FROM " + Context.SchemaPrefix + "F_DRECOUVREMENTIV WHERE IV_NoContact = @nContact";

            table = Repository.GetData(query, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName",Context.SchemaName),
                new SqlParameter("@nContact",id)
            });

            if (table != null && table.Rows.Count > 0)
            {
                count = Convert.ToInt32(table.Rows[0][0]);
            }

            if (count > 0)
            {
                throw new Exception(string.Format("Un ou plusieurs dossiers de recouvrement sont associés au contact '{0}' !", id));
            }

            #endregion

        }

        /// <summary>
        /// Overrides the hook with no extra cleanup, so disposal only clears the holder.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            //Do nothing by default but send to children classes if needed
        }

    }
}
