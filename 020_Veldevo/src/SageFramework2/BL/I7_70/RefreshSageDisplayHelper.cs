/*
 * Makes other ERP sessions refresh their view of a journal after it changes. The journal code is
 * resolved to its F_JOURNAUX cbMarq. Then a notification row is inserted into cbNotification for
 * each other session registered on that file in cbRegFile. The Journal overload checks for null
 * and delegates to the string overload. An unknown code throws before any notification is written.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;


namespace SageFramework2.BL.I7_70
{
    internal class RefreshSageDisplayHelper : AbstractHelperHolderable, IRefreshSageDisplayHelper
    {
        public RefreshSageDisplayHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// A null journal throws ArgumentException with a message built from the type name, before
        /// any database access.
        /// </summary>
        public void RefreshSageJournalDisplay(Journal journal, OperationType operationType)
        {
            CheckParameterNotNull(journal);

            RefreshSageJournalDisplay(journal.CodeJournal, operationType);
        }

        public void RefreshSageJournalDisplay(string codeJournal, OperationType operationType)
        {
            var cbMarq = GetCbMarqF_JOURNAUXThrowExceptionIfNull(codeJournal);
            // The numeric value of the operation type becomes cbType in each notification row, and
            // the journal's cbMarq identifies the record to refresh.
            RefreshSageDisplay(cbMarq, "F_JOURNAUX", operationType);
        }

        private void RefreshSageDisplay(int cbMarq, string cbFile, OperationType operationType)
        {
            // Adds one notification for each other session that registered the file (cbSession <>
            // @@SPID), so other open ERP clients refresh. The NOT EXISTS check keeps repeats from
            // adding duplicates for the same record and operation.
            const string query = @"
                        IF NOT EXISTS (SELECT 1 FROM {2}cbNotification
                        WHERE cbFile = '{0}' AND cbType = {1} AND cbMarq = @CBMARQ)
                        INSERT INTO {2}cbNotification (cbSession,cbFile,cbType,cbUser,cbIndMod,cbMarq,cbParam) 
	                    SELECT 
		                    cbSession,'{0}',{1},@@SPID,0,@CBMARQ,0 
	                    FROM 
		                    {2}cbRegFile
	                    WHERE 
		                    cbSession <> @@SPID 
		                    AND cbFile = '{0}'";
            // File name, operation code and schema prefix go into the text; only cbMarq is passed
            // as a parameter.
            var formatedQuery = string.Format(query, cbFile, (int)operationType, Context.SchemaPrefix!);
            // A fresh repository is taken for each call; the conditional check and insert are sent
            // as one statement batch.
            var iGenericRepository = GetNewGenericRepository();
            iGenericRepository.ExecuteQuery(formatedQuery, new List<SqlParameter>() {
                new SqlParameter() {
                    ParameterName = "@CBMARQ",
                    Value = cbMarq
                }
            });
        }

        /// <summary>
        /// Turns a missing journal into an ArgumentException naming the code, so callers never get
        /// a null cbMarq.
        /// </summary>
        private int GetCbMarqF_JOURNAUXThrowExceptionIfNull(string codeJournal)
        {
            var cbMarq = GetCbMarq("F_JOURNAUX", "JO_Num = @JO_Num",
                        new List<SqlParameter> { new SqlParameter("@JO_Num", codeJournal) });
            if (!cbMarq.HasValue) throw new System.ArgumentException("Le journal '" + codeJournal + "' n'existe pas !");
            return cbMarq.Value;
        }

        /// <summary>
        /// Returns the cbMarq of the first matching row, or null when none matches; TOP 1 means
        /// that several matches do not fail but yield one of them.
        /// </summary>
        private int? GetCbMarq(string tableName, string whereClause, List<SqlParameter> parameters)
        {
            int? result = null;
            var scalar = GetNewGenericRepository().ExecuteScalar("SELECT TOP 1 cbMarq FROM " + Context.SchemaPrefix + tableName + " WHERE " + whereClause, parameters);
            // When no row matches, the result comes back null, not DBNull, so both are tested.
            if (scalar != null && scalar != System.DBNull.Value)
            {
                result = System.Convert.ToInt32(scalar);
            }
            return result;
        }

        /// <summary>
        /// Only the reference is tested. A blank custom message falls back to the default, for
        /// example "Aucun Journal fourni !" when T is Journal.
        /// </summary>
        private void CheckParameterNotNull<T>(T? t, string? errorMessage = null) where T : class
        {
            if (t == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = "Aucun " + typeof(T).Name + " fourni !";
                throw new System.ArgumentException(errorMessage);
            }
        }
    }
}
