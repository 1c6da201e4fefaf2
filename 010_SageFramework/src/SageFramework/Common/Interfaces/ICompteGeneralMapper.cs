/*
 * Disposable data access for CompteGeneral: lookup by account number, filtered and paged search,
 * count and insert, plus a read-only LengthMaxNumCompteGeneral.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICompteGeneralMapper : IDisposable
{
    int LengthMaxNumCompteGeneral { get; }

    CompteGeneral GetById(string numeroCompte);

    List<CompteGeneral> GetByCriteria(
      Criteria criteria = null,
      List<Order> orders = null,
      int pageNumber = 0,
      int rowsPerPage = 0);

    int GetCountByCriteria(Criteria criteria);

    CompteGeneral InsertAndRead(
      CompteGeneral compteGeneral,
      Guid? guidCreateur,
      bool useSageProcess = true);
}
