/*
 * A disposable ModeleReglement reader that works by int indice, by name, or as an IList with
 * optional criteria, orders and paging.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IModeleReglementMapper : IDisposable
    {
        ModeleReglement GetByIndice(int indice);

        ModeleReglement GetByName(string name);

        IList<ModeleReglement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
