using System;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// A journal and a month (F_JMOUV): the period an accounting entry falls in.
    /// </summary>
    public class JMouvKey
    {
        public JMouvKey(string codeJournal, DateTime jmDate)
        {
            CodeJournal = codeJournal;
            // Two entries on different days of the same month and journal give equal keys.
            JmDate = jmDate.GetStartOfMonth();
        }

        public string CodeJournal { get; private set; }
        public DateTime JmDate { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as JMouvKey;
            if (other == null)
            {
                return false;
            }

            return other.JmDate == JmDate
                && String.Equals(CodeJournal, other.CodeJournal, StringComparison.InvariantCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (101 * JmDate.GetHashCode()) + (113 * (CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(CodeJournal)));
        }
    }
}
