/*
 * Internal marker joining IChecker<Ecriture> with IDisposable; declares nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ICodeTaxeEcritureComptableChecker : IChecker<Ecriture>, IDisposable
    {
    }
}
