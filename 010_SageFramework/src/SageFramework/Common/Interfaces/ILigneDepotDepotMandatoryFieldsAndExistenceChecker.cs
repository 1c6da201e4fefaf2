/*
 * Declares a disposable CheckOrInitialize over a list of LigneDepotDepot that returns nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneDepotDepotMandatoryFieldsAndExistenceChecker : IDisposable
    {
        void CheckOrInitialize(List<LigneDepotDepot> lignesDepotDepot);
    }
}
