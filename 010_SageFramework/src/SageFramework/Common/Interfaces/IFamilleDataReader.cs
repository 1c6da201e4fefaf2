/*
 * Public disposable reader returning a FamilleData DTO for a famille code string.
 */
using System;
using Veldevo.SageFramework.Common.Dtos;

namespace SageFramework.Common.Interfaces
{
    public interface IFamilleDataReader: IDisposable
    {
        FamilleData GetFamille(string codeFamille);
    }
}
