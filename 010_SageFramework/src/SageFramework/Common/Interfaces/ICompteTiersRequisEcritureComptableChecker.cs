/*
 * Public, disposable check given entries and general accounts as two separate sequences, so the
 * caller supplies the accounts.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface ICompteTiersRequisEcritureComptableChecker : IDisposable
{
    void Check(
      IEnumerable<Ecriture> ecrituresCollection,
      IEnumerable<CompteGeneral> compteGeneralCollection);
}
