/*
 * Declares a disposable ModeExpedition reader; GetById takes an Int16, so an int id needs an
 * explicit cast.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IModeExpeditionMapper : IDisposable
    {
        ModeExpedition GetById(Int16 idModeExpedition);
        IEnumerable<ModeExpedition> GetAll();
    }
}
