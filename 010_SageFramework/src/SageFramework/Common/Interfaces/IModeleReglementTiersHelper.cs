/*
 * Declares a disposable call that applies a ModeleReglement id to a tiers number, with a nullable
 * creator Guid.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IModeleReglementTiersHelper : IDisposable
    {
        void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur);
    }
}
