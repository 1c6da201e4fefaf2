namespace Veldevo.SageFramework.Common;

using System;

/// <summary>
/// Définit les méthodes pour la gestion des mécanismes liés aux connexions
/// </summary>
public interface IConnectionManager : IDisposable
{
    // Public methods

    /// <summary>
    /// Commence une transaction sur la connexion
    /// </summary>
    void BeginTransaction();

    /// <summary>
    /// Tente de commiter la transaction courrante
    /// </summary>
    void Commit();

    /// <summary>
    /// Invalide la transaction courrante et rollback les changements
    /// </summary>
    void Rollback();
}
