/*
 * A disposable reader that returns the next lettre string for a Periode, a general account number
 * and a tiers account number.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface ILettrageReader : IDisposable
    {
        string GetNextLettre(Periode periode, string numCompteGeneral, string numCompteTiers);
    }
}
