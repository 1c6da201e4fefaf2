/*
 * Disposable contract that locks periods for a set of JMouvKey; the unlock call takes no
 * arguments, so it relies on state kept by the lock call.
 */
using Veldevo.SageFramework.Common.Dtos;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeriodeJournalLockHelper : IDisposable
    {
        void LockPeriodes(HashSet<JMouvKey> jmouvKeyHashset);
        void UnlockPeriodesLocked();
    }
}
