/*
 * Declares a disposable Check of one ModeleReglement id given as an int.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IModeleReglementChecker : IDisposable
    {
        void Check(int idModeleReglement);
    }
}
