/*
 * Declares a disposable actor that inserts a CompteGeneral with an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICompteGeneralInsertor : IDisposable
    {
        void InsertCompteGeneral(CompteGeneral compte, Nullable<Guid> guidCreateur);
    }
}
