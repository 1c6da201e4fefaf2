/*
 * A plain data class for a depot record, made only of settable properties with no behaviour,
 * validation or defaults beyond those of the C# types.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Depot
    {
        public int Id { get; set; }
        public string Intitule { get; set; }
        public string Code { get; set; }
        public string Adresse { get; set; }
        public string Complement { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        public string Region { get; set; }
        public string Pays { get; set; }
        public string Contact { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// A plain bool, so nothing here stops several Depot instances from all being marked
        /// principal.
        /// </summary>
        public bool EstPrincipal { get; set; }
        /// <summary>
        /// A non-nullable int, so "no default" cannot be null; it stays 0 unless assigned.
        /// </summary>
        public int IdEmplacementDefaut { get; set; }
        public short IdCategorieComptable { get; set; }
        public short SoucheDocumentVente { get; set; }
        public short SoucheDocumentAchat { get; set; }
        public short SoucheDocumentInterne { get; set; }
        public string Createur { get; set; }
        /// <summary>
        /// Unassigned DateTime properties hold DateTime.MinValue, and nothing orders this value
        /// against DateCreation.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
