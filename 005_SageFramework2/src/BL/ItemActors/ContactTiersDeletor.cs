/*
 * Deletes one contact of a tiers from F_CONTACTT. CheckRelation first refuses the contact number
 * when F_DRECOUVREMENT or F_DRECOUVREMENTIV still refers to it, and the parameterised DELETE then
 * runs through ExecuteInTransaction. The repository is created lazily and reused by every query
 * this instance makes.
 */
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal partial class ContactTiersDeletor : AbstractHelperHolderable, IContactTiersDeletor
    {
        #region Field(s)

        /// <summary>
        /// Backing field for Repository; it stays null until the first access.
        /// </summary>
        private IGenericRepository _repository;

        #endregion Field(s)

        #region Constructors

        public ContactTiersDeletor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Creates a GenericRepository on the current Context the first time it is read and returns
        /// that same instance afterwards, so the checks and the DELETE share it.
        /// </summary>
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

        #endregion Properties

        #region Interface Methods

        public void Delete(string numeroTiers, int id)
        {
            // The checks run outside the transaction block, and a thrown exception stops Delete
            // before the DELETE statement is issued.
            CheckRelation(id);

            ExecuteInTransaction(delegate
                                     {
                                         // Only the schema prefix is concatenated into the SQL;
                                         // the tiers number and the contact number are bound as
                                         // parameters.
                                         Repository.ExecuteQuery(
                                             "DELETE FROM " + Context.SchemaPrefix + "F_CONTACTT WHERE CT_Num = @CTNUM AND CT_No = @CTNO",
                                             new List<SqlParameter>
                                                 {
                                                     new SqlParameter("@CTNUM", numeroTiers),
                                                     new SqlParameter("@CTNO", id)
                                                 }
                                             );
                                     }
                    );
        }

        #endregion Interface Methods

        #region Methods

        /// <summary>
        /// Vérifie s'il existe pas des relations en base autre que dans la table F_CONTACTT.
        /// </summary>
        private void CheckRelation(int id)
        {
            // Si l'opérateur n'a pas saisi de nouveau contact
            if (id == 0)
            {
                // An id of 0 skips both checks, so Delete goes straight to the DELETE.
                return;
            }

            string query = string.Empty;
            System.Data.DataTable tableResult = null;
            int result = 0;

            // F_DRECOUVREMENT
            query = string.Concat(
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES ",
                "WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = @schemaName)",
                "    SELECT TOP 1 1 AS NUMBER FROM ", Context.SchemaPrefix, "F_DRECOUVREMENT WHERE CO_No = @coNo"
                );

            // IF EXISTS makes the query return no result set when F_DRECOUVREMENT is missing from
            // the schema named in Context.SchemaName; the null and row-count test below treats
            // that as no relation.
            tableResult = Repository.GetData(query,
                                              new List<SqlParameter>
                                                  {
                                                      new SqlParameter("@schemaName", Context.SchemaName),
                                                      new SqlParameter("@coNo", id),
                                                  }
                );

            // A matching row holds the literal 1 from SELECT TOP 1 1, so result becomes 1 and the
            // exception is thrown; with no row, result stays 0.
            if (tableResult != null && tableResult.Rows.Count > 0)
            {
                result = Convert.ToInt32(tableResult.Rows[0][0]);
            }

            if (result > 0)
            {
                throw new Exception(
                    string.Format("Un ou plusieurs dossiers de recouvrement sont associés au contact '{0}' !", id));
            }

            // F_DRECOUVREMENTIV
            query = string.Concat(
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES ",
                "WHERE TABLE_NAME='F_DRECOUVREMENTIV' AND TABLE_SCHEMA = @schemaName)",
                "    SELECT TOP 1 1 FROM ", Context.SchemaPrefix, "F_DRECOUVREMENTIV WHERE IV_NoContact = @nContact"
                );

            // This second check looks at IV_NoContact in F_DRECOUVREMENTIV; result is still 0
            // here, because any positive value above has already thrown.
            tableResult = Repository.GetData(query,
                                              new List<SqlParameter>
                                                  {
                                                      new SqlParameter("@schemaName", Context.SchemaName),
                                                      new SqlParameter("@nContact", id),
                                                  }
                );

            if (tableResult != null && tableResult.Rows.Count > 0)
            {
                result = Convert.ToInt32(tableResult.Rows[0][0]);
            }

            if (result > 0)
            {
                throw new Exception(
                    string.Format("Un ou plusieurs dossiers de recouvrement sont associés au contact '{0}' !", id));
            }
        }

        /// <summary>
        /// Overrides the base step with an empty body, so this class adds no work to it.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
        }

        #endregion Methods
    }
}
