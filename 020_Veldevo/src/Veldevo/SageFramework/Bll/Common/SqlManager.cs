/*
 * Runs caller-written SQL through a GenericRepository built on the inherited Context, after
 * CheckQuery reduces it to its first statement and rejects statements that start with a listed
 * keyword. GetData returns null for a null or empty query, while ExecuteQuery throws
 * ArgumentNullException. The repository receives the first statement as written, comments
 * included; comments are stripped only from the copy that is matched.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Dal.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text.RegularExpressions;

    internal class SqlManager : AbstractSageManagerable, ISqlManager
    {
        #region Keywords

        /// <summary>
        /// Each pattern is anchored at the start and matched without regard to case against the one
        /// statement CheckQuery keeps, with comments removed and whitespace collapsed. Any match rejects the query.
        /// </summary>
        private static IEnumerable<ForbiddenWord> ForbiddenWords = new ForbiddenWord[]
        {
            new ForbiddenWord("DROP TABLE","^ *drop *table *.*$"),
            new ForbiddenWord("TRUNCATE TABLE","^ *truncate *table *.*$"),
            new ForbiddenWord("DELETE FROM","^ *delete *from *.*$"),
            new ForbiddenWord("CREATE","^ *create *.*$"),
            new ForbiddenWord("ALTER","^ *alter *.*$"),
            new ForbiddenWord("DISABLE","^ *disable *.*$"),
            new ForbiddenWord("ATTACH","^ *attach *.*$"),
            new ForbiddenWord("DETACH","^ *detach *.*$")
        };

        /// <summary>
        /// Pairs a readable keyword with its regex; only Pattern takes part in matching, and
        /// KeyWord does not appear in the rejection message.
        /// </summary>
        private struct ForbiddenWord
        {
            public ForbiddenWord(string keyWord, string pattern)
            {
                KeyWord = keyWord;
                Pattern = pattern;
            }

            public string KeyWord { get; }

            public string Pattern { get; }
        }

        #endregion

        public SqlManager(ISageManager manager)
            :base(manager)
        {
        }

        public DataTable GetData(string query, List<SqlParameter> parameters = null, string schemaVariableName = null)
        {
            if (string.IsNullOrEmpty(query))
            {
                return null;
            }
            // Only the first statement is sent, so anything after the first ';' is dropped
            // silently instead of raising an error.
            var validatedQuery = CheckQuery(query);

            var repository = new GenericRepository(Context);

            return repository.GetData(validatedQuery, parameters, schemaVariableName);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters = null, string schemaVariableName = null)
        {
            if (string.IsNullOrEmpty(query))
            {
                throw new ArgumentNullException();
            }
            var validatedQuery = CheckQuery(query);

            var repository = new GenericRepository(Context);

            return repository.ExecuteQuery(validatedQuery, parameters, schemaVariableName);
        }

        private static string CheckQuery(string query)
        {
            var result = query.TrimStart(';');
            result = result.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(result))
            {
                throw new ArgumentNullException(nameof(query));
            }
            result = result.TrimStart(' ');
            // Block comments are replaced first, across line breaks thanks to Singleline, then
            // every whitespace run becomes one space, so a keyword hidden after a comment or on a
            // new line still sits at the start of the text.
            var checkedText = Regex.Replace(Regex.Replace(result, @"--[^\r\n]*|/\*.*?\*/", " ", RegexOptions.Singleline), @"\s+", " ").TrimStart();
            foreach (var forbiddenWord in ForbiddenWords)
            {
                if (Regex.IsMatch(checkedText, forbiddenWord.Pattern, RegexOptions.IgnoreCase))
                {
                    throw new ArgumentException("La requête n'est pas supportée !");
                }
            }
            // Returns the unstripped statement with leading spaces trimmed, not checkedText.
            return result;
        }
    }
}
