using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Nature of general accounts (P_NATURE) with the account ranges it covers.
    /// </summary>
    public class NatureCompteGeneral
    {
        public TypeNatureCompte TypeNatureCompteGeneral { get; set; }
        public List<FourchetteCompteGeneral> Fourchettes { get; set; }
    }
}
