/*
 * Public, disposable reader of CombinaisonGammeArticle lists; a call without arguments passes null
 * criteria, null orders and zero paging values.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface ICombinaisonArticleReader : IDisposable
{
    IList<CombinaisonGammeArticle> GetCombinaisonGammeList(
      Criteria criteria = null,
      List<Order> orders = null,
      int pageNumber = 0,
      int rowsPerPage = 0);
}
