/*
 * Disposable mapper that reads Devise records, either one by an Int16 indice or all as an IList.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
namespace SageFramework.Common.Interfaces
{
    public interface IDeviseMapper : IDisposable
    {
        Devise GetByIndice(Int16 indice);

        IList<Devise> GetList();
    }
}
