/*
 * Contract for inserting a Statistique with an optional creator identifier.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IStatistiqueInsertor
    {
        void InsertStatistique(Statistique statistique, Guid? guidCreateur);
    }
}
