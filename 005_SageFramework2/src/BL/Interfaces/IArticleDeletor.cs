/*
 * Contract for deleting an article by its reference, disposable.
 */
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IArticleDeletor : IDisposable
    {
        void Delete(string artRef);
    }
}
