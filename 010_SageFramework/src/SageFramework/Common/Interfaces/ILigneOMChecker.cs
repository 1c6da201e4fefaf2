/*
 * Declares a disposable insert check of LigneDocument lists that takes nomenclature parameters and
 * a checkDocIsInUse flag.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneOMChecker : IDisposable
    {
        void CheckInsert(List<LigneDocument> lignes, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse);
    }
}
