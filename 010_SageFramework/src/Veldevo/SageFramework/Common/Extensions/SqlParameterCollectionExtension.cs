using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Common.Extensions
{
    public static class SqlParameterCollectionExtension
    {
        /// <summary>
        /// The parameters of a command as a typed sequence (for error reports).
        /// </summary>
        public static IEnumerable<SqlParameter> AsIEnumerable(this SqlParameterCollection parameters)
        {
            return parameters.Cast<SqlParameter>().ToList();
        }
    }
}
