/*
 * Internal disposable contract that exposes read-only commercial settings: an analytic plan id,
 * several flags, a destocking priority and two Int16 type codes.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IParametrageGescomHelper : IDisposable
    {
        Int16 IdPlanAnalytiqueAffaire { get; }
        Boolean IsLibellePoidsNetSaisi { get; }
        Boolean IsMultiEmplacementEnabled { get; }
        PrioriteDestockage PrioriteDestockage { get; }
        Int16 TypeNumeroLotSerie { get; }
        Int16 TypeComplementLot { get; }
    }
}
