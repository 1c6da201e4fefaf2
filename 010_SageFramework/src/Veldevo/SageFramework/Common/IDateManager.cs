namespace Veldevo.SageFramework.Common
{
    using System;

    /// <summary>
    /// Manager des dates
    /// </summary>
    public interface IDateManager
    {
        /// <summary>
        /// Retourne la date minimum.
        /// </summary>
        DateTime MinDateValue { get; }

        /// <summary>
        /// Retourne la date maximum.
        /// </summary>
        DateTime MaxDateValue { get; }

        /// <summary>
        /// Renvoi la date minimale pour les données en base
        /// </summary>
        /// <param name="date">Date d'origine</param>
        /// <returns>
        /// date minimale si null, sinon date d'origine
        /// </returns>
        DateTime GetMinValueOfInvalid(DateTime date);
    }
}
