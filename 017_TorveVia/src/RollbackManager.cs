/*
 * Collects undo actions and runs them newest first. Each action runs inside its own catch, so one
 * failed undo does not stop the others. The list is emptied afterwards, so a second Rollback does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveVia
{
    internal class RollbackManager
    {
        private readonly List<Action> _rollbackActions = new List<Action>();

        public void Add(Action rollbackAction)
        {
            // Null actions are ignored without error.
            if (rollbackAction != null)
                _rollbackActions.Add(rollbackAction);
        }

        public void AddRemoveAction(Objets100cLib.IBIPersistObject omObject)
        {
            if (omObject != null)
            {
                // The Remove call is wrapped in its own catch, so this action never throws,
                // whether or not it runs through Rollback.
                Add(() => { try { omObject.Remove(); } catch (Exception) {} });
            }
        }

        public void Rollback()
        {
            // Exécuter dans l’ordre inverse
            var actions = _rollbackActions.ToList();
            actions.Reverse();

            foreach (var action in actions)
            {
                try { action(); }
                catch (Exception) { }
            }

            _rollbackActions.Clear(); 
        }

        /// <summary>
        /// Drops the pending actions without running them.
        /// </summary>
        public void Clear() => _rollbackActions.Clear();
    }
}
