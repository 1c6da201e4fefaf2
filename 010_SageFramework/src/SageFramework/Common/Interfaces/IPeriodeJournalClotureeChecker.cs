/*
 * Disposable contract that checks period closure for entries, passed either as Ecriture objects or
 * as JMouvKey keys through two overloads.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeriodeJournalClotureeChecker : IDisposable
    {
        void CheckCloturePeriodes(IEnumerable<Ecriture> ecritureCollection);
        void CheckCloturePeriodes(IEnumerable<JMouvKey> jMouvKeyCollection);
    }
}
