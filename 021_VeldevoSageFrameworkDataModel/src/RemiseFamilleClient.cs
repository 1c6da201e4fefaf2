/*
 * Discount a third party gets on one article family, keyed by family code and third-party number,
 * with audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class RemiseFamilleClient
    {
        public string CodeFamille { get; set; }
        public string NumeroTiers { get; set; }
        public decimal Remise { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
