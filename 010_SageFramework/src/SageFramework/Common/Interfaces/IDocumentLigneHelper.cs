/*
 * Public disposable helper updating the InfoLibre values of one document line identified by an
 * Int32 id.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentLigneHelper: IDisposable
    {
        void UpdateInfosLibres(Int32 idLigne, List<InfoLibre> infoLibresList);
    }
}
