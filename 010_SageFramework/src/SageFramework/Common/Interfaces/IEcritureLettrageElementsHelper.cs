/*
 * Internal disposable helper that turns an ElementsLettrageRequest into an ElementsLettrageResult.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEcritureLettrageElementsHelper : IDisposable
    {
        ElementsLettrageResult GetElementsLettrage(ElementsLettrageRequest request);
    }
}
