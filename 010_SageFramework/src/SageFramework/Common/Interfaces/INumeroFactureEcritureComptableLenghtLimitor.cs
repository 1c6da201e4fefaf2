/*
 * Internal marker joining ILenghtLimitor<Ecriture> with IDisposable; declares nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface INumeroFactureEcritureComptableLenghtLimitor : ILenghtLimitor<Ecriture>, IDisposable
    {
    }
}
