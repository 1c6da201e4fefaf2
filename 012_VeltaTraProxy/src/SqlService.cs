/*
 * Proxy that sends query text and WebSqlParameter lists to a channel from ClientHelper. The
 * channel returns rows as a DataTable, runs a statement with no result, or returns a changed-row
 * count. Each of the three has a V2 form taking one data string. No query is built, checked or run
 * locally; every argument goes to the channel as given.
 */
using System.Collections.Generic;
using System.Data;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    public class SqlService : ISqlService
    {
        #region ClientProxy
        /// <summary>
        /// Set by a constructor. All six operations go through it.
        /// </summary>
        private ISqlService channel;
        public SqlService() { channel = ClientHelper.Instance.Createchannel<ISqlService>(); }

        public SqlService(string adresse) { channel = ClientHelper.Instance.Createchannel<ISqlService>(adresse, ""); }

        public SqlService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<ISqlService>(adresse, token); }

        public SqlService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<ISqlService>(adresse, credentials); }

        public SqlService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ISqlService>(adresse, token, credentials); }


        #endregion

        /// <summary>
        /// parameters and schemaVariableName default to null and are forwarded as null when
        /// omitted. The DataTable is returned as the channel produced it.
        /// </summary>
        public DataTable GetData(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            return channel.GetData(query, parameters, schemaVariableName);
        }

        /// <summary>
        /// Returns nothing, so the caller gets no row count. Use ExecuteQueryReturningCountChanges
        /// when the count matters.
        /// </summary>
        public void ExecuteQuery(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            channel.ExecuteQuery(query, parameters, schemaVariableName);
        }

        /// <summary>
        /// Same arguments as ExecuteQuery. The int is the channel's count of changed rows.
        /// </summary>
        public int ExecuteQueryReturningCountChanges(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            return channel.ExecuteQueryReturningCountChanges(query, parameters, schemaVariableName);
        }

        /// <summary>
        /// V2 read: query, parameters and schema name travel inside one data string that this class
        /// does not inspect.
        /// </summary>
        public DataTable GetDataV2(string data)
        {
            return channel.GetDataV2(data);
        }

        public void ExecuteQueryV2(string data)
        {
            channel.ExecuteQueryV2(data);
        }

        /// <summary>
        /// V2 form of the counting call. It forwards the data string and returns the channel's
        /// count.
        /// </summary>
        public int ExecuteQueryReturningCountChangesV2(string data)
        {
            return channel.ExecuteQueryReturningCountChangesV2(data);
        }
    }
}
