using System;

namespace Veldevo.SageFramework.Dal.Common
{
    //
    // Résumé :
    //     Bornes d'une valeur SQL datetime : du 1753-01-01 00:00:00
    //     au 9999-12-31 23:59:59.
    [Serializable]
    struct SqlDateTime
    {
        /// <summary>
        /// The lower bound of SQL datetime is later than DateTime.MinValue, so earlier .NET dates
        /// must be checked against it before being sent.
        /// </summary>
        public static readonly DateTime MinValue = new DateTime(1753, 1, 1, 0, 0, 0);
        public static readonly DateTime MaxValue = new DateTime(9999, 12, 31, 23, 59, 59);
    }
}
