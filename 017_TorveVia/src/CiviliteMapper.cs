/*
 * Converts a web-service civility value to the object-model contact civility through a fixed table
 * handed to the base class Map.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    internal class CiviliteMapper : EnumMapperWSOM
    {
        public static ContactCivilite ConvertWSTypeToOMType(Civilite civilite)
        {
            return Map(civilite, _map);
        }

        /// <summary>
        /// Only Mme and M have entries, and Mme maps to CtCiviliteMle; any other Civilite is left
        /// to how Map treats a missing key.
        /// </summary>
        static readonly Dictionary<Civilite, ContactCivilite> _map
            = new Dictionary<Civilite, ContactCivilite>
            {
                // another version: the enum has no such member // { Civilite.INCONNUE, ContactCivilite.CtCiviliteInconnu },
                { Civilite.Mme, ContactCivilite.CtCiviliteMle },
                { Civilite.M, ContactCivilite.CtCiviliteM }
            };
    }
}
