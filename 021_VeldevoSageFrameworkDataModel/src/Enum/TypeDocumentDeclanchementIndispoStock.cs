/*
 * Document stage that triggers stock unavailability: order through invoice, 0-3.
 */
using System;

namespace Veldevo.SageFramework.DataModel.Enum
{
    public enum TypeDocumentDeclanchementIndispoStock
    {
        BonCommande = 0,
        PreparationLivraison = 1, 
        BonLivraison = 2,
        Facture = 3
    }
}
