/*
 * Discount origin: item, party record, party family or price category family.
 */
using System;

namespace Veldevo.SageFramework.DataModel.Enum
{
    public enum NatureRemise
    {
        Article = 0,
        FicheTiers = 1,
        FamilleTiers = 2,
        FamilleCategorieTarifaire = 3
    }
}
