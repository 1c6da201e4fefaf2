/*
 * Defines a disposable checker with separate insert and update entry points. Each entry point
 * takes the business object's InfoLibre list, the database object's InfoLibre list and the
 * business object's type name.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IInfoLibreChecker : IDisposable
    {
        void CheckOrInitializeForInsert(List<InfoLibre> businessObjectInfoLibres,
                                        List<InfoLibre> dbObjectInfosLibres,
                                        string businessObjectTypeName);

        void CheckOrInitializeForUpdate(List<InfoLibre> businessObjectInfoLibres,
                                        List<InfoLibre> dbObjectInfosLibres,
                                        string businessObjectTypeName);
    }
}
