/*
 * Declares a disposable generic limiter; T has no constraint, so value types are allowed too.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface ILenghtLimitor<T> : IDisposable
    {
        void Limit(T t);
    }
}   
