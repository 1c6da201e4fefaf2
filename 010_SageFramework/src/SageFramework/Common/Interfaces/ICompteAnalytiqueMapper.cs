/*
 * Public, disposable data access for CompteAnalytique: lookup by plan id and account string,
 * optional filtered and paged lists, counts, insert and update.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface ICompteAnalytiqueMapper : IDisposable
{
    CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte);

    IList<CompteAnalytique> GetList(
      Criteria criteria = null,
      List<Order> orders = null,
      int pageNumber = 0,
      int rowsPerPage = 0);

    /// <summary>
    /// Returns a CompteAnalytique after the insert; guidCreateur is nullable, and useSageProcess is
    /// true unless the caller passes false.
    /// </summary>
    CompteAnalytique InsertAndRead(
      CompteAnalytique compteAnalytique,
      Guid? guidCreateur,
      bool useSageProcess = true);

    void Update(CompteAnalytique compteAnalytique);

    int GetCbMarq(short idPlanAnalytique, string numSectionAnalytique);

    int GetCountByCriteria(Criteria criteriaCheckRaccourciExiste);
}
