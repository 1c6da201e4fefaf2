/*
 * Lists every account structure, or returns the one matching a given StructureCompteBancaire
 * value.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface IStructureCompteManager
    {
        IList<StructureCompte> GetAll();
        StructureCompte Get(StructureCompteBancaire structure);
    }
}
