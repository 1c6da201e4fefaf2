/*
 * Public disposable mapper for tariff categories, looked up by short index or by name, or returned
 * all together as an IList.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces {
    public interface ICategorieTarifaireMapper : IDisposable {
        CategorieTarifaire GetByIndice(short indice);
        CategorieTarifaire GetByName(string name);
        IList<CategorieTarifaire> GetList();
    }
}
