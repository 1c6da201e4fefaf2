/*
 * Internal disposable contract that reads and returns one ParametrageGescom settings object.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IParametrageGescomMapper : IDisposable
    {
        ParametrageGescom GetParametrage();
    }
}
