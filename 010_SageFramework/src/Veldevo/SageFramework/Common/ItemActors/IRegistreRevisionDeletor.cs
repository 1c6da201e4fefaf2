using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    /// <summary>
    /// Deletes the revision register attached to one accounting entry.
    /// </summary>
    public interface IRegistreRevisionDeletor : IDisposable
    {
        // Retourne false s'il n'y a pas de registre à supprimer pour l'écriture
        bool DeleteRegistreRevisionOfEcriture(int idEcriture);
    }
}
