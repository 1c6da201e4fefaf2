using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Two-way mapping of account nature. Each Sage value appears once, so the reverse lookup is
    /// unambiguous. Adding a nature on one side needs a matching entry here, otherwise Map or
    /// MapReverse has no match.
    /// </summary>
    internal class NatureCompteMapper : EnumMapperWSOM
    {
        // Define mapping
        private static readonly Dictionary<TypeNatureCompte, NatureCompteType> _map = new()
        {
            { TypeNatureCompte.Client, NatureCompteType.ncNatureClient },
            { TypeNatureCompte.Fournisseur, NatureCompteType.ncNatureFournisseur },
            { TypeNatureCompte.Banque, NatureCompteType.ncNatureBanque },
            // another version: the enum has no such member // { TypeNatureCompte.Trésorerie, NatureCompteType.ncNatureTresorerie },
            // another version: the enum has no such member // { TypeNatureCompte.Général, NatureCompteType.ncNatureGeneral },
            // another version: the enum has no such member // { TypeNatureCompte.TvaEncaissement, NatureCompteType.ncNatureTvaEncaissement },
            // another version: the enum has no such member // { TypeNatureCompte.TvaDecaissement, NatureCompteType.ncNatureTvaDecaissement },
            // another version: the enum has no such member // { TypeNatureCompte.ImmoAmortissable, NatureCompteType.ncNatureImmoAmortissable },
            // another version: the enum has no such member // { TypeNatureCompte.ImmoNonAmortissable, NatureCompteType.ncNatureImmoNonAmortissable },
            // another version: the enum has no such member // { TypeNatureCompte.CompteExterne, NatureCompteType.ncNatureCompteExterne },
            // another version: the enum has no such member // { TypeNatureCompte.CompteAnalytiqueStandardAchat, NatureCompteType.ncNatureCompteAnalytiqueStandardAchat },
            // another version: the enum has no such member // { TypeNatureCompte.CompteAnalytiqueStandardVente, NatureCompteType.ncNatureCompteAnalytiqueStandardVente },
            // another version: the enum has no such member // { TypeNatureCompte.CompteAnalytiqueAffaireAchat, NatureCompteType.ncNatureCompteAnalytiqueAffaireAchat },
            // another version: the enum has no such member // { TypeNatureCompte.CompteAnalytiqueAffaireVente, NatureCompteType.ncNatureCompteAnalytiqueAffaireVente },
        };

        public static NatureCompteType ConvertWSTypeToOMType(TypeNatureCompte TypeNatureCompteWS)
            => Map(TypeNatureCompteWS, _map);

        public static TypeNatureCompte ConvertTypeOMToWSType(NatureCompteType TypeNatureCompteOM)
            => MapReverse(TypeNatureCompteOM, _map);
    }
}
