/*
 * Disposable helper given a CompteGeneral; being void, it returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICompteGeneralTextLimitHelper : IDisposable
{
    void LimitText(CompteGeneral compteGeneral);
}
