/*
 * Disposable contract that creates the missing PeriodeJournal rows for a set of JMouvKey and
 * returns them; the creator guid is optional.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeriodeJournalHelper : IDisposable
    {
        List<PeriodeJournal> CreateMissingPeriodeJournal(HashSet<JMouvKey> jmouvKeyHashset, Guid? guidCreateurChecked);
    }
}
