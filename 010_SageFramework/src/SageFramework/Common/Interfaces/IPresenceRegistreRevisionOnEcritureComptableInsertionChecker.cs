/*
 * Disposable contract that throws when registre revision entries already exist for any of the
 * given distinct ecriture ids.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPresenceRegistreRevisionOnEcritureComptableInsertionChecker : IDisposable
    {
        void CheckThrowExceptionIfAlreadyExists(IEnumerable<Int32> idEcritureDistinctCollection);
    }
}
