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
            { FactureElectroniqueAutreIdentifiantType.NonDefini,        IdentifiantType.Idt_NonDefini },
            { FactureElectroniqueAutreIdentifiantType.Siret,            IdentifiantType.Idt_Siret },
            { FactureElectroniqueAutreIdentifiantType.NumeroTVA,        IdentifiantType.Idt_NumeroTVA },
            { FactureElectroniqueAutreIdentifiantType.APE,              IdentifiantType.Idt_APE },
            { FactureElectroniqueAutreIdentifiantType.RCS,              IdentifiantType.Idt_RCS },
            { FactureElectroniqueAutreIdentifiantType.FTP,              IdentifiantType.Idt_FTP },
            { FactureElectroniqueAutreIdentifiantType.TVAIntraCom,      IdentifiantType.Idt_TVAIntraCom },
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
