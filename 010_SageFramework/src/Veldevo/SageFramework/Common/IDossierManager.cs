namespace Veldevo.SageFramework.Common
{
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Définit les méthodes permettant de gérer les exercices.
    /// </summary>
    public interface IDossierManager
    {
        /// <summary>
        /// Retourne l'exercice pour lequel la date est incluse.
        /// </summary>
        /// <param name="date">La date</param>
        /// <returns>l'exercice pour le mois spécifié; <c>null</c> si aucun exercice trouvé</returns>
        Periode GetExerciceByDate(DateTime date);

        /// <summary>
        /// Retourne la liste des exercices.
        /// </summary>
        /// <returns>la liste des exercices</returns>
        IList<Periode> GetExercices();

        /// <summary>
        /// Retourne le type de devise du dossier.
        /// </summary>
        /// <returns>le type de devise du dossier</returns>
        Devise GetDeviseDossier();
    }
}
