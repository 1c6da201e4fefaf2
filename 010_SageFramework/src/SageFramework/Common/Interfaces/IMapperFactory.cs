/*
 * Internal disposable factory returning either the default IMapper or all IMapper instances for a
 * reference type T.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface IMapperFactory:IDisposable
    {
        IMapper<T> GetDefaultMapper<T>() where T : class;
        List<IMapper<T>> GetAllMappers<T>() where T : class;
    }
}
