using Objets100cLibV8_05;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Collects undo actions and runs them newest-first, so later steps are undone before the steps
    /// they depend on.
    /// </summary>
    internal class RollbackManager
    {
        private readonly List<Action> _rollbackActions = new List<Action>();

        /// <summary>
        /// Ajoute un rollback.
        /// </summary>
        /// <param name="rollbackAction">L'action à ajouter.</param>
        public void Add(Action rollbackAction)
        {
            // Null actions are ignored so callers can pass optional undo steps without checks.
            if (rollbackAction != null)
            {
                _rollbackActions.Add(rollbackAction);
            }
        }

        /// <summary>
        /// Ajoute un Rollback pour le Remove d'un objet du ObjetManager.
        /// </summary>
        /// <param name="omObject">L'objet à supprimer en cas d'échec.</param>
        public void AddRemoveAction(IBIPersistObject omObject)
        {
            if (omObject != null)
            {
                // Remove errors are swallowed so one failed undo does not stop the remaining ones.
                Add(() =>
                {
                    try
                    {
                        omObject.Remove();
                    }
                    catch (Exception)
                    {
                        // Ingorer les erreurs de rollback.
                    }
                });
            }
        }

        /// <summary>
        /// Lance le rollback et dé-charge les actions.
        /// </summary>
        public void Rollback()
        {
            // Works on a copy so the stored list is left unchanged while reversing.
            var rollbackActions = _rollbackActions.ToList();
            rollbackActions.Reverse();
            foreach (var action in rollbackActions)
            {
                try
                {
                    action.Invoke();
                }
                catch (Exception)
                {
                    // Ignorer les exceptions car c'est un rollback...
                }
            }
            // Cleared after running, so a second Rollback call does nothing.
            _rollbackActions.Clear();
        }

        /// <summary>
        /// Nettoyer les actions de rollback.
        /// </summary>
        public void Clear()
        {
            _rollbackActions.Clear();
        }
    }
}
