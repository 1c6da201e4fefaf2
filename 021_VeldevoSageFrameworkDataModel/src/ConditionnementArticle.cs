/*
 * Describes one packaging of an article. It maps to the same "Conditionnement" record name as
 * Conditionnement, but adds the article reference, a quantity, its own reference and barcode, a
 * principal flag, an EDI code and audit fields.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("Conditionnement")]
	[NotEmpty("ReferenceArticle","Intitule","Quantite")]
	public class ConditionnementArticle
	{
        public ConditionnementArticle()
        {
 
        }

        /// <summary>
        /// ReferenceArticle is the primary key and the Int32 Id is a foreign key, whereas in
        /// Conditionnement the Int16 Id alone is the key.
        /// </summary>
        [Map(Map.Table.RecordPrimaryKey)]
        public String ReferenceArticle { get; set; }

        [Map(Map.Table.RecordForeignKey)]
        public Int32 Id { get; set; }

        public String Intitule { get; set; }
        public Decimal Quantite { get; set; }

        public String Reference { get; set; }
        public String CodeBarres { get; set; }

        public Boolean EstPrincipal { get; set; }
        public String CodeEDI { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
    }
}
