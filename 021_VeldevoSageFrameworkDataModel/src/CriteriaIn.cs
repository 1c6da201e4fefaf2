using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Tests whether a field is (IsIn) or is not in a list of values.
    /// </summary>
    public class CriteriaIn : Criteria
    {
        public CriteriaIn()
        {
        }

        /// <summary>
        /// Any collection is accepted (an int[] as well as a List of strings); its items are kept
        /// as objects.
        /// </summary>
        public CriteriaIn(string fieldName, bool isIn, IEnumerable values, bool caseSensitive = false)
        {
            FieldName = fieldName;
            IsIn = isIn;
            Values = values?.Cast<object>().ToList();
            CaseSensitive = caseSensitive;
        }

        public string FieldName { get; set; }
        public bool IsIn { get; set; }
        public IEnumerable<object> Values { get; set; }
        public bool CaseSensitive { get; set; }
    }
}
