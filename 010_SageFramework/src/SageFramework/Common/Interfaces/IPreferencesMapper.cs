/*
 * Internal disposable contract that reads and returns one Preferences object.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IPreferencesMapper : IDisposable
    {
        Preferences GetPreferences();
    }
}
