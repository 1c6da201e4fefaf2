/*
 * Disposable contract whose Delete takes a single article reference.
 */
using System;
namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    public interface IArticleDeletor : IDisposable
    {
        void Delete(string artRef);
    }
}
