/*
 * Disposable helper given a Collaborateur; being void, it returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurTextLimitHelper : IDisposable
{
    void LimitText(Collaborateur collaborateur);
}
