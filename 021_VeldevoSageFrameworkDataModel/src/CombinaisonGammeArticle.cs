/*
 * Describes one combination of two range entries for an article, mapped to
 * "CombinaisonGammeArticle" with a required non-empty RefArticle. Each combination has its own
 * reference, barcode, purchase price and dormant flag.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("CombinaisonGammeArticle")]
    [NotEmpty("RefArticle")]
	public class CombinaisonGammeArticle
	{
        public CombinaisonGammeArticle()
        {
        }

        /// <summary>
        /// RefArticle is the record's primary key, while IdGamme1 and IdGamme2 are marked as
        /// foreign keys.
        /// </summary>
        [Map(Map.Table.RecordPrimaryKey)]
        public String RefArticle { get; set; }

        [Map(Map.Table.RecordForeignKey)]
        public Int32 IdGamme1 { get; set; }

        public String IntituleGamme1 { get; set; }

        [Map(Map.Table.RecordForeignKey)]
        public Int32 IdGamme2 { get; set; }

        public String IntituleGamme2 { get; set; }
        public String Reference { get; set; }
        public String CodeBarres { get; set; }
        public Decimal PrixAchat { get; set; }
        public Boolean EnSommeil { get; set; }
    }
}
