using System;

namespace Veldevo.SageFramework.Dal.Common
{
    //
    // Résumé :
    //     Bornes d'une valeur SQL smalldatetime : du 1er janvier 1900 minuit
    //     au 6 juin 2079 23:59.
    [Serializable]
    struct SqlSmallDateTime
    {
        /// <summary>
        /// smalldatetime keeps only minutes, so the upper bound ends at 23:59 with zero seconds.
        /// </summary>
        public static readonly DateTime MinValue = new DateTime(1900, 1, 1, 0, 0, 0);
        public static readonly DateTime MaxValue = new DateTime(2079, 6, 6, 23, 59, 0);
    }
}
