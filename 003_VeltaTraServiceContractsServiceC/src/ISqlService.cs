/*
 * Contract for running SQL text on the service side, with parameters passed as a list of
 * WebSqlParameter and an optional schemaVariableName. It offers reads that return a DataTable, an
 * older void execute and an execute that returns an Int32. Each operation has a V2 form that takes
 * all of its inputs packed into one string.
 */
using System;
using System.ServiceModel;
using System.Data;
using System.ServiceModel.Web;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ISqlService
    {
        [OperationContract]
        DataTable GetData(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null);

        /// <summary>
        /// Marked Obsolete, so calls compiled against it raise a compiler warning.
        /// ExecuteQueryReturningCountChanges takes the same inputs and returns an Int32 instead of
        /// void.
        /// </summary>
        [OperationContract]
        [Obsolete]
        void ExecuteQuery(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null);

        [OperationContract]
        Int32 ExecuteQueryReturningCountChanges(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null);
        
        [OperationContract]
        DataTable GetDataV2(string data);

        /// <summary>
        /// The V2 void execute is marked Obsolete as well. ExecuteQueryReturningCountChangesV2 is
        /// its counterpart that returns an Int32.
        /// </summary>
        [OperationContract]
        [Obsolete]
        void ExecuteQueryV2(string data);

        [OperationContract]
        Int32 ExecuteQueryReturningCountChangesV2(string data);
       
    }
}
