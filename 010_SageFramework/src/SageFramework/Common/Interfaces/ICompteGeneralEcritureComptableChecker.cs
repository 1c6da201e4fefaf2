/*
 * Internal marker joining IChecker<Ecriture> with IDisposable; declares nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ICompteGeneralEcritureComptableChecker : IChecker<Ecriture>, IDisposable
    {
    }
}
