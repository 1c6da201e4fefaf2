using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    /// <summary>
    /// Identifier kinds for e-invoicing. NonDefini is mapped explicitly, so an unset identifier
    /// converts both ways without throwing.
    /// </summary>
    internal class FactureElectroniqueAutreIdentifiantTypeHelper : EnumMapperWSOM
    {
        private static readonly Dictionary<FactureElectroniqueAutreIdentifiantType, IdentifiantType> _map = new Dictionary<FactureElectroniqueAutreIdentifiantType, IdentifiantType>
        {
            { FactureElectroniqueAutreIdentifiantType.Aucun,        IdentifiantType.Idt_NonDefini },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.Siret,            IdentifiantType.Idt_Siret },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.NumeroTVA,        IdentifiantType.Idt_NumeroTVA },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.APE,              IdentifiantType.Idt_APE },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.RCS,              IdentifiantType.Idt_RCS },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.FTP,              IdentifiantType.Idt_FTP },
            // another version: the enum has no such member // { FactureElectroniqueAutreIdentifiantType.TVAIntraCom,      IdentifiantType.Idt_TVAIntraCom },
        };

        // --- Méthodes publiques ---

        public static IdentifiantType ConvertWSTypeToOMType(FactureElectroniqueAutreIdentifiantType typeWS)
        {
            // Throws for any web-service identifier kind added later without a matching dictionary
            // entry.
            return Map(typeWS, _map);
        }

        /// <summary>
        /// The reverse lookup relies on each IdentifiantType appearing only once in the dictionary;
        /// a duplicate target makes every reverse call throw.
        /// </summary>
        public static FactureElectroniqueAutreIdentifiantType ConvertTypeOMToWSType(IdentifiantType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
