/*
 * Serves as a value key for hash-based lookups: Equals and GetHashCode use the same two parts and
 * the same case-insensitive comparer, so equal keys always hash alike. The properties are set only
 * by the constructor, so a key's hash cannot change while it sits in a set or dictionary.
 */
using System;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// An analytic plan and a section number, the section compared without regard to case.
    /// </summary>
    public class CompteAnalytiqueKey
    {
        public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
        {
            IdPlanAnalytique = idPlan;
            NumCompteAnalytique = numCompteAnalytique;
        }

        public short IdPlanAnalytique { get; private set; }
        public string NumCompteAnalytique { get; private set; }

        public override bool Equals(object obj)
        {
            // A null argument or an object of another type gives false; instances of derived types
            // still pass this test.
            if (!(obj is CompteAnalytiqueKey other))
            {
                return false;
            }

            // Two null sections are equal; a null and an empty section are not.
            return other.IdPlanAnalytique == IdPlanAnalytique
                && String.Equals(NumCompteAnalytique, other.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            // Uses the comparer Equals uses, so (1, "ab1") and (1, "AB1") hash alike; a null
            // section adds 0, e.g. plan 2 gives 202.
            return 101 * IdPlanAnalytique + 113 * (NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(NumCompteAnalytique));
        }
    }
}
