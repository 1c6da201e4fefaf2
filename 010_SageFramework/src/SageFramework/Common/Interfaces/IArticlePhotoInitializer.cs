/*
 * Disposable contract with one void method that initializes an article's photo.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePhotoInitializer : IDisposable
    {
        void InitializePhoto(Article article);
    }
}
