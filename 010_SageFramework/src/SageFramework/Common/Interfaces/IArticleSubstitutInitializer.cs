using Veldevo.SageFramework.Common.Dtos.Tracking;
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleSubstitutInitializer : IDisposable
    {
        void InitializeSubstitut(Article article);
    }
}
