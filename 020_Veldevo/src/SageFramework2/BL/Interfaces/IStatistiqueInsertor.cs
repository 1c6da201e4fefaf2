/*
 * Contract whose InsertStatistique takes a Statistique and an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;
namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    public interface IStatistiqueInsertor
    {
        void InsertStatistique(Statistique statistique, Guid? guidCreateur);
    }
}
