/*
 * Disposable contract that computes the next due DateTime from a ConditionReglement and a starting
 * date.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface INextEcheanceReglementHelper : IDisposable
    {
        DateTime GetNextEcheance(ConditionReglement reglement, DateTime date);
    }
}
