/*
 * Generic disposable base contract with one CheckOrInitialize method that takes a value of type T.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IChecker<T> : IDisposable
    {
        void CheckOrInitialize(T t);
    }
}
