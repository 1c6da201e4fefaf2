/*
 * Declares read access to contact types, by short index, by name, or as a full list.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface ITypeContactManager
    {
        TypeContact GetByIndice(short indice);
        TypeContact GetByName(string name);
        IList<TypeContact> GetList();
    }

}
