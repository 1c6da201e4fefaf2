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
            { TypeNatureCompte.Trésorerie, NatureCompteType.ncNatureTresorerie },
            { TypeNatureCompte.Général, NatureCompteType.ncNatureGeneral },
            { TypeNatureCompte.TvaEncaissement, NatureCompteType.ncNatureTvaEncaissement },
            { TypeNatureCompte.TvaDecaissement, NatureCompteType.ncNatureTvaDecaissement },
            { TypeNatureCompte.ImmoAmortissable, NatureCompteType.ncNatureImmoAmortissable },
            { TypeNatureCompte.ImmoNonAmortissable, NatureCompteType.ncNatureImmoNonAmortissable },
            { TypeNatureCompte.CompteExterne, NatureCompteType.ncNatureCompteExterne },
            { TypeNatureCompte.CompteAnalytiqueStandardAchat, NatureCompteType.ncNatureCompteAnalytiqueStandardAchat },
            { TypeNatureCompte.CompteAnalytiqueStandardVente, NatureCompteType.ncNatureCompteAnalytiqueStandardVente },
            { TypeNatureCompte.CompteAnalytiqueAffaireAchat, NatureCompteType.ncNatureCompteAnalytiqueAffaireAchat },
            { TypeNatureCompte.CompteAnalytiqueAffaireVente, NatureCompteType.ncNatureCompteAnalytiqueAffaireVente },
        };

        public static NatureCompteType ConvertWSTypeToOMType(TypeNatureCompte TypeNatureCompteWS)
            => Map(TypeNatureCompteWS, _map);

        public static TypeNatureCompte ConvertTypeOMToWSType(NatureCompteType TypeNatureCompteOM)
            => MapReverse(TypeNatureCompteOM, _map);
    }
}
