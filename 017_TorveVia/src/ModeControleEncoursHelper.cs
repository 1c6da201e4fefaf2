using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    /// <summary>
    /// Client credit control mode: by document, by payment or no control. Unmapped values throw.
    /// </summary>
    internal class ModeControleEncoursHelper : EnumMapperWSOM
    {
        private static readonly Dictionary<ModeControleEnCours, ClientEncoursCtrlType> _map = new Dictionary<ModeControleEnCours, ClientEncoursCtrlType>
        {
            // another version: the enum has no such member // { ModeControleEnCours.Document,         ClientEncoursCtrlType.ClientEncoursCtrl_Document},
            // another version: the enum has no such member // { ModeControleEnCours.Paiement,         ClientEncoursCtrlType.ClientEncoursCtrl_Paiement},
            // another version: the enum has no such member // { ModeControleEnCours.Pas,              ClientEncoursCtrlType.ClientEncoursPasCtrl},
        };

        // --- Méthodes publiques ---

        public static ClientEncoursCtrlType ConvertWSTypeToOMType(ModeControleEnCours controleWS)
        {
            // Throws for any mode missing from the dictionary.
            return Map(controleWS, _map);
        }

        /// <summary>
        /// The reverse lookup needs each ClientEncoursCtrlType to appear once.
        /// </summary>
        public static ModeControleEnCours ConvertTypeOMToWSType(ClientEncoursCtrlType controleOM)
        {
            return MapReverse(controleOM, _map);
        }
    }
}
